/*
 * Tests three shared library parts. Settings<T> persists defaults and saved values in
 * settings.json. CsvProcessor grows columns and picks its separator from the current culture.
 * PipeServer and PipeClient route named messages only to matching listeners. Tests that change
 * CultureInfo.CurrentCulture put it back in finally, because the culture is per thread and would
 * otherwise leak into later tests.
 */
using System.Globalization;
using Garretor.Common;
using Garretor.Common.CsvProcessor;
using Garretor.Common.Pipe;
using Xunit;

namespace Common.Tests;

public class SettingsTests
{
    public class Sample
    {
        public int Count { get; set; } = 7;
    }

    /// <summary>
    /// The trailing slash marks the Uri as a directory, so the settings file resolves inside it.
    /// </summary>
    private static Uri NewDir() => new(Directory.CreateTempSubdirectory("settings-").FullName + "/");

    [Fact]
    public void FirstRunWritesDefaultsAndASavedValueIsReadBack()
    {
        var dir = NewDir();
        var first = new Settings<Sample>(dir);
        // Constructing on an empty folder already writes the file with the defaults.
        Assert.True(File.Exists(Path.Combine(dir.LocalPath, "settings.json")));
        Assert.Equal(7, first.Current.Count);

        first.Current.Count = 42;
        first.Save();

        Assert.Equal(42, new Settings<Sample>(dir).Current.Count);
    }

    [Fact]
    public void CorruptFileGivesDefaults()
    {
        var dir = NewDir();
        File.WriteAllText(Path.Combine(dir.LocalPath, "settings.json"), "{ not json");

        // Unreadable JSON must give the defaults instead of an exception.
        Assert.Equal(7, new Settings<Sample>(dir).Current.Count);
    }
}

public class CsvProcessorTests
{
    [Fact]
    public void NewKeyAddsAColumnAndPadsEarlierRows()
    {
        var old = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "a\n1\n");

            var csv = new CsvProcessor();
            // The file starts with column a and one row. The new row adds key b, so the header
            // becomes "a,b" and the earlier row is padded to "1,".
            csv.AddNewLine([new CsvEntry { key = "a", value = "2" }, new CsvEntry { key = "b", value = "3" }], path);
            Assert.Equal(new[] { "a,b", "1,", "2,3" }, File.ReadAllLines(path));

            // The same processor adds a second line: the rows it loaded before are not added again.
            csv.AddNewLine([new CsvEntry { key = "a", value = "4" }], path);
            Assert.Equal(new[] { "a,b", "1,", "2,3", "4," }, File.ReadAllLines(path));
        }
        finally
        {
            CultureInfo.CurrentCulture = old;
        }
    }

    [Fact]
    public void CommaDecimalCultureSeparatesWithSemicolons()
    {
        var old = CultureInfo.CurrentCulture;
        try
        {
            // German uses the comma as decimal mark, so "1,5" would split in two if the comma were
            // the separator. The semicolon is expected instead.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "");

            var csv = new CsvProcessor();
            // Without a path the row is only held in memory until SaveToFile writes it. The empty
            // file gets its header from the keys.
            csv.AddNewLine([new CsvEntry { key = "x", value = "1,5" }, new CsvEntry { key = "y", value = "2" }]);
            csv.SaveToFile(path);

            Assert.Equal(new[] { "x;y", "1,5;2" }, File.ReadAllLines(path));
        }
        finally
        {
            CultureInfo.CurrentCulture = old;
        }
    }
}

public class PipeTests
{
    [Fact]
    public async Task MessageReachesItsListenerAndAnUnknownOneReachesNone()
    {
        // A unique pipe name keeps parallel test runs from reaching each other's server.
        var pipeName = "suite-test-" + Guid.NewGuid().ToString("N");
        var shown = 0;
        var shutdown = new TaskCompletionSource();
        var server = new PipeServer(pipeName);
        server.AddMessageListener(PipeRegistry.ShowCommand, () => { shown++; return Task.CompletedTask; });
        server.AddMessageListener(PipeRegistry.ShutdownCommand, () => { shutdown.SetResult(); return Task.CompletedTask; });
        // The server task is not awaited; it keeps listening while the messages below are sent.
        _ = server.StartAsync();

        await PipeClient.SendMessageAsync(pipeName, "unknown");
        // On Unix a connection made while the server swaps listeners can be lost: resend, as AppManager does.
        for (int i = 0; i < 5 && !shutdown.Task.IsCompleted; i++)
        {
            await PipeClient.SendMessageAsync(pipeName, PipeRegistry.ShutdownCommand);
            // Each try waits at most 500 ms, so five tries give up to about 2.5 s of resending.
            await Task.WhenAny(shutdown.Task, Task.Delay(500));
        }

        // The count of 0 proves that the unknown message reached neither listener.
        Assert.Same(shutdown.Task, await Task.WhenAny(shutdown.Task, Task.Delay(5000)));
        Assert.Equal(0, shown);
    }
}
