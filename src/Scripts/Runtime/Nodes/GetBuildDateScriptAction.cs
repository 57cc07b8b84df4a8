/*
 * Script node that, when executed, writes VersionInfo.BuildDate to its DateTime output port and
 * then marks the action done.
 */
using Versioning;

namespace Versioning.Nodes
{
    using CalmScript;
    using System;

    sealed partial class GetBuildDateScriptAction : ScriptAction
    {
        public GetBuildDateScriptAction()
        {
            buildDate = new OutputPort<DateTime>();
        }

        protected override void OnExecuted()
        {
            buildDate.Value = VersionInfo.BuildDate;
            SetAsDone();
        }
    }
}
