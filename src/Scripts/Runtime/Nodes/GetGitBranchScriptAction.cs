/*
 * Script node that, when executed, writes VersionInfo.GitBranch to its string output port and then
 * marks itself done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetGitBranchScriptAction : ScriptAction
    {
        public GetGitBranchScriptAction()
        {
            gitBranch = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            gitBranch.Value = VersionInfo.GitBranch;
            SetAsDone();
        }
    }
}
