/*
 * Works out which installed version of an application to start and launches it as a child process,
 * returning 0 once it has started and -1 on any failure. Arguments before a "--" separator name
 * the version directly; without them the name comes from the "current" property of version.json in
 * the base directory. Each name must be free of invalid file-name characters, and its executable
 * must resolve inside the base directory. Only the file-driven path recovers from a missing
 * executable: first by trying another version folder, then by trying an AppManager launcher. Every
 * failure is appended to a shared log under logs.
 */
using System.Diagnostics;
using System.Text.Json;



static class Program
{
    const string CurrentVersionFileName = "version.json";
    const string VersionsFolderName = "versions";
    const string AppExecutableName = "launcher.exe";

    public static int Main(string[] args)
    {
        try
        {
            // For example, ["2.1.0","--","-v"] selects version "2.1.0" and passes ["-v"] to the
            // app. Without a separator, ["-v"] would itself be taken as the version name.
            var (bootstrapperArgs, appArgs) = SplitArgs(args);
            var baseDir = AppContext.BaseDirectory;

            if (bootstrapperArgs.Length > 0)
            {
                // bootstrapper arguments given, use the version passed in
                var version = GetVersionFromArgs(bootstrapperArgs);

                // A name such as ".." contains no invalid file-name characters, so the IsInside
                // check that follows is still needed.
                if (!IsValidVersionName(version))
                    return Fail($"Invalid version name passed: {version}");

                var exePath = GetTargetExePath(baseDir, version!);
                if (!IsInside(baseDir, exePath))
                    return Fail($"Invalid version path. Target executable ({exePath}) outside of base directory.");

                if (!File.Exists(exePath))
                    return Fail($"Selected version executable ({exePath}) missing.");

                return Launch(exePath, appArgs);
            }
            else
            {
                // no bootstrapper arguments, read from version.json instead
                var versionFile = Path.Combine(baseDir, CurrentVersionFileName);

                if (!File.Exists(versionFile))
                    return Fail("version.json not found.");

                var current = ReadVersionFromFile(versionFile);

                if (!IsValidVersionName(current))
                    return Fail($"Invalid version name read from file: {current}");

                var exePath = GetTargetExePath(baseDir, current!);
                if (!IsInside(baseDir, exePath))
                    return Fail($"Invalid version path. Target executable ({exePath}) outside of base directory.");

                if (!File.Exists(exePath))
                {
                    Log($"Selected version executable ({exePath}) missing.");
                    // try to rollback
                    int rollbackResult = TryRollbackOrFail(baseDir, current!, appArgs);
                    // Rollback returns 0 only when a fallback process started. Any other result
                    // hands over to the last-resort launcher, and that result is returned.
                    return rollbackResult != 0 ? TryLastResortFallback(baseDir, appArgs) : rollbackResult;
                }

                return Launch(exePath, appArgs);
            }
        }
        catch (Exception ex)
        {
            // Covers malformed JSON, a non-string "current" value and I/O errors, which the
            // helpers let propagate.
            Log(ex.ToString());
            return -1;
        }
    }

    static (string[] bootstrapperArgs, string[] appArgs) SplitArgs(string[] args)
    {
        const string separator = "--";

        // Only the first "--" splits the arguments; any later "--" is passed on to the app.
        int idx = Array.IndexOf(args, separator);
        if (idx >= 0)
        {
            var bootstrapperArgsSpan = new ReadOnlySpan<string>(args, 0, idx);
            var appArgsSpan = new ReadOnlySpan<string>(args, idx + 1, args.Length - (idx + 1));
            return (bootstrapperArgsSpan.ToArray(), appArgsSpan.ToArray());
        }

        return (args, []);
    }

    /// <summary>
    /// Main calls this only with a non-empty array, so index 0 exists.
    /// </summary>
    static string? GetVersionFromArgs(string[] args)
    {
        // only arg used
        return args[0];
    }

    static string? ReadVersionFromFile(string path)
    {
        using var fs = File.OpenRead(path);
        using var doc = JsonDocument.Parse(fs);

        // A missing property or a JSON null gives null, which IsValidVersionName rejects.
        return doc.RootElement.TryGetProperty("current", out var v)
            ? v.GetString()
            : null;
    }

    static string GetTargetExePath(string baseDir, string version)
    {
        return Path.Combine(
            baseDir,
            VersionsFolderName,
            version,
            AppExecutableName);
    }

    static int Launch(string exePath, string[] args)
    {
        // Without the shell, each ArgumentList entry is passed to the executable as its own
        // argument. The version folder becomes the working directory.
        var psi = new ProcessStartInfo
        {
            FileName = exePath,
            UseShellExecute = false,
            WorkingDirectory = Path.GetDirectoryName(exePath)!
        };

        foreach (var a in args)
            psi.ArgumentList.Add(a);

        try
        {
            // The handle is disposed without waiting for exit, so a 0 result means only that the
            // process started.
            using var process = Process.Start(psi);
            if (process == null)
                return Fail("Failed to start target process.");
        }
        catch (Exception ex)
        {
            return Fail($"Launch failed: {ex.Message}");
        }

        return 0; // success path
    }

    static int TryRollbackOrFail(string baseDir, string failedVersion, string[] args)
    {
        var versionsDir = Path.Combine(baseDir, VersionsFolderName);
        if (!Directory.Exists(versionsDir))
            return Fail("Versions directory missing. No fallback available.");

        // The failed folder is excluded and the rest are ranked by parsed version, with unparsable
        // names ranked as 0.0.0. For "1.10.0", "1.9.2" and "beta", 1.10.0 wins, where string order
        // would pick 1.9.2. Only the top-ranked folder is tried.
        string? fallback = Directory
            .GetDirectories(versionsDir)
            .Select(Path.GetFileName)
            .Where(v => v != null && v != failedVersion)
            .OrderByDescending(v => Version.TryParse(v, out var parsed)
                ? parsed
                : new Version(0, 0, 0))
            .FirstOrDefault();

        if (fallback == null)
            return Fail("No fallback version available.");

        var fallbackExe = Path.Combine(
            versionsDir,
            fallback,
            AppExecutableName);

        if (!File.Exists(fallbackExe))
            return Fail("Fallback executable missing.");

        return Launch(fallbackExe, args);
    }

    static int TryLastResortFallback(string baseDir, string[] args)
    {

        // This path sits outside the versions folder, so it does not depend on any installed
        // version.
        var lastResortDir = Path.Combine(baseDir, "AppManager");
        if (!Directory.Exists(lastResortDir))
            return Fail("Last resort fallback directory missing. No fallback available.");

        var lastResortExe = Path.Combine(lastResortDir, AppExecutableName);
        if (!File.Exists(lastResortExe))
            return Fail("Last resort fallback executable missing.");
        return Launch(lastResortExe, args);
    }

    static int Fail(string message)
    {
        Log(message);
        return -1;
    }

    static void Log(string message)
    {
        try
        {
            // The log sits beside the bootstrapper, and entries are stamped in UTC with the
            // round-trip "O" format.
            var dir = Path.Combine(AppContext.BaseDirectory, "logs");
            Directory.CreateDirectory(dir);

            File.AppendAllText(
                Path.Combine(dir, "bootstrapper.log"),
                $"[{DateTime.UtcNow:O}] {message}{Environment.NewLine}");
        }
        catch
        {
            // never crash because logging fails
        }
    }

    static bool IsValidVersionName(string? version)
    {
        if (string.IsNullOrWhiteSpace(version))
            return false;

        // Path separators count as invalid file-name characters, so a name cannot point into
        // nested folders.
        if (version.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            return false;

        return true;
    }

    static bool IsInside(string parent, string child)
    {
        // Appending a separator stops a sibling such as "app2" from matching a parent "app". The
        // comparison also ignores case.
        var full = Path.GetFullPath(parent)
            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
            + Path.DirectorySeparatorChar;

        return Path.GetFullPath(child)
            .StartsWith(full, StringComparison.OrdinalIgnoreCase);
    }
}
