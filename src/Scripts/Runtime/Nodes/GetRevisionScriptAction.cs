/*
 * Script node that, when executed, writes VersionInfo.Revision to its integer output port and then
 * marks itself done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetRevisionScriptAction : ScriptAction
    {
        public GetRevisionScriptAction()
        {
            revision = new OutputPort<int>();
        }

        protected override void OnExecuted()
        {
            revision.Value = VersionInfo.Revision;
            SetAsDone();
        }
    }
}
