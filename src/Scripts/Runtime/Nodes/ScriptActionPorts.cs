/*
 * Declares, for each version node, the public OutputPort field that its result is exposed through.
 * Program and the tests find these fields by name through reflection, so renaming a field changes
 * what the host prints and breaks any test that names it.
 */
namespace Versioning.Nodes
{
    using CalmScript;
    using System;

    sealed partial class GetAndroidVersionCodeScriptAction
    {
        public OutputPort<int> versionCode;
    }

    sealed partial class GetBuildDateScriptAction
    {
        public OutputPort<DateTime> buildDate;
    }

    sealed partial class GetBuildNumberScriptAction
    {
        public OutputPort<int> buildNumber;
    }

    sealed partial class GetBuildServiceScriptAction
    {
        public OutputPort<string> buildService;
    }

    sealed partial class GetBuildVersionScriptAction
    {
        public OutputPort<string> buildVersion;
    }

    sealed partial class GetCloudBuildNumberScriptAction
    {
        public OutputPort<int> buildNumber;
    }

    sealed partial class GetFullBuildVersionScriptAction
    {
        public OutputPort<string> fullBuildVersion;
    }

    sealed partial class GetGitBranchScriptAction
    {
        public OutputPort<string> gitBranch;
    }

    sealed partial class GetGitCommitHashScriptAction
    {
        public OutputPort<string> commitHash;
    }

    sealed partial class GetIOSBuildNumberScriptAction
    {
        /// <summary>
        /// This port shares the name buildNumber with two int ports but holds a string, so a reader
        /// going by name must ask for OutputPort&lt;string&gt; here or its cast fails.
        /// </summary>
        public OutputPort<string> buildNumber;
    }

    sealed partial class GetReleaseNameScriptAction
    {
        public OutputPort<string> releaseName;
    }

    sealed partial class GetRevisionScriptAction
    {
        public OutputPort<int> revision;
    }

    sealed partial class GetSVNRevisionScriptAction
    {
        public OutputPort<int> svnRevision;
    }

    sealed partial class GetShortBuildVersionScriptAction
    {
        public OutputPort<string> shortBuildVersion;
    }
}
