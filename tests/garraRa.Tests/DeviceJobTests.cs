using System.Windows.Forms;
using _garraRa;
using Garretor.UIControls.WinForms;
using Microsoft.Extensions.Options;
using ModbusDevice;
using Xunit;

namespace garraRa.Tests;

/// <summary>
/// MainForm's device jobs against the Modbus device stand-in (stubs/ModbusDevice/devices.json:
/// a DTA at 1, an RXTHX at 2, two RSTHX sharing 10).
/// </summary>
public class DeviceJobTests
{
    private static MainForm NewForm(string portName)
    {
        var settings = Options.Create(new AppSettings { AppDataFolder = "garraRa-tests-" + Guid.NewGuid().ToString("N") });
        var preferences = new PreferencesService(settings, Options.Create(new UserPreferences { PortName = portName, Timeout = 500 }));
        return new MainForm(preferences, settings);
    }

    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    /// <summary>
    /// A form that found the DTA at address 1 and selected it, which polls it.
    /// </summary>
    private static MainForm WithDta(ModbusLine line)
    {
        var form = NewForm(line.PortName);
        form.FindDevices(1, 1);
        Find<ListBox>(form, "listBoxDevices").SelectedIndex = 0;
        return form;
    }

    [Fact]
    public void Job1_PortThatCannotBeOpenedShowsTheClientStatus()
    {
        using var form = NewForm("/nonexistent/ttyGarraRa");

        Assert.False(form.OpenLine());

        Assert.StartsWith("Error opening /nonexistent/ttyGarraRa", Find<Label>(form, "labelStatus").Text);
    }

    [Fact]
    public void Job2_FindDevicesListsEachAnsweringAddressWithItsNamePictureAndIds()
    {
        using var line = new ModbusLine();
        using var form = NewForm(line.PortName);

        form.FindDevices(1, 10);

        var devices = Find<ListBox>(form, "listBoxDevices");
        Assert.Equal(new[] { "  1  DTA", "  2  RXTHX", " 10  RSTHX" }, devices.Items.Cast<object>().Select(d => d.ToString()));
        devices.SelectedIndex = 0;
        Assert.Equal(new Version(1, 3), form.SelectedDevice!.Version!.FirmwareVersion);
        Assert.NotNull(Find<ModbusPanel>(form, "modbusPanelDevice").Image);
        Assert.Equal("3A0021004D50435320383734", Find<Label>(form, "labelUidUnified").Text);
        Assert.Equal("24110000420001000000", Find<Label>(form, "labelPidUnified").Text);
    }

    [Fact]
    public void Job3_PollDecodesTheRegistersDisablesRowsByConditionAndFillsSP()
    {
        using var line = new ModbusLine();
        using var form = WithDta(line);

        var device = form.SelectedDevice!.Device;
        Assert.Equal("23.5 °C", device.inputRegistersTable[2].Data);
        Assert.Equal("Temperature input", device.holdingRegistersTable[0].Data);
        Assert.False(device.inputRegistersTable[2].IsDisabled);
        Assert.True(device.inputRegistersTable[3].IsDisabled);
        Assert.Equal(23.5, SP.TempInput);
        Assert.Equal(26.0, SP.TempSetPoint2);
        Assert.Equal(1, SP.Mode);
    }

    [Fact]
    public void Job4_WrittenRegistersShowOnTheNextPollAndARefusedValueShowsItsMessage()
    {
        using var line = new ModbusLine();
        using var form = WithDta(line);
        var rows = form.SelectedDevice!.Device.holdingRegistersTable;

        rows[2].Data = "21.5 °C";
        rows[3].Data = "27";
        form.WriteHoldingRegisters(rows[2], rows[3]);
        rows[0].Data = "Analog input";
        form.WriteHoldingRegisters(rows[0]);
        form.Poll();

        Assert.Equal("21.5 °C", rows[2].Data);
        Assert.Equal("27.0 °C", rows[3].Data);
        Assert.Equal(2, SP.Mode);
        Assert.True(rows[2].IsDisabled);

        rows[4].Data = "150";
        form.WriteHoldingRegisters(rows[4]);
        Assert.EndsWith("Exception 3: Invalid data value", Find<Label>(form, "labelStatus").Text);
    }

    [Fact]
    public void Job5_AssignIdsGivesEveryDeviceItsOwnAddressAndShowsTheTable()
    {
        using var line = new ModbusLine();
        using var form = NewForm(line.PortName);

        form.AssignIds();

        string table = Find<TextBox>(form, "textBoxAutoAssignment").Text;
        Assert.Contains(new AutoAssignment("3", "10", "3A0021004D50435320383736", "24110000440001000000", "RSTHX").ToTableString().TrimEnd('\n'), table);
        Assert.Contains(new AutoAssignment("4", "10", "3A0021004D50435320383737", "24110000450001000000", "RSTHX").ToTableString().TrimEnd('\n'), table);
        form.FindDevices(1, 4);
        Assert.Equal(4, Find<ListBox>(form, "listBoxDevices").Items.Count);
    }

    [Fact]
    public void Job6_AGraphDeviceShowsTheGraphPseudoButtonWhichRunsItsHandler()
    {
        using var line = new ModbusLine();
        using var form = WithDta(line);

        var button = Assert.Single(Find<FlowLayoutPanel>(form, "flowLayoutPanelPseudoButtons").Controls.Cast<Control>());
        Assert.Equal("Graph", button.Text);
        PseudoButton.Click(form.SelectedDevice!.Device.legacyVariables.pseudoButtonIndexes.Single());

        // Its handler clicks the Graph button, which opens the DTA's chart.
        using var chart = Assert.Single(Application.OpenForms.OfType<ChartFormDTA>());
        chart.Close();
    }
}
