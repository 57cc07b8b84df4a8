/*
 * Script node that, when executed, writes VersionInfo.SVNRevision to its integer output port and
 * then marks the action done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetSVNRevisionScriptAction : ScriptAction
    {
        public GetSVNRevisionScriptAction()
        {
            svnRevision = new OutputPort<int>();
        }

        protected override void OnExecuted()
        {
            svnRevision.Value = VersionInfo.SVNRevision;
            SetAsDone();
        }
    }
}
