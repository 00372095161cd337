/*
 * Builds a throwaway install under a temporary folder and makes AppContext.BaseDirectory point
 * into it through the APP_CONTEXT_BASE_DIRECTORY app-domain data. BootstrapperTools and
 * StructureMigration then act on that layout as their running location. Each test calls RunFrom
 * before the code under test, and again when it needs to look from a new place. Dispose clears the
 * override and removes the folder.
 */
using System.Text.Json;
using Garretor.Common;
using Garretor.Launcher;
using Xunit;

namespace Launcher.Tests;

/// <summary>
/// Both jobs find the install through AppContext.BaseDirectory, which the tests point at a layout
/// they build in a temporary folder; one class keeps them from running at the same time.
/// </summary>
public class LauncherInstallTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own empty root.
    /// </summary>
    private readonly string root = Directory.CreateTempSubdirectory("launcher").FullName;

    /// <summary>
    /// The trailing separator gives the value the shape AppContext.BaseDirectory normally has.
    /// </summary>
    private static void RunFrom(string dir) => AppDomain.CurrentDomain.SetData("APP_CONTEXT_BASE_DIRECTORY", dir + Path.DirectorySeparatorChar);

    public void Dispose()
    {
        // Clearing the override first lets AppContext.BaseDirectory fall back to the test host's
        // folder for whatever runs next.
        AppDomain.CurrentDomain.SetData("APP_CONTEXT_BASE_DIRECTORY", null);
        Directory.Delete(root, true);
    }

    [Fact]
    public void VersionJsonIsRewrittenToTheRunningVersionInTheBootstrappersFormat()
    {
        // Running from root/versions/0.9.0 puts version.json two levels up, at root.
        RunFrom(Directory.CreateDirectory(Path.Combine(root, "versions", "0.9.0")).FullName);
        string versionJson = Path.Combine(root, "version.json");
        // No version.json yet: out of sync, not an error.
        Assert.False(BootstrapperTools.IsVersionInSynch());
        File.WriteAllText(versionJson, """{"current":"0.9.0"}""");

        // The file names the running folder, yet the check still fails: it compares against
        // SuiteInfo.Version, so this holds only while that version differs from 0.9.0.
        Assert.False(BootstrapperTools.IsVersionInSynch());
        BootstrapperTools.UpdateCurrentAppVersion();

        Assert.True(BootstrapperTools.IsVersionInSynch());
        using var doc = JsonDocument.Parse(File.ReadAllText(versionJson));
        Assert.Equal(SuiteInfo.Version.ToString(), doc.RootElement.GetProperty("current").GetString());
    }

    [Fact]
    public void LegacyLayoutIsMigratedIntoVersionsWithTheCompatibilityFilesAtTheRoot()
    {
        File.WriteAllText(Path.Combine(root, "3SM_Center.exe"), "old starter");
        string legacyDir = Directory.CreateDirectory(Path.Combine(root, "Launcher")).FullName;
        File.WriteAllText(Path.Combine(legacyDir, "Launcher.exe"), "launcher");
        Directory.CreateDirectory(Path.Combine(legacyDir, "Compatibility"));
        File.WriteAllText(Path.Combine(legacyDir, "Compatibility", "bootstrapper.exe"), "bootstrapper");
        RunFrom(legacyDir);

        Assert.True(StructureMigration.IsLegacyLayout());
        Assert.True(StructureMigration.TryMigrateToNewStructure());

        string versionDir = Path.Combine(root, "versions", SuiteInfo.Version.ToString());
        Assert.True(File.Exists(Path.Combine(versionDir, "Launcher.exe")));
        // The old starter is kept under a .old name rather than deleted.
        Assert.True(File.Exists(Path.Combine(root, "3SM_Center.exe.old")));
        Assert.True(File.Exists(Path.Combine(root, "bootstrapper.exe")));
        RunFrom(versionDir);
        Assert.False(StructureMigration.IsLegacyLayout());
    }

    [Fact]
    public void FailedMigrationGivesTheRootFilesTheirNamesBack()
    {
        File.WriteAllText(Path.Combine(root, "3SM_Center.exe"), "old starter");
        string legacyDir = Directory.CreateDirectory(Path.Combine(root, "Launcher")).FullName;
        File.WriteAllText(Path.Combine(legacyDir, "Launcher.exe"), "launcher");
        // No Compatibility folder: its copy fails after the root files were renamed.
        RunFrom(legacyDir);

        Assert.False(StructureMigration.TryMigrateToNewStructure());

        Assert.Equal("old starter", File.ReadAllText(Path.Combine(root, "3SM_Center.exe")));
        Assert.False(File.Exists(Path.Combine(root, "3SM_Center.exe.old")));
    }
}
