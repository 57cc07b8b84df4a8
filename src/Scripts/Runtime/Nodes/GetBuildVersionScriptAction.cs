/*
 * Script node that, when executed, writes VersionInfo.BuildVersion to its string output port and
 * then marks the action done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetBuildVersionScriptAction : ScriptAction
    {
        public GetBuildVersionScriptAction()
        {
            buildVersion = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            buildVersion.Value = VersionInfo.BuildVersion;
            SetAsDone();
        }
    }
}
