/*
 * Tracks which suite version last ran from this install by keeping a version.json two folders
 * above the running build. IsVersionInSynch reads that file and compares its version with
 * SuiteInfo.Version. When they differ, UpdateCurrentAppVersion overwrites the file with this
 * build's version.
 */
using Garretor.Common;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Garretor.Launcher
{
    class BootstrapperTools
    {
        /// <summary>
        /// With the build in &lt;root&gt;/versions/&lt;ver&gt;/, going two folders up reaches the
        /// install root.
        /// </summary>
        private static readonly string versionJsonPath = Path.Combine(AppContext.BaseDirectory, "..", "..", "version.json");
        public static bool IsVersionInSynch()
        {
            // A missing file (first run, or a launcher outside versions/) is out of sync, so it
            // gets written.
            if (!File.Exists(versionJsonPath))
            {
                return false;
            }
            string json = File.ReadAllText(versionJsonPath);
            VersionInfo? version = JsonSerializer.Deserialize<VersionInfo>(json);
            return version!.Current == SuiteInfo.Version;
        }

        public static void UpdateCurrentAppVersion()
        {
            string json = GenerateVersionJson();
            File.WriteAllText(versionJsonPath, json);
        }

        private static string GenerateVersionJson()
        {
            var version = new VersionInfo
            {
                Current = SuiteInfo.Version,
            };

            var options = new JsonSerializerOptions { WriteIndented = true };
            return JsonSerializer.Serialize(version, options);
        }
    }

    public class VersionInfo
    {
        [JsonPropertyName("current")]
        public System.Version Current { get; set; } = new();
    }
}
