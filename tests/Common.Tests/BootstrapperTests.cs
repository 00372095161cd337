/*
 * Runs the built Bootstrapper and 3SM_Center programs as real child processes in scratch folders
 * through ProgramRunner. Shell-script recorders stand in for the launchers they start. Each test
 * checks the exit code and which recorder wrote started.txt, and with what arguments. Together
 * they cover how a version is chosen: an explicit argument, then the current version from
 * version.json, then the highest remaining version, then AppManager's launcher.
 */
using Xunit;

namespace Common.Tests;

public class BootstrapperTests
{
    [Fact]
    public void VersionArgumentStartsThatLauncherWithTheAppArguments()
    {
        using var run = new ProgramRunner("Bootstrapper");
        run.WriteRecorder("versions/1.2.0/launcher.exe");

        // Everything after "--" is handed to the launcher, and the recorder writes it back as
        // "--auto x".
        Assert.Equal(0, run.Run("1.2.0", "--", "--auto", "x"));
        Assert.Equal("--auto x", run.ReadRecord("versions/1.2.0"));
    }

    [Fact]
    public void WithoutArgumentsTheCurrentVersionFromVersionJsonStarts()
    {
        using var run = new ProgramRunner("Bootstrapper");
        run.WriteRecorder("versions/2.0.0/launcher.exe");
        File.WriteAllText(Path.Combine(run.Dir, "version.json"), "{\"current\":\"2.0.0\"}");

        Assert.Equal(0, run.Run());
        // An empty record means the launcher was started with no arguments; echo writes only a
        // newline, and Trim removes it.
        Assert.Equal("", run.ReadRecord("versions/2.0.0"));
    }

    [Fact]
    public void MissingCurrentVersionFallsBackToTheHighestOther()
    {
        using var run = new ProgramRunner("Bootstrapper");
        run.WriteRecorder("versions/1.9.2/launcher.exe");
        // 1.10.0 must win over 1.9.2, so versions are ordered numerically, not as text.
        run.WriteRecorder("versions/1.10.0/launcher.exe");
        File.WriteAllText(Path.Combine(run.Dir, "version.json"), "{\"current\":\"3.0.0\"}");

        Assert.Equal(0, run.Run());
        Assert.NotNull(run.ReadRecord("versions/1.10.0"));
        Assert.False(File.Exists(Path.Combine(run.Dir, "versions/1.9.2/started.txt")));
    }

    [Fact]
    public void WithNoVersionLeftTheAppManagerLauncherIsTheLastResort()
    {
        using var run = new ProgramRunner("Bootstrapper");
        run.WriteRecorder("AppManager/launcher.exe");
        File.WriteAllText(Path.Combine(run.Dir, "version.json"), "{\"current\":\"3.0.0\"}");
        // The versions folder exists but is empty, which leaves only the AppManager launcher.
        Directory.CreateDirectory(Path.Combine(run.Dir, "versions"));

        Assert.Equal(0, run.Run());
        Assert.NotNull(run.ReadRecord("AppManager"));
    }

    [Theory]
    [InlineData("..")]
    [InlineData("a/b")]
    public void VersionOutsideTheFolderOrInvalidIsRefusedAndLogged(string version)
    {
        // ".." would leave the versions folder and "a/b" contains a separator; both must give exit
        // code -1 and a log entry.
        using var run = new ProgramRunner("Bootstrapper");

        Assert.Equal(255, run.Run(version)); // -1 as a Unix exit status
        Assert.NotEmpty(File.ReadAllText(Path.Combine(run.Dir, "logs", "bootstrapper.log")));
        Assert.False(File.Exists(Path.Combine(run.Dir, "started.txt")));
    }
}

public class CenterTests
{
    [Fact]
    public void StartsTheBootstrapperBesideIt()
    {
        using var run = new ProgramRunner("3SM_Center");
        run.WriteRecorder("Bootstrapper.exe");

        Assert.Equal(0, run.Run());
        // An empty folder means started.txt beside the program itself, where the Bootstrapper
        // recorder lives.
        Assert.Equal("", run.ReadRecord(""));
    }
}
