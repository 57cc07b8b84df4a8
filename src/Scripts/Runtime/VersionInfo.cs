/*
 * Reads Key=Value lines from VersionInfo.txt into a dictionary once, on first use of the class,
 * and every property reads that dictionary again on each access. Absent or unreadable values give
 * "", zero or default(DateTime) instead of an exception. Calling Load again replaces all the
 * values, as the tests do.
 */
namespace Versioning
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    // The build's version information, read once from the build info file VersionInfo.txt
    // (one Key=Value line a value) in the application's base directory.
    public static class VersionInfo
    {
        static Dictionary<string, string> values;

        static VersionInfo()
        {
            Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VersionInfo.txt"));
        }

        public static string BuildVersion => GetString("BuildVersion");
        /// <summary>
        /// Keeps the first two dot-separated parts, so "2.5.1" gives "2.5", and a value with no dot
        /// comes back unchanged.
        /// </summary>
        public static string ShortBuildVersion => string.Join(".", BuildVersion.Split('.').Take(2));
        public static string FullBuildVersion => BuildVersion + "." + BuildNumber;
        public static int BuildNumber => GetInt("BuildNumber");
        public static string BuildService => GetString("BuildService");
        public static bool IsBuiltWithCloudBuild => BuildService == "Unity Cloud Build";
        public static string ReleaseName => GetString("ReleaseName");
        public static string GitBranch => GetString("GitBranch");
        public static string GitCommitHash => GetString("GitCommitHash");
        public static int Revision => GetInt("Revision");
        public static int SVNRevision => GetInt("SVNRevision");
        public static int AndroidVersionCode => GetInt("AndroidVersionCode");
        public static string IOSBuildNumber => GetString("IOSBuildNumber");

        public static DateTime BuildDate
        {
            get
            {
                // RoundtripKind keeps a trailing Z as DateTimeKind.Utc; when parsing fails,
                // TryParse leaves date as default(DateTime), and that is what is returned.
                DateTime.TryParse(GetString("BuildDate"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime date);
                return date;
            }
        }

        internal static void Load(string path)
        {
            // The new dictionary is made before the file check, so loading a path that does not
            // exist clears the values of an earlier load instead of keeping them.
            values = new Dictionary<string, string>();
            if(!File.Exists(path))
                return;
            foreach(string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                // A line without '=' is skipped, and only the first '=' splits the line, so any
                // later '=' stays in the value; a repeated key keeps its last value.
                if(separator >= 0)
                    values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }

        static string GetString(string key)
        {
            return values.TryGetValue(key, out string value) ? value : "";
        }

        static int GetInt(string key)
        {
            int.TryParse(GetString(key), out int number);
            return number;
        }
    }
}
