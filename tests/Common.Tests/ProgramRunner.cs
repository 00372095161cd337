/*
 * Copies a built program's dll, runtimeconfig and deps files into a fresh temp folder and runs it
 * there with dotnet, waiting for it to exit. WriteRecorder places shell scripts that record the
 * arguments they were started with, and ReadRecord polls for that record. Dispose deletes the
 * folder and all it holds.
 */
using System.Diagnostics;

namespace Common.Tests;

/// <summary>Copies a built console program into a scratch folder and runs it there.</summary>
internal sealed class ProgramRunner : IDisposable
{
    public string Dir { get; } = Directory.CreateTempSubdirectory("suite-test-").FullName;

    public ProgramRunner(string assemblyName)
    {
        // Missing files are skipped. dotnet needs the runtimeconfig file to run the dll.
        foreach (var ext in new[] { ".dll", ".runtimeconfig.json", ".deps.json" })
        {
            var source = Path.Combine(AppContext.BaseDirectory, assemblyName + ext);
            if (File.Exists(source))
                File.Copy(source, Path.Combine(Dir, assemblyName + ext));
        }
        AssemblyName = assemblyName;
    }

    public string AssemblyName { get; }

    /// <summary>A program stand-in: a script that writes its arguments to a file beside it.</summary>
    public void WriteRecorder(string relativePath)
    {
        var path = Path.Combine(Dir, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        // The script writes its arguments to started.txt in its own folder. For example,
        // versions/1.2.0/launcher.exe records to versions/1.2.0/started.txt.
        File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/started.txt\"\n");
        // The execute bit lets the script be started directly. SetUnixFileMode throws
        // PlatformNotSupportedException on Windows, so these tests need Unix.
        File.SetUnixFileMode(path, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
    }

    public int Run(params string[] args)
    {
        // ArgumentList passes each argument as one item, so no quoting is needed.
        var psi = new ProcessStartInfo("dotnet") { UseShellExecute = false };
        psi.ArgumentList.Add(Path.Combine(Dir, AssemblyName + ".dll"));
        foreach (var a in args)
            psi.ArgumentList.Add(a);
        using var process = Process.Start(psi)!;
        process.WaitForExit();
        return process.ExitCode;
    }

    /// <summary>Waits for a started stand-in to write its record.</summary>
    public string? ReadRecord(string relativeFolder)
    {
        var path = Path.Combine(Dir, relativeFolder, "started.txt");
        // The loop polls up to 50 × 100 ms = 5 s. The extra pause lets the script finish writing
        // after the file appears. It returns null if nothing was started.
        for (int i = 0; i < 50 && !File.Exists(path); i++)
            Thread.Sleep(100);
        Thread.Sleep(100);
        return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
    }

    public void Dispose() => Directory.Delete(Dir, recursive: true);
}
