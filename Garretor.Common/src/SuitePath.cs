using System.Reflection;

namespace Garretor.Common;

public static class SuitePath
{
    static SuitePath()
    {
        Directory.CreateDirectory(AppDataDir.LocalPath);
    }

    /// <summary>
    /// The trailing slash matters: a Uri base with no slash would drop its last segment when
    /// combined with a relative name.
    /// </summary>
    public static Uri AppDataDir => new(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "3SMcenter").AddTrailingSlashIfMissing());

    public static Uri CurrentAppDir => new((Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? string.Empty).AddTrailingSlashIfMissing());

    /// <summary>
    /// Suite folder. Normally it's the parent folder of the CurrentAppDir, but it could be CurrentAppDir if we are running
    /// a module outside the suite (e.g.: debugging apps from visual studio, or running an app "as administrator")
    /// </summary>
    public static Uri SuiteDir
    {
        // Launcher.exe next to the running app marks it as the suite folder itself; otherwise the
        // parent folder is taken.
        get
        {
            const string launcherExe = "Launcher.exe";
            if(File.Exists(Path.Combine(CurrentAppDir.LocalPath, launcherExe)))
            {
                return CurrentAppDir;
            }

            return new (Directory.GetParent(CurrentAppDir.LocalPath)?.FullName ?? string.Empty);
        }
    }

    /// <summary>
    /// Backslashes at the end are trimmed before the forward slash is added, so "C:\x\" becomes
    /// "C:\x/" and not "C:\x\/".
    /// </summary>
    private static string AddTrailingSlashIfMissing(this string str)
    {
        if(!str.EndsWith("/"))
        {
            str = str.TrimEnd('\\');
            str += '/';
        }

        return str;
    }
}
