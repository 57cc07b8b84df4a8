/*
 * Finds every concrete node type in the Versioning assembly, runs each once in name order and
 * prints the Value of each of its public fields, plus which exit a branch node took.
 */
namespace Example
{
    using CalmScript;
    using System;
    using System.Linq;
    using Versioning;

    // Does the host's part: creates every node, runs it once and prints what it gave.
    static class Program
    {
        static void Main()
        {
            // Abstract types are filtered out because Activator.CreateInstance cannot build them,
            // and sorting by name keeps the printed order the same from run to run.
            var nodeTypes = typeof(VersionInfo).Assembly.GetTypes()
                .Where(type => typeof(ScriptAction).IsAssignableFrom(type) && !type.IsAbstract)
                .OrderBy(type => type.Name);
            foreach(Type type in nodeTypes)
            {
                var node = (ScriptAction)Activator.CreateInstance(type);
                node.Execute();
                foreach(var port in type.GetFields())
                {
                    // The field's generic argument is known only at run time, so Value is read
                    // through reflection rather than through a cast to one OutputPort type.
                    object value = port.FieldType.GetProperty("Value").GetValue(port.GetValue(node));
                    Console.WriteLine($"{type.Name}: {port.Name} = {value}");
                }
                if(node is BranchScriptAction branch)
                    Console.WriteLine($"{type.Name}: took its {(branch.TookTrueExit ? "true" : "false")} exit");
            }
        }
    }
}
