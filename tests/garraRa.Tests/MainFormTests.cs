using System.Diagnostics;
using System.Windows.Forms;
using _garraRa;
using Garretor.Common.Pipe;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// Every MainForm listens on the module's pipe, and a closed one's listener still takes connections
// in this process: the shutdown test runs before any other class has made a MainForm.
[assembly: TestCollectionOrderer("garraRa.Tests.MainFormTestsFirst", "garraRa.Tests")]

namespace garraRa.Tests;

public class MainFormTestsFirst : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections) =>
        testCollections.OrderBy(c => c.DisplayName.EndsWith("." + nameof(MainFormTests)) ? 0 : 1);
}

/// <summary>
/// garraRa as Program.Main runs it: Program's host, and its MainForm in a message loop on a
/// thread of its own.
/// </summary>
public sealed class RunningApp : IDisposable
{
    public readonly IHost Host;
    public readonly MainForm Form;
    public readonly Thread UiThread;

    public RunningApp()
    {
        Host = Program.CreateHostBuilder().Build();
        Host.Start();
        MainForm? form = null;
        using var shown = new ManualResetEventSlim();
        UiThread = new Thread(() =>
        {
            form = Host.Services.GetRequiredService<MainForm>();
            form.Shown += (s, e) => shown.Set();
            Application.Run(form);
        });
        UiThread.SetApartmentState(ApartmentState.STA);
        UiThread.IsBackground = true;
        UiThread.Start();
        Assert.True(shown.Wait(TimeSpan.FromSeconds(60)), "MainForm was not shown");
        Form = form!;
    }

    public T OnForm<T>(Func<T> read) => (T)Form.Invoke(read);

    public void Dispose()
    {
        if (UiThread.IsAlive)
            Form.BeginInvoke(new Action(Form.Close));
        UiThread.Join(TimeSpan.FromSeconds(10));
        Host.StopAsync().GetAwaiter().GetResult();
        Host.Dispose();
    }
}

/// <summary>
/// Runs the tests of a class in the order of their names, but the shutdown test last.
/// </summary>
public class ShutdownLastOrderer : ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
        testCases.OrderBy(c => c.TestMethod.Method.Name == nameof(MainFormTests.ShutdownOnItsPipeClosesIt))
                 .ThenBy(c => c.TestMethod.Method.Name);
}

[TestCaseOrderer("garraRa.Tests.ShutdownLastOrderer", "garraRa.Tests")]
public class MainFormTests : IClassFixture<RunningApp>
{
    private readonly RunningApp app;

    public MainFormTests(RunningApp app) => this.app = app;

    [Fact]
    public void StartOpensTheWindowWithTheCatalog()
    {
        Assert.True(app.OnForm(() => app.Form.Visible));
        Assert.True(GarretorDeviceList.HasDevice((DevType)1000));
        int shown = app.OnForm(() => ((ListBox)app.Form.Controls.Find("listBoxCatalog", true)[0]).Items.Count);
        Assert.True(shown >= 418);
        Assert.Equal(GarretorDeviceList.GetList().Count, shown);
    }

    [Fact]
    public void SettingsWithCommentsAndTrailingCommasAreRead()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "garraRa-tests-" + Guid.NewGuid().ToString("N"))).FullName;
        string file = Path.Combine(folder, "appsettings.json");
        File.WriteAllText(file, "{\n  // the data folder\n  \"AppSettings\": { \"AppDataFolder\": \"kept\", },\n}");
        try
        {
            Assert.Equal("kept", new ConfigurationBuilder().AddSafeJsonFile(file).Build()["AppSettings:AppDataFolder"]);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void AMalformedSettingsFileIsMovedAsideAndConfigurationStillBuilds()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "garraRa-tests-" + Guid.NewGuid().ToString("N"))).FullName;
        string file = Path.Combine(folder, "appsettings.json");
        File.WriteAllText(file, "{ \"AppSettings\": ");
        try
        {
            Assert.Null(new ConfigurationBuilder().AddSafeJsonFile(file).Build()["AppSettings:AppDataFolder"]);
            Assert.Single(Directory.GetFiles(folder, "appsettings.json.corrupted_*"));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void SecondStartOpensNoSecondWindow()
    {
        // The first copy runs here; a second one finds it on its pipe, asks it to show itself, and exits.
        var second = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppContext.BaseDirectory, "garraRa.exe")}\"") { UseShellExecute = false, RedirectStandardError = true });
        bool exited = second.WaitForExit(30000);
        if (!exited)
            second.Kill();
        Assert.True(exited, "the second copy opened a window");
        Assert.True(second.ExitCode == 0, second.StandardError.ReadToEnd());
    }

    [Fact]
    public void ShutdownOnItsPipeClosesIt()
    {
        // PipeServer takes one connection per listener, so a message sent while it replaces its
        // listener (just after the second copy's "show") is dropped: AppManager sends "shutdown" twice.
        bool closed = false;
        for (int attempt = 0; attempt < 3 && !closed; attempt++)
        {
            PipeClient.SendMessageAsync(NativeMethods.PipeName, PipeRegistry.ShutdownCommand).GetAwaiter().GetResult();
            closed = app.UiThread.Join(TimeSpan.FromSeconds(3));
        }
        Assert.True(closed, "MainForm did not close");
        Assert.True(app.Form.IsDisposed);
    }
}
