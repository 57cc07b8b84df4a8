/*
 * Script node that writes VersionInfo.IOSBuildNumber to a string output port, unlike the integer
 * generic build number, then marks itself done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetIOSBuildNumberScriptAction : ScriptAction
    {
        public GetIOSBuildNumberScriptAction()
        {
            buildNumber = new OutputPort<string>();
        }

        protected override void OnExecuted()
        {
            buildNumber.Value = VersionInfo.IOSBuildNumber;
            SetAsDone();
        }
    }
}
