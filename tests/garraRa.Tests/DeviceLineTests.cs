/*
 * Drives MainForm against ModbusLine's port: scanning addresses, polling the selected device,
 * writing holding registers, auto-assigning addresses, pseudo-buttons, charts and the saved port.
 * WithDevice scans one address and selects the first entry, which starts the polling that later
 * steps read. Every form in a test shares that test's data folder, which Dispose removes.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using _garraRa;
using Garretor.UIControls.WinForms;
using Microsoft.Extensions.Options;
using ModbusDevice;
using Xunit;

namespace garraRa.Tests;

/// <summary>
/// MainForm's work on the device line against the Modbus device stand-in
/// (stubs/ModbusDevice/devices.json: a DTA at 1, an RXTHX at 2, two RSTHX sharing 10).
/// </summary>
public class DeviceLineTests : IDisposable
{
    /// <summary>
    /// A new folder name for each test instance, so saved preferences and data never carry between
    /// tests.
    /// </summary>
    private readonly IOptions<AppSettings> settings = Options.Create(new AppSettings { AppDataFolder = "garraRa-tests-" + Guid.NewGuid().ToString("N") });

    private MainForm NewForm(string portName)
    {
        var preferences = new PreferencesService(settings, Options.Create(new UserPreferences { PortName = portName, Timeout = 500 }));
        return new MainForm(preferences, settings);
    }

    public void Dispose()
    {
        // The data folder sits under the user's ApplicationData, named by AppDataFolder.
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), settings.Value.AppDataFolder);
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    /// <summary>
    /// A form that found the device at the address and selected it, which polls it.
    /// </summary>
    private MainForm WithDevice(ModbusLine line, byte address = 1)
    {
        var form = NewForm(line.PortName);
        form.FindDevices(address, address);
        Find<ListBox>(form, "listBoxDevices").SelectedIndex = 0;
        return form;
    }

    [Fact]
    public void PortThatCannotBeOpenedShowsTheClientStatus()
    {
        using var form = NewForm("/nonexistent/ttyGarraRa");

        // OpenLine reports failure through its result and the status label rather than by
        // throwing.
        Assert.False(form.OpenLine());

        Assert.StartsWith("Error opening /nonexistent/ttyGarraRa", Find<Label>(form, "labelStatus").Text);
    }

    [Fact]
    public void FindDevicesListsEachAnsweringAddressWithItsNamePictureAndIds()
    {
        using var line = new ModbusLine();
        using var form = NewForm(line.PortName);

        form.FindDevices(1, 10);

        var devices = Find<ListBox>(form, "listBoxDevices");
        // Each entry is the address right-aligned in three characters, two spaces, then the name.
        // Addresses 3–9 stay silent, and the two devices sharing 10 still make one entry.
        Assert.Equal(new[] { "  1  DTA", "  2  RXTHX", " 10  RSTHX" }, devices.Items.Cast<object>().Select(d => d.ToString()));
        devices.SelectedIndex = 0;
        // Selecting the entry fills SelectedDevice, the device picture and the two ID labels.
        Assert.Equal(new Version(1, 3), form.SelectedDevice!.Version!.FirmwareVersion);
        Assert.NotNull(Find<ModbusPanel>(form, "modbusPanelDevice").Image);
        Assert.Equal("3A0021004D50435320383734", Find<Label>(form, "labelUidUnified").Text);
        Assert.Equal("24110000420001000000", Find<Label>(form, "labelPidUnified").Text);
    }

    [Fact]
    public void ADrpuIsKnownByTheCodeItReports()
    {
        using var form = NewForm("/nonexistent/ttyGarraRa");

        // Its code lies in the 2100 block, between the DTECM's 2102 and the DIG-M's 2104.
        Assert.Equal("DRPU", GarretorDeviceList.GetDevice((DevType)2103)?.GetClosestVersion(new Version(1, 0))?.DeviceName);
        Assert.Equal(DevType.DEVICE_DRPU, (DevType)2103);
    }

    [Fact]
    public void PollDecodesTheRegistersDisablesRowsByConditionAndFillsSP()
    {
        using var line = new ModbusLine();
        using var form = WithDevice(line);

        var device = form.SelectedDevice!.Device;
        Assert.Equal("23.5 °C", device.inputRegistersTable[2].Data);
        Assert.Equal("Temperature input", device.holdingRegistersTable[0].Data);
        // The poll shows values with their units, and the profile's conditions disable row 3 while
        // row 2 stays enabled.
        Assert.False(device.inputRegistersTable[2].IsDisabled);
        Assert.True(device.inputRegistersTable[3].IsDisabled);
        // Polling also copies decoded values into SP's fields.
        Assert.Equal(23.5, SP.TempInput);
        Assert.Equal(26.0, SP.TempSetPoint2);
        Assert.Equal(1, SP.Mode);
    }

    [Fact]
    public void WrittenRegistersShowOnTheNextPollAndARefusedValueShowsItsMessage()
    {
        using var line = new ModbusLine();
        using var form = WithDevice(line);
        var rows = form.SelectedDevice!.Device.holdingRegistersTable;

        // Text is accepted with or without the unit, and 27 comes back formatted as 27.0 °C. Both
        // rows go out in one call.
        rows[2].Data = "21.5 °C";
        rows[3].Data = "27";
        form.WriteHoldingRegisters(rows[2], rows[3]);
        // Switching the first holding register to Analog input sets Mode to 2 after the next poll,
        // which also disables row 2 by its condition.
        rows[0].Data = "Analog input";
        form.WriteHoldingRegisters(rows[0]);
        form.Poll();

        Assert.Equal("21.5 °C", rows[2].Data);
        Assert.Equal("27.0 °C", rows[3].Data);
        Assert.Equal(2, SP.Mode);
        Assert.True(rows[2].IsDisabled);

        rows[4].Data = "150";
        form.WriteHoldingRegisters(rows[4]);
        // The device refuses 150 with Modbus exception 3, and the status label ends with its text.
        Assert.EndsWith("Exception 3: Invalid data value", Find<Label>(form, "labelStatus").Text);
    }

    [Fact]
    public void AssignIdsGivesEveryDeviceItsOwnAddressAndShowsTheTable()
    {
        using var line = new ModbusLine();
        using var form = NewForm(line.PortName);

        form.AssignIds();

        string table = Find<TextBox>(form, "textBoxAutoAssignment").Text;
        // AutoAssignment formats each expected line itself, without the trailing newline. Only its
        // presence in the table is checked, not its position.
        Assert.Contains(new AutoAssignment("3", "10", "3A0021004D50435320383736", "24110000440001000000", "RSTHX").ToTableString().TrimEnd('\n'), table);
        Assert.Contains(new AutoAssignment("4", "10", "3A0021004D50435320383737", "24110000450001000000", "RSTHX").ToTableString().TrimEnd('\n'), table);
        // After the assignment, a scan of 1–4 finds four devices: the pair that shared 10 now
        // answers at 3 and 4.
        form.FindDevices(1, 4);
        Assert.Equal(4, Find<ListBox>(form, "listBoxDevices").Items.Count);
    }

    [Fact]
    public void AGraphDeviceShowsTheGraphPseudoButtonWhichRunsItsHandler()
    {
        using var line = new ModbusLine();
        using var form = WithDevice(line);

        var button = Assert.Single(Find<FlowLayoutPanel>(form, "flowLayoutPanelPseudoButtons").Controls.Cast<Control>());
        Assert.Equal("Graph", button.Text);
        // The handler is reached through the index the device keeps in legacyVariables.
        PseudoButton.Click(form.SelectedDevice!.Device.legacyVariables.pseudoButtonIndexes.Single());

        // Its handler clicks the Graph button, which opens the DTA's chart.
        using var chart = Assert.Single(Application.OpenForms.OfType<ChartFormDTA>());
        chart.Close();
    }

    [Fact]
    public void AValueTypedIntoAHoldingRegisterOutlastsTheTimersPollUntilSetWritesIt()
    {
        using var line = new ModbusLine();
        using var form = WithDevice(line);
        var device = form.SelectedDevice!.Device;
        var setPoint = device.holdingRegistersTable[2];

        // Blanking the input row gives a sign that a timer poll has run.
        device.inputRegistersTable[2].Data = "";
        setPoint.Data = "80";
        // The timer's poll, once a second, rewrites the input registers.
        for (var end = DateTime.Now.AddSeconds(3); device.inputRegistersTable[2].Data == "" && DateTime.Now < end; Thread.Sleep(20))
            Application.DoEvents();

        Assert.Equal("23.5 °C", device.inputRegistersTable[2].Data);
        // The poll rewrote the input row but left the typed, unwritten 80 in place.
        Assert.Equal("80", setPoint.Data);
        form.WriteHoldingRegisters(setPoint);
        // Only the write sends 80, which the device refuses; 24 is then accepted and read back as
        // 24.0 °C.
        Assert.EndsWith("Exception 3: Invalid data value", Find<Label>(form, "labelStatus").Text);
        setPoint.Data = "24";
        form.WriteHoldingRegisters(setPoint);
        Assert.Equal("24.0 °C", setPoint.Data);
    }

    [Fact]
    public void TheChartsDrawTheSelectedDevicesSetPointsAndOutputLimits()
    {
        using var line = new ModbusLine();
        using (var form = WithDevice(line))
        using (var chart = form.OpenChart()!)
        {
            (double, double)[] Rows(string name, int first, int count) =>
                ((Chart)chart.Controls.Find(name, true)[0]).Series["DTA"].Points.Skip(first).Take(count).Select(p => (p.XValue, p.YValues[0])).ToArray();
            // Set points 20.0 and 26.0 °C, analog set points 30 and 70 %, outputs 45 and 100 %.
            Assert.Equal(new[] { (20.0, 45d), (26, 100) }, Rows("chartTemp", 2, 2));
            Assert.Equal(new[] { (30d, 45d), (70, 100) }, Rows("chartAnalog", 2, 2));
        }

        using (var form = WithDevice(line, 2))
        using (var chart = (ChartRoomSensors)form.OpenChart()!)
        {
            var curve = ((Chart)chart.Controls.Find("chartAnOut", true)[0]).Series[0].Points;
            // For the device at address 2, the first output's curve holds 15 at the low end and 85
            // at the high end.
            Assert.Equal(new[] { 15d, 15, 15, 85, 85 }, curve.Select(p => p.YValues[0]));
            ((Button)chart.Controls.Find("btnGraphAo2", true)[0]).PerformClick();
            // Calling the tick handler directly redraws at once instead of waiting for the timer.
            chart.tmrUpdate_Tick(this, EventArgs.Empty);
            Assert.Equal(new[] { 20d, 20, 20, 100, 100 }, curve.Select(p => p.YValues[0]));
        }
    }

    [Fact]
    public void ThePortThatOpensIsKeptForTheNextStart()
    {
        using var line = new ModbusLine();
        using (var form = NewForm("COM1"))
        {
            // Typing into the port box over the saved COM1 makes OpenLine use the line's port.
            Find<ComboBox>(form, "comboBoxPort").Text = line.PortName;
            Assert.True(form.OpenLine());
        }

        using var next = NewForm("COM1");
        var port = Find<ComboBox>(next, "comboBoxPort");
        // A successful open saves the port, so the next form on the same folder starts with it.
        // The list offers SerialPort.GetPortNames().
        Assert.Equal(line.PortName, port.Text);
        Assert.Equal(SerialPort.GetPortNames(), port.Items.Cast<string>());
    }
}
