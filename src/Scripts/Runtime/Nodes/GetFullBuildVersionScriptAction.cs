/*
 * Script node that, when executed, writes VersionInfo.FullBuildVersion to its string output port
 * and then marks the action done, in that order.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetFullBuildVersionScriptAction : ScriptAction
    {
        public GetFullBuildVersionScriptAction()
        {
            fullBuildVersion = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            fullBuildVersion.Value = VersionInfo.FullBuildVersion;
            SetAsDone();
        }
    }
}
