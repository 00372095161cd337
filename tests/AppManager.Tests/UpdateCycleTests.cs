/*
 * Runs the update cycle against real folders under a per-test temp directory, with no network. A
 * fake server folder holds ServerConfig.xml and one .deploy file per listed name, and a client
 * config points at it by file path. Tests then drive UpdateManager's version check and install,
 * FileDownloader, DeleteOldFiles and ConnectionChecker. xUnit builds a new instance for each test,
 * so the constructor and Dispose give every test its own empty folder. Message boxes from the code
 * under test are closed by DialogCloser, whose recorded captions let a test assert which messages
 * appeared.
 */
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AppManager.Core;
using Xunit;

namespace AppManager.Tests;

public class UpdateCycleTests : IDisposable
{
    /// <summary>
    /// A fresh GUID per instance keeps tests that run side by side from touching each other's
    /// files.
    /// </summary>
    private readonly string temp = Path.Combine(Path.GetTempPath(), "AppManagerTests-" + Guid.NewGuid().ToString("N"));

    public UpdateCycleTests() => Directory.CreateDirectory(temp);

    public void Dispose() => Directory.Delete(temp, true);

    // An update folder as the README lays it out: ServerConfig.xml and a version folder of .deploy zips
    private string ClientConfigForServer(string version, params string[] names)
    {
        // Each name gets a .deploy file under the version folder, with backslashes turned into
        // forward slashes so subfolders work on any OS. For example, version 2.0.0 and name
        // lib\a.dll give server/2.0.0/lib/a.dll.deploy.
        string server = Directory.CreateDirectory(Path.Combine(temp, "server")).FullName;
        var serverConfig = new ServerConfig { Version = version, Name = "3SMcenter" };
        foreach (string name in names)
        {
            serverConfig.Files.Add(new ServerConfigFile { Name = name });
            string deploy = Path.Combine(server, version, name.Replace('\\', '/') + ".deploy");
            Directory.CreateDirectory(Path.GetDirectoryName(deploy));
            // The content names the file, so the download test can tell each fetched file apart.
            File.WriteAllText(deploy, "content of " + name);
        }
        serverConfig.Save(Path.Combine(server, ConfigHelper.ServerFileName));

        string clientConfigPath = Path.Combine(temp, ConfigHelper.ClientFileName);
        // PathType.file makes the server a local folder, which is why no HTTP server is needed.
        new ClientConfig { ClientPathType = PathType.file, ClientPath = server }.Save(clientConfigPath);
        return clientConfigPath;
    }

    [Fact]
    public void CheckFindsANewerVersionThroughTheFileScheme()
    {
        // The server offers 2.0.0 while the running version is 1.0.0, so a newer version must be
        // found.
        string clientConfigPath = ClientConfigForServer("2.0.0", "Launcher.exe");

        var updater = new UpdateManager(clientConfigPath, new Version(1, 0, 0));

        Assert.True(updater.IsUpdateAvailable());
        // Even when the running version equals the server's, the client config ends up with the
        // name written into the server config.
        Assert.Equal("3SMcenter", new UpdateManager(clientConfigPath, new Version(2, 0, 0)).ClientConfig.Name);
    }

    [Fact]
    public void CheckWithoutClientConfigShowsItsMessage()
    {
        // No client config file exists at this path, so construction is expected to show exactly
        // one message and leave ClientPath empty.
        using var closer = new DialogCloser();

        var updater = new UpdateManager(Path.Combine(temp, ConfigHelper.ClientFileName), new Version(1, 0, 0));

        Assert.Single(closer.Closed);
        Assert.Equal(string.Empty, updater.ClientConfig.ClientPath);
    }

    [Fact]
    public async Task DownloadFetchesTheListedDeployFilesIntoTheVersionFolder()
    {
        var updater = new UpdateManager(ClientConfigForServer("2.0.0", "Launcher.exe", @"lib\Garretor.Common.dll"), new Version(1, 0, 0));
        // The result is not asserted here. The call is made so ServerConfig holds the server's
        // version and file list for the download below.
        updater.IsUpdateAvailable();
        // Without the trailing slash, resolving relative file Uris against this base would replace
        // the last segment "2.0.0" instead of going inside it.
        var local = new Uri(Path.Combine(temp, "data", "Update", "2.0.0").AddTrailingSlashIfMissing());

        // Each listed name is normalised to forward slashes, made relative and given ".deploy". So
        // lib\a.dll is fetched as 2.0.0/lib/a.dll.deploy into local/lib/a.dll.deploy.
        await FileDownloader.DownloadFilesInParallelAsync(
            new Uri(ConfigHelper.GetRemoteBaseUri(updater.ClientConfig), updater.ServerConfig.Version + "/"),
            local,
            updater.ServerConfig.Files.Select(x => new Uri(x.Name.NormalizePathSlashes().EnsurePathIsRelative() + ".deploy", UriKind.Relative)).ToList());

        Assert.Equal("content of Launcher.exe", File.ReadAllText(Path.Combine(local.LocalPath, "Launcher.exe.deploy")));
        Assert.Equal(@"content of lib\Garretor.Common.dll", File.ReadAllText(Path.Combine(local.LocalPath, "lib", "Garretor.Common.dll.deploy")));
    }

    [Fact]
    public async Task DownloadRefusesANameOutsideTheVersionFolder()
    {
        // Resolved against temp/Update/2.0.0/, "../../evil.exe.deploy" points to
        // temp/evil.exe.deploy, outside the version folder. The call must throw and write nothing
        // there.
        var local = new Uri(Directory.CreateDirectory(Path.Combine(temp, "Update", "2.0.0")).FullName + "/");

        await Assert.ThrowsAsync<InvalidDataException>(() => FileDownloader.DownloadFilesInParallelAsync(
            new Uri(temp + "/"), local, [new Uri("../../evil.exe.deploy", UriKind.Relative)]));
        Assert.False(File.Exists(Path.Combine(temp, "evil.exe.deploy")));
    }

    [Fact]
    public void InstallExtractsTheNewestVersionAndKeepsReplacedFilesAsOld()
    {
        string update = Path.Combine(temp, "Update");
        // 1.10.0 is newer than 1.9.0 although it sorts lower as a string, so this checks that
        // versions are compared as numbers.
        foreach (string version in new[] { "1.10.0", "1.9.0" })
        {
            string source = Directory.CreateDirectory(Path.Combine(update, version, "lib")).FullName;
            File.WriteAllText(Path.Combine(source, "notes.txt"), "notes " + version);
            // CreateFromDirectory stores notes.txt at the root of the archive, without the lib
            // folder. Extraction therefore lands in the version root, while plain.txt stays in lib
            // as an unzipped file.
            ZipFile.CreateFromDirectory(source, Path.Combine(update, version, "notes.txt.deploy"));
            File.Delete(Path.Combine(source, "notes.txt"));
            File.WriteAllText(Path.Combine(source, "plain.txt"), "plain " + version);
        }
        string root = Path.Combine(temp, "root");
        string installed = Path.Combine(root, "versions", "1.10.0");
        Directory.CreateDirectory(installed);
        // A file that already exists in the install target must survive as notes.txt.old when the
        // update replaces it.
        File.WriteAllText(Path.Combine(installed, "notes.txt"), "notes before");

        using var closer = new DialogCloser();
        string newAppDirectory = UpdateManager.InstallUpdate(new Uri(update + "/"), root);

        Assert.Equal(installed, newAppDirectory);
        Assert.Equal("notes 1.10.0", File.ReadAllText(Path.Combine(installed, "notes.txt")));
        Assert.Equal("notes before", File.ReadAllText(Path.Combine(installed, "notes.txt.old")));
        Assert.Equal("plain 1.10.0", File.ReadAllText(Path.Combine(installed, "lib", "plain.txt")));
        Assert.False(Directory.Exists(Path.Combine(root, "versions", "1.9.0")));
        Assert.Equal(["3SMcenter: Update installed"], closer.Closed);
    }

    [Fact]
    public async Task NoConnectionWhenTheCheckAddressDoesNotAnswer()
    {
        // Port 0 lets the OS pick a free port. Stopping the listener leaves nothing answering
        // there, so the check must report no connection.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        var settings = new AppManagerSettings { ConnectionCheckUri = $"http://127.0.0.1:{closedPort}/" };

        Assert.False(await ConnectionChecker.IsInternetAvailableAsync(settings));
    }

    [Fact]
    public void DeleteOldFilesRemovesOldFilesAndEmptyFolders()
    {
        // Only the .old file and the empty folder should go; the non-empty versions/1.0.0 folder
        // and Launcher.exe stay.
        string app = Directory.CreateDirectory(Path.Combine(temp, "versions", "1.0.0")).FullName;
        File.WriteAllText(Path.Combine(app, "Launcher.exe.old"), "old");
        File.WriteAllText(Path.Combine(app, "Launcher.exe"), "new");
        Directory.CreateDirectory(Path.Combine(temp, "empty"));

        UpdateManager.DeleteOldFiles(temp);

        Assert.Equal([Path.Combine(app, "Launcher.exe")], Directory.GetFiles(temp, "*", SearchOption.AllDirectories));
        Assert.False(Directory.Exists(Path.Combine(temp, "empty")));
    }

    // Closes the message boxes that the code under test shows (its modal loop runs this timer) and keeps their captions
    private sealed class DialogCloser : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks only while a message loop runs on this thread. The modal
        /// loop of a shown message box provides that loop, so the timer fires during the blocking
        /// call.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new() { Interval = 100 };

        public List<string> Closed { get; } = [];

        public DialogCloser()
        {
            timer.Tick += (_, _) =>
            {
                // The open forms are copied first because closing a form removes it from
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Closed.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
