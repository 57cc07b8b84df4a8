/*
 * Script node that, when executed, writes VersionInfo.BuildNumber to its integer output port and
 * then marks the action done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetBuildNumberScriptAction : ScriptAction
    {
        public GetBuildNumberScriptAction()
        {
            buildNumber = new OutputPort<int>();
        }

        protected override void OnExecuted()
        {
            buildNumber.Value = VersionInfo.BuildNumber;
            SetAsDone();
        }
    }
}
