/*
 * Drives the update cycle. The constructor reads the client config, IsUpdateAvailable fetches
 * ServerConfig.xml from the configured location and compares its version with the running one, and
 * GetFileUri turns each listed file into an address under that version. Static helpers install the
 * newest downloaded version folder into appRoot\versions, start the application and remove
 * leftover .old files. IsUpdateAvailable must run before GetFileUri, since ServerConfig and its
 * Version start empty.
 */
using System.Diagnostics;
using System.IO.Compression;
using System.Windows.Forms;
using AppManager.Core;

namespace AppManager;

/// <summary>
/// Checks for, downloads and installs application updates.
/// </summary>
internal class UpdateManager
{
    private string ConfigPath { get; }
    private Version CurrentVersion { get; }

    /// <summary>
    /// Gets the client configuration.
    /// </summary>
    public ClientConfig ClientConfig { get; } = new();

    /// <summary>
    /// Gets the server configuration.
    /// </summary>
    public ServerConfig ServerConfig { get; private set; } = new();

    /// <summary>
    /// Initializes a new instance and loads the client configuration.
    /// </summary>
    /// <param name="configPath">The path to the client configuration file.</param>
    /// <param name="currentVersion">The current version of the application.</param>
    public UpdateManager(string configPath, Version currentVersion)
    {
        ConfigPath = configPath;
        CurrentVersion = currentVersion;

        // With no file the manager keeps a default ClientConfig, so later calls build addresses
        // from empty values.
        if (!File.Exists(configPath))
        {
            MessageBox.Show("Could not check for update! \nMissing file: " + configPath + "!");
            return;
        }

        using (FileStream stream = System.IO.File.OpenRead(configPath))
        {
            ClientConfig = XmlSerializationBase.Load<ClientConfig>(stream);
        }
    }

    /// <summary>
    /// Checks if an update is available for the application.
    /// </summary>
    /// <returns>True if an update is available, otherwise false.</returns>
    public bool IsUpdateAvailable()
    {
        Stream stream = FileDownloader.GetFileStreamAsync(Core.ConfigHelper.GetServerConfigUrl(ClientConfig)).GetAwaiter().GetResult();
        using (stream)
        {
            ServerConfig = XmlSerializationBase.Load<ServerConfig>(stream);
        }

        // A config without a name takes the server's name and is written back to ConfigPath, so
        // later runs skip this.
        if (string.IsNullOrEmpty(ClientConfig.Name))
        {
            ClientConfig.Name = ServerConfig.Name;
            ClientConfig.Save(ConfigPath);
        }

        // Compares numerically, e.g. server 1.10 beats current 1.9; an empty or non-numeric
        // Version string throws here.
        if (new Version(ServerConfig.Version) > CurrentVersion)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Gets the URI of a file in the client configuration.
    /// </summary>
    /// <param name="file">The server config file.</param>
    /// <returns>The URI of the file.</returns>
    public Uri GetFileUri(ServerConfigFile file) =>
        new(
            new Uri((ClientConfig.ClientPathType + "://" + Path.Combine(ClientConfig.ClientPath, ServerConfig.Version)).AddTrailingSlashIfMissing()),
            file.Name + ".deploy");

    public static bool IsUserAgree() =>
        MessageBox.Show("A new version is ready to install. Do you want to update now?",
            "3SMcenter: Update available", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
        DialogResult.Yes;

    public static string InstallUpdate(Uri updateDirectory, string appRoot)
    {
        // Every folder name here must parse as a Version or new Version throws; with no folders an
        // empty string is returned and nothing is copied.
        var versionDirectories = Directory.GetDirectories(updateDirectory.LocalPath)
            .Select(d => new DirectoryInfo(d))
            .ToList();

        if (versionDirectories.Count == 0) return string.Empty;

        // Picks by version order, not text: of 1.2 and 1.10 it chooses 1.10, which names both the
        // source folder and appRoot\versions\1.10.
        var newest = versionDirectories
                         .Select(d => new Version(d.Name))
                         .Max() ?? new Version(0, 0, 0);

        // updateDirectory needs a trailing slash, or the version folder resolves beside it instead
        // of inside.
        var sourceDir = new Uri(updateDirectory, newest.ToString());
        var targetDir = Path.Combine(appRoot, "versions", newest.ToString());
        Copy(sourceDir.LocalPath, targetDir);

        MessageBox.Show("New application version has been installed.",
            "3SMcenter: Update installed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return targetDir;
    }

    public static void RunApplication(string appPath)
    {
        try
        {
            // The file is started directly as a process with its own folder as working directory;
            // any start failure is shown in a message box instead of thrown.
            Process.Start(new ProcessStartInfo
            {
                FileName = Path.GetFullPath(appPath),
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(appPath)
            });
        }
        catch
        {
            MessageBox.Show($"Could not start: {appPath}!");
        }
    }

    public static void DeleteOldFiles(string directory)
    {
        // Synchronous version to delete files with ".old" extensions and empty subdirectories.
        var dirInfo = new DirectoryInfo(directory);
        if (!dirInfo.Exists) return;

        // Delete all ".old" files in the directory and its subdirectories.
        foreach (var file in dirInfo.GetFiles("*.old", SearchOption.AllDirectories))
        {
            file.Delete();
        }

        // Delete empty subdirectories.
        foreach (var subDir in dirInfo.GetDirectories())
        {
            // Only direct subfolders are checked, and only when fully empty: a folder holding just
            // an empty folder survives one pass.
            if (subDir.GetDirectories().Length == 0 && subDir.GetFiles().Length == 0)
            {
                subDir.Delete(true);
            }
        }
    }

    public static void Copy(string sourceDir, string targetDir)
    {
        // Synchronous version to copy files and directories.

        if (!Directory.Exists(targetDir))
        {
            Directory.CreateDirectory(targetDir);
        }

        // Clears .old files from an earlier install, in this folder only, before new ones are
        // made.
        Directory.GetFiles(targetDir, "*.old").ToList().ForEach(file => File.Delete(file));

        foreach (string file in Directory.GetFiles(sourceDir))
        {
            // A .deploy file is a zip extracted into targetDir; e.g. for app.dll.deploy an
            // existing app.dll is first renamed to app.dll.old, since ExtractToDirectory does not
            // overwrite existing files.
            if (file.IndexOf(".deploy") > -1)
            {
                string relative = file.Replace(sourceDir, "").Replace(".deploy", "").TrimStart('\\', '/');
                string targetPath = Path.Combine(targetDir, relative);
                if (File.Exists(targetPath))
                {
                    if (File.Exists(targetPath + ".old"))
                    {
                        File.Delete(targetPath + ".old");
                    }

                    File.Move(targetPath, targetPath + ".old");
                }

                ZipFile.ExtractToDirectory(file, targetDir);
            }
            else
            {
                string targetFilePath = Path.Combine(targetDir, Path.GetFileName(file));
                File.Copy(file, targetFilePath, true);
            }
        }

        foreach (string dir in Directory.GetDirectories(sourceDir))
        {
            // Recurses so each source subfolder is processed into the same-named subfolder of
            // targetDir.
            Copy(dir, /* subdirectory remains relative to target */ Path.Combine(targetDir, Path.GetFileName(dir)));
        }
    }
}
