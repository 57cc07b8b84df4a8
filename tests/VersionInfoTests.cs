/*
 * Each test writes a temporary file with the given lines, loads it, then runs nodes and reads
 * their output ports by field name. VersionInfo keeps its values in one static dictionary, so each
 * test loads its own file first, and xUnit runs the tests of one class one at a time.
 */
namespace Versioning.Tests
{
    using CalmScript;
    using System;
    using System.IO;
    using Versioning.Nodes;
    using Xunit;

    public class VersionInfoTests
    {
        /// <summary>
        /// The file can be deleted right after Load because Load reads all its lines at once, and
        /// the values stay in VersionInfo.
        /// </summary>
        static void LoadFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            VersionInfo.Load(path);
            File.Delete(path);
        }

        /// <summary>
        /// T must match the port's declared type exactly or the cast throws; buildNumber, for
        /// example, is int on two nodes and string on the iOS node.
        /// </summary>
        static T Run<T>(ScriptAction node, string port)
        {
            node.Execute();
            Assert.True(node.IsDone);
            return ((OutputPort<T>)node.GetType().GetField(port).GetValue(node)).Value;
        }

        [Fact]
        public void NumberNodesGiveTheirNumbers()
        {
            LoadFile("BuildNumber=57", "Revision=3", "SVNRevision=12", "AndroidVersionCode=40");
            Assert.Equal(57, Run<int>(new GetBuildNumberScriptAction(), "buildNumber"));
            Assert.Equal(3, Run<int>(new GetRevisionScriptAction(), "revision"));
            Assert.Equal(12, Run<int>(new GetSVNRevisionScriptAction(), "svnRevision"));
            Assert.Equal(40, Run<int>(new GetAndroidVersionCodeScriptAction(), "versionCode"));
        }

        [Fact]
        public void TextNodesGiveTheirValuesTrimmed()
        {
            // The spaces around the key and value in the first line check that Load trims both
            // sides.
            LoadFile("BuildService = Jenkins ", "ReleaseName=Spring", "GitBranch=main", "GitCommitHash=abc123", "IOSBuildNumber=7");
            Assert.Equal("Jenkins", Run<string>(new GetBuildServiceScriptAction(), "buildService"));
            Assert.Equal("Spring", Run<string>(new GetReleaseNameScriptAction(), "releaseName"));
            Assert.Equal("main", Run<string>(new GetGitBranchScriptAction(), "gitBranch"));
            Assert.Equal("abc123", Run<string>(new GetGitCommitHashScriptAction(), "commitHash"));
            Assert.Equal("7", Run<string>(new GetIOSBuildNumberScriptAction(), "buildNumber"));
        }

        [Fact]
        public void BuildDateNodeGivesTheMomentInUtc()
        {
            // The trailing Z should make the date UTC; Kind is asserted on its own because
            // DateTime equality ignores Kind.
            LoadFile("BuildDate=2026-03-04T05:06:07Z");
            DateTime date = Run<DateTime>(new GetBuildDateScriptAction(), "buildDate");
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc), date);
            Assert.Equal(DateTimeKind.Utc, date.Kind);
        }

        [Fact]
        public void VersionNodesGiveTheShortAndFullForms()
        {
            LoadFile("BuildVersion=2.5.1", "BuildNumber=57");
            Assert.Equal("2.5.1", Run<string>(new GetBuildVersionScriptAction(), "buildVersion"));
            Assert.Equal("2.5", Run<string>(new GetShortBuildVersionScriptAction(), "shortBuildVersion"));
            Assert.Equal("2.5.1.57", Run<string>(new GetFullBuildVersionScriptAction(), "fullBuildVersion"));
        }

        /// <summary>
        /// With "Unity Cloud Build" the branch is expected to take its true exit and the cloud
        /// build number node to give BuildNumber, 57; any other service gives false and 0.
        /// </summary>
        [Theory]
        [InlineData("Unity Cloud Build", true, 57)]
        [InlineData("Local", false, 0)]
        public void CloudBuildNodesFollowTheBuildService(string buildService, bool builtWithCloudBuild, int cloudBuildNumber)
        {
            LoadFile("BuildService=" + buildService, "BuildNumber=57");
            var branch = new IsBuiltWithCloudBuildScriptAction();
            branch.Execute();
            Assert.Equal(builtWithCloudBuild, branch.TookTrueExit);
            Type obsoleteNode = typeof(VersionInfo).Assembly.GetType("Versioning.Nodes.GetCloudBuildNumberScriptAction");
            Assert.Equal(cloudBuildNumber, Run<int>((ScriptAction)Activator.CreateInstance(obsoleteNode), "buildNumber"));
        }

        [Fact]
        public void AbsentAndUnreadableValuesGiveEmptyZeroOrDefault()
        {
            // "fifty" and "yesterday" fail to parse and give 0 and default(DateTime), "GitBranch"
            // has no '=' and so reads as "", and Revision is simply absent.
            LoadFile("BuildNumber=fifty", "BuildDate=yesterday", "GitBranch");
            Assert.Equal(0, VersionInfo.BuildNumber);
            Assert.Equal(default(DateTime), VersionInfo.BuildDate);
            Assert.Equal("", VersionInfo.GitBranch);
            Assert.Equal(0, VersionInfo.Revision);
        }

        [Fact]
        public void MissingFileLeavesEveryValueEmpty()
        {
            LoadFile("BuildVersion=2.5.1", "BuildNumber=57");
            // A fresh GUID file name in the temp folder names no existing file, so this Load has
            // to clear the values set just before.
            VersionInfo.Load(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"));
            Assert.Equal("", VersionInfo.BuildVersion);
            Assert.Equal(0, VersionInfo.BuildNumber);
            Assert.False(VersionInfo.IsBuiltWithCloudBuild);
        }
    }
}
