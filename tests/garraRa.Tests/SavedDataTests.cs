/*
 * Starts MainForm twice on the same data folder and ModbusLine, scanning and selecting the DTA
 * each time. It checks what the first run leaves for the second: grid comments, a saved
 * configuration, row names and hidden rows. Disposing the first form ends that run before the
 * second begins. Dispose closes the line and removes the data folder under ApplicationData.
 */
using System.Windows.Forms;
using _garraRa;
using Garretor.UIControls.Model;
using Microsoft.Extensions.Options;
using ModbusDevice;
using Xunit;

namespace garraRa.Tests;

/// <summary>
/// What MainForm keeps in its data folder across a restart (a new MainForm on the same folder),
/// with the DTA of the Modbus device stand-in at address 1.
/// </summary>
public sealed class SavedDataTests : IDisposable
{
    /// <summary>
    /// A new folder name for each test instance keeps saved data from crossing between tests.
    /// </summary>
    private readonly AppSettings settings = new() { AppDataFolder = "garraRa-tests-" + Guid.NewGuid().ToString("N") };
    private readonly ModbusLine line = new();

    /// <summary>
    /// A shown MainForm that found the DTA and selected it.
    /// </summary>
    private MainForm StartWithDta()
    {
        var options = Options.Create(settings);
        var form = new MainForm(new PreferencesService(options, Options.Create(new UserPreferences { PortName = line.PortName, Timeout = 100 })), options);
        form.Show();
        form.FindDevices(1, 1);
        Find<ListBox>(form, "listBoxDevices").SelectedIndex = 0;
        return form;
    }

    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    private static DataGridViewCell Cell(Form form, string grid, int row, string column) =>
        Find<DataGridView>(form, grid).Rows[row].Cells[column];

    public void Dispose()
    {
        line.Dispose();
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), settings.AppDataFolder);
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    [Fact]
    public void ACommentTypedOnARowShowsAgainForThatDeviceAfterARestart()
    {
        using (var form = StartWithDta())
        {
            // Comments belong to a row of that device; a row left without one reads back as an
            // empty string, not null.
            Cell(form, "dataGridViewIR", 2, "columnIRComment").Value = "door sensor";
            Cell(form, "dataGridViewHR", 1, "columnHRComment").Value = "kept low";
        }

        using (var form = StartWithDta())
        {
            Assert.Equal("door sensor", Cell(form, "dataGridViewIR", 2, "columnIRComment").Value);
            Assert.Equal("kept low", Cell(form, "dataGridViewHR", 1, "columnHRComment").Value);
            Assert.Equal("", Cell(form, "dataGridViewIR", 1, "columnIRComment").Value);
        }
    }

    [Fact]
    public void ACommentsFileThatCannotBeReadIsNotSavedOver()
    {
        string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), settings.AppDataFolder, "Comments.xml");
        // A bare & makes this text ill-formed XML, so reading the file fails.
        const string text = "<CommentsCollection><DevicesCollection><DeviceNode><Comments_IR>a & b</Comments_IR></DeviceNode></DevicesCollection></CommentsCollection>";
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        File.WriteAllText(file, text);

        using var form = StartWithDta();
        Cell(form, "dataGridViewIR", 2, "columnIRComment").Value = "door sensor";

        // Adding a comment afterwards must leave the file exactly as written and report the read
        // error in the status label.
        Assert.Equal(text, File.ReadAllText(file));
        Assert.StartsWith("Comments.xml: ", Find<Label>(form, "labelStatus").Text);
    }

    [Fact]
    public void CommentsSaveToABareFileNameInTheCurrentFolder()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "garraRa-tests-" + Guid.NewGuid().ToString("N"))).FullName;
        string previous = Environment.CurrentDirectory;
        Environment.CurrentDirectory = folder;
        try
        {
            // A file name with no folder part resolves against the current directory, which is
            // process-wide; the finally block restores it before the folder is removed.
            new CommentsContainer().Save("Comments.xml");
            Assert.True(File.Exists(Path.Combine(folder, "Comments.xml")));
        }
        finally
        {
            Environment.CurrentDirectory = previous;
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void ASavedConfigurationIsWrittenBackToADeviceOfThatType()
    {
        using (var form = StartWithDta())
        {
            // The saved configuration holds the set point as it was at save time, 20.0 °C, before
            // the change to 22.5.
            Find<Button>(form, "buttonSaveConfig").PerformClick();
            var setPoint = form.SelectedDevice!.Device.holdingRegistersTable[2];
            setPoint.Data = "22.5";
            form.WriteHoldingRegisters(setPoint);
            Assert.Equal("22.5 °C", setPoint.Data);
        }

        using (var form = StartWithDta())
        {
            // Restore on a new run writes that configuration back to the DTA, which then reads
            // 20.0 °C again.
            Find<Button>(form, "buttonRestoreConfig").PerformClick();
            Assert.Equal("20.0 °C", form.SelectedDevice!.Device.holdingRegistersTable[2].Data);
        }
    }

    [Fact]
    public void AHiddenRowAndAChangedDescriptionAreKeptAcrossARestart()
    {
        using (var form = StartWithDta())
        {
            Cell(form, "dataGridViewIR", 0, "columnIRName").Value = "Type code";
            // Unticking Show hides row 4. After the restart the grid binds only the first four
            // rows, the first with its new name.
            Cell(form, "dataGridViewIR", 4, "columnIRShow").Value = false;
        }

        using (var form = StartWithDta())
        {
            var rows = Find<DataGridView>(form, "dataGridViewIR").Rows.Cast<DataGridViewRow>();
            Assert.Equal(new[] { "Type code", "Firmware version", "Temperature input", "Analog input" },
                         rows.Select(r => ((InputRegister)r.DataBoundItem).Name));
        }
    }
}
