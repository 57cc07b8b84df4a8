/*
 * Script node that, when executed, writes VersionInfo.ShortBuildVersion to its string output port
 * and then marks the action done, in that order.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetShortBuildVersionScriptAction : ScriptAction
    {
        public GetShortBuildVersionScriptAction()
        {
            shortBuildVersion = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            shortBuildVersion.Value = VersionInfo.ShortBuildVersion;
            SetAsDone();
        }
    }
}
