/*
 * Branch node that continues along its true or false path depending on whether VersionInfo reports
 * a cloud build.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed class IsBuiltWithCloudBuildScriptAction : BranchScriptAction
    {
        protected override void OnExecuted()
        {
            if(VersionInfo.IsBuiltWithCloudBuild)
                ExecuteOnTrue();
            else
                ExecuteOnFalse();
        }
    }
}
