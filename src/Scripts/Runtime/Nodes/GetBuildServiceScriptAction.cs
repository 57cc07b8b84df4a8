/*
 * Script node that, when executed, writes VersionInfo.BuildService to its string output port and
 * then marks the action done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetBuildServiceScriptAction : ScriptAction
    {
        public GetBuildServiceScriptAction()
        {
            buildService = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            buildService.Value = VersionInfo.BuildService;
            SetAsDone();
        }
    }
}
