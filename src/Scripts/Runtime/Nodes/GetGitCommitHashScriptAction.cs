/*
 * Script node that, when executed, writes VersionInfo.GitCommitHash to its string output port and
 * then marks the action done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetGitCommitHashScriptAction : ScriptAction
    {
        public GetGitCommitHashScriptAction()
        {
            commitHash = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            commitHash.Value = VersionInfo.GitCommitHash;
            SetAsDone();
        }
    }
}
