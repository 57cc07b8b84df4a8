/*
 * Script node that copies the Android version code from VersionInfo into a new integer output port
 * and then marks itself done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;

    sealed partial class GetAndroidVersionCodeScriptAction : ScriptAction
    {
        public GetAndroidVersionCodeScriptAction()
        {
            versionCode = new OutputPort<int>();
        }

        protected override void OnExecuted()
        {
            versionCode.Value = VersionInfo.AndroidVersionCode;
            SetAsDone();
        }
    }
}
