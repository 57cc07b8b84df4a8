/*
 * Script node that, when executed, writes VersionInfo.ReleaseName to its string output port and
 * then marks the action done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetReleaseNameScriptAction : ScriptAction
    {
        public GetReleaseNameScriptAction()
        {
            releaseName = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            releaseName.Value = VersionInfo.ReleaseName;
            SetAsDone();
        }
    }
}
