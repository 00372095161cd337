/*
 * Runs a single-instance tray updater that works across two starts. One start downloads a newer
 * version into the update folder and sets IsUpdateReadyToInstall. A later start asks the user,
 * asks registered pipe apps to shut down and installs that version. The flag is saved once near
 * the end of Main, so a run that throws before then leaves the saved flag as it was.
 */
using Garretor.Common;
using Garretor.Common.Pipe;

namespace AppManager;

internal class Program
{
    private const string AppMutexName = "3SMcenterAppManager";

    /// <summary>
    /// The trailing slashes matter because Uri resolution replaces the last segment of a base that
    /// lacks one; "AppManager/" makes UpdateDir resolve to AppManager/Update/ rather than to a
    /// sibling folder.
    /// </summary>
    static readonly Uri DataDir = new(SuitePath.AppDataDir, "AppManager/");
    static readonly Uri UpdateDir = new(DataDir, "Update/");
    static readonly Settings<AppManagerSettings> AppSettings = new(DataDir);

    [STAThread]
    static async Task Main(string[] args)
    {
        // The mutex is requested as initially owned. When another process already holds the name,
        // createdNew is false and this run exits at once.
        using var appMutex = new Mutex(true, AppMutexName, out bool createdNew);
        if (!createdNew)
        {
            return;
        }

        // Mono's NotifyIcon is a Control, which would install a sync context that the blocked main thread never runs
        WindowsFormsSynchronizationContext.AutoInstall = false;

        // Create a new tray icon with a simple text
        TrayIcon trayIcon = new("3SMcenter", new Icon("3SMcenter.ico"));

        UpdateManager.DeleteOldFiles(Path.Combine(AppContext.BaseDirectory, "..", "..", ".."));

        string configPath = Path.Combine(AppContext.BaseDirectory, Core.ConfigHelper.ClientFileName);
        UpdateManager updater = new(configPath, SuiteInfo.Version);

        // Wait for background update, schedule app for install
        if (AppSettings.Current.IsUpdateReadyToInstall)
        {
            if (UpdateManager.IsUserAgree())
            {
                // Every registered pipe is asked to shut down, and the wait below gives those apps
                // at most two seconds before installing goes ahead.
                var appShutdown = Task.WhenAll(
                    PipeRegistry.Pipes.Select(pipe => PipeClient.SendMessageAsync(pipe, PipeRegistry.ShutdownCommand))
                );
                var delay = Task.Delay(2000);

                // Wait for either the shutdown command to finish or 2 seconds to pass
                _ = await Task.WhenAny(appShutdown, delay);

                // Send the shutdown command, do not wait for a response as it could timeout
                foreach (var pipe in PipeRegistry.Pipes)
                {
                    await PipeClient.SendMessageAsync(pipe, PipeRegistry.ShutdownCommand);
                }

                string newAppDirectory = UpdateManager.InstallUpdate(
                    UpdateDir,
                    Path.Combine(AppContext.BaseDirectory, "..", "..", "..")
                );
                // Cleared once InstallUpdate returns, whether or not it gave a directory; an empty
                // result means no launcher is started.
                AppSettings.Current.IsUpdateReadyToInstall = false;

                // If there was an update installed, restart the launcher
                if (!string.IsNullOrEmpty(newAppDirectory))
                {
                    // The launcher is started from the newly installed directory, not from the
                    // current one.
                    string launcherPath = Path.Combine(newAppDirectory, "Launcher.exe");
                    UpdateManager.RunApplication(launcherPath);
                }
            }
            else
            {
                // Declining keeps the flag set, so the question comes again at the next start.
                trayIcon.ShowToast(
                    "A new version is ready to install. It can be installed the next time you start the app."
                );
            }
        }
        else if (!await ConnectionChecker.IsInternetAvailableAsync(AppSettings.Current))
        {
            trayIcon.ShowToast("No internet connection – unable to check for updates.");
        }
        else if (updater.IsUpdateAvailable())
        {
            trayIcon.ShowToast("An update is available and will be downloaded in the background.");

            string targetDirectory = Path.Combine(UpdateDir.LocalPath, updater.ServerConfig.Version);

            // Keeps the download inside a subfolder of the update folder. A server version of
            // "2.1" resolves to Update/2.1 and passes, while ".." resolves above Update and "."
            // resolves to Update itself, and both of these throw.
            string updateRoot = Path.GetFullPath(UpdateDir.LocalPath);
            if (!Path.EndsInDirectorySeparator(updateRoot))
            {
                updateRoot += Path.DirectorySeparatorChar;
            }
            string fullTargetDirectory = Path.GetFullPath(targetDirectory);
            if (
                !fullTargetDirectory.StartsWith(updateRoot, StringComparison.OrdinalIgnoreCase)
                || fullTargetDirectory.Length <= updateRoot.Length
            )
            {
                throw new InvalidDataException(
                    $"Invalid update version: '{updater.ServerConfig.Version}'"
                );
            }

            // Removes any earlier partial download of the same version, so the folder holds only
            // this run's files.
            CreateCleanDirectory(targetDirectory);

            // The version segment ends in "/" so that each relative file Uri is appended beneath
            // it instead of replacing it.
            var baseRemoteUri = new Uri(Core.ConfigHelper.GetRemoteBaseUri(updater.ClientConfig), updater.ServerConfig.Version + "/");
            var baseLocalUri = new Uri(targetDirectory.AddTrailingSlashIfMissing());

            var relativeFilePaths = updater
                .ServerConfig.Files.Select(x =>
                    new Uri(x.Name.NormalizePathSlashes().EnsurePathIsRelative() + ".deploy", UriKind.Relative)
                )
                .ToList();

            await FileDownloader.DownloadFilesInParallelAsync(
                baseRemoteUri,
                baseLocalUri,
                relativeFilePaths
            );

            // Set only after every download has finished; if the download throws, the saved flag
            // stays false and the next start checks again.
            AppSettings.Current.IsUpdateReadyToInstall = true;
        }
        else
        {
            trayIcon.ShowToast("No updates found. You're using the latest version.");
        }

        AppSettings.Save();
        //Await deletion of the old app directory
        Thread.Sleep(5000);

        // Dispose the tray icon to clean up the resources (removes it from the tray)
        trayIcon.Dispose();
    }

    /// <summary>
    /// Leaves an empty directory at path, deleting any earlier contents recursively first.
    /// </summary>
    private static void CreateCleanDirectory(string path)
    {
        var di = new System.IO.DirectoryInfo(path);

        // Ensure the source directory exists
        if (Directory.Exists(di.FullName))
        {
            Directory.Delete(di.FullName, recursive: true);
        }
        Directory.CreateDirectory(di.FullName);
    }
}
