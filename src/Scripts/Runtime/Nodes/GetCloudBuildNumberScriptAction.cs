/*
 * Script node that outputs VersionInfo.BuildNumber for cloud builds and zero otherwise; its
 * Obsolete attribute is set to error, so any code referencing this type fails to compile.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    [System.Obsolete("Please use the other node for getting the generic build number instead.", true)]
    sealed partial class GetCloudBuildNumberScriptAction : ScriptAction
    {
        public GetCloudBuildNumberScriptAction()
        {
            buildNumber = new OutputPort<int>();
        }

        protected override void OnExecuted()
        {
            if(VersionInfo.IsBuiltWithCloudBuild)
            {
                buildNumber.Value = VersionInfo.BuildNumber;
            }
            else
            {
                // Outside a cloud build, the port receives zero rather than the generic build
                // number.
                buildNumber.Value = 0;
            }
            SetAsDone();
        }
    }
}
