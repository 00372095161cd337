/*
 * Opens MainForm with one device of a chosen type put straight into its device list, then asks it
 * for that device's chart window and reads the drawn series, axes and titles. Each test sets the
 * SP values the chart draws from before the form is built. Until pumps the message loop so the
 * chart's timers can pick up later changes. The chart first shows output 1; the Ao2 button and the
 * context menu switch what is drawn.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using _garraRa;
using Microsoft.Extensions.Options;
using Xunit;

namespace garraRa.Tests;

/// <summary>
/// The chart windows as MainForm opens them for the selected device, drawn from SP values set here.
/// </summary>
public class ChartTests
{
    /// <summary>
    /// A form whose device list holds one selected device of the type; its port is closed, so
    /// polling leaves SP as the test sets it.
    /// </summary>
    private static MainForm WithDevice(DevType type)
    {
        // A fresh data folder per form keeps saved preferences from other tests out.
        var settings = Options.Create(new AppSettings { AppDataFolder = "garraRa-tests-" + Guid.NewGuid().ToString("N") });
        var preferences = new PreferencesService(settings, Options.Create(new UserPreferences { PortName = "/nonexistent/ttyChart", Timeout = 100 }));
        var form = new MainForm(preferences, settings);
        var devices = (ListBox)form.Controls.Find("listBoxDevices", true)[0];
        // Added directly instead of found on the line; the version is the profile closest to 1.0.
        devices.Items.Add(new MainForm.LineDevice { Address = 2, Type = type, Version = GarretorDeviceList.GetDevice(type)!.GetClosestVersion(new Version(1, 0)) });
        devices.SelectedIndex = 0;
        return form;
    }

    private static Chart ChartOf(Form form, string name) => (Chart)form.Controls.Find(name, true)[0];

    /// <summary>Runs the window's timers until the condition holds, for up to 3 s.</summary>
    private static void Until(Func<bool> condition)
    {
        // DoEvents lets the WinForms timers fire on this thread. The condition is checked every 20
        // ms, and the final Assert turns a 3 s timeout into a failure.
        for (var end = DateTime.Now.AddSeconds(3); !condition() && DateTime.Now < end; Thread.Sleep(20))
            Application.DoEvents();
        Assert.True(condition());
    }

    private static (double X, double Y)[] Points(Series series) => series.Points.Select(p => (p.XValue, p.YValues[0])).ToArray();

    [Fact]
    public void ChartOfAPolledDeviceDrawsItsRangesAndFollowsItsLivePoint()
    {
        SP.Temp_RangeI = 1;
        SP.TEMP_Ranges[1, 0] = -20;
        SP.TEMP_Ranges[1, 1] = 45;
        SP.Temp_Level = 22.5;
        SP.AnOut1_Level = 60;
        SP.MinSpeed = 10;
        SP.MaxSpeed = 90;
        SP.MB_DirectControl = 0;
        using var form = WithDevice(DevType.DEVICE_RXTH);

        using var chart = (Form)form.OpenChart()!;

        var plot = ChartOf(chart, "chartAnOut");
        Assert.IsType<ChartRoomSensors>(chart);
        // A range below zero starts 10 lower, the axis ends one 10-step past the maximum.
        Assert.Equal(-30, plot.ChartAreas[0].AxisX.Minimum);
        Assert.Equal(55, plot.ChartAreas[0].AxisX.Maximum);
        // Min speed 10 runs flat from the axis start to the range minimum, then rises to max speed
        // 90 at the range maximum and stays flat to the axis end; the first point is doubled.
        Assert.Equal(new[] { (-30d, 10d), (-30, 10), (-20, 10), (45, 90), (55, 90) }, Points(plot.Series[0]));
        // The live point is (Temp_Level, AnOut1_Level).
        Assert.Equal((22.5, 60), Points(plot.Series[1])[0]);
        Assert.Equal("Ao1, [%]", plot.ChartAreas[0].AxisY.Title);

        SP.Temp_Level = 30;
        // Changed after opening, the value reaches the chart only through the chart's timer.
        Until(() => plot.Series[1].Points[0].XValue == 30);
    }

    [Fact]
    public void DtecmDrawsItsOutputLimitsReversed()
    {
        SP.AnOut_Mode_1 = 1;
        SP.Min_Out_AO_1 = 20;
        SP.Max_Out_AO_1 = 80;
        SP.MinSpeed = 0;
        SP.MaxSpeed = 100;
        SP.MB_DirectControl = 0;
        using var form = WithDevice(DevType.DEVICE_DTECM);

        using var chart = (Form)form.OpenChart()!;

        // Max_Out_AO_1 80 is drawn at the low end and Min_Out_AO_1 20 at the high end.
        Assert.Equal(new[] { 80d, 80, 80, 20, 20 }, ChartOf(chart, "chartAnOut").Series[0].Points.Select(p => p.YValues[0]));
    }

    [Fact]
    public void ADualPressureDeviceTitlesItsAxisWithPressure()
    {
        SP.DiffPressRange = 0;
        SP.DPrange_SPS[0, 0] = 0;
        SP.DPrange_SPS[0, 1] = 2000;
        SP.MB_DirectControl = 0;
        using var form = WithDevice(DevType.DEVICE_SPD_2K0);

        using var chart = (Form)form.OpenChart()!;

        Assert.Equal("DP, [Pa]", ChartOf(chart, "chartAnOut").ChartAreas[0].AxisX.Title);
    }

    [Fact]
    public void Ao2ShowsTheSecondOutput()
    {
        SP.RH_RangeI = 0;
        SP.RH_Ranges[0, 0] = 20;
        SP.RH_Ranges[0, 1] = 80;
        SP.RH_Level = 48;
        SP.AnOut2_Level = 30;
        SP.MinSpeed_2 = 0;
        SP.MaxSpeed_2 = 100;
        SP.MB_DirectControl_2 = 0;
        using var form = WithDevice(DevType.DEVICE_RXTH);
        using var chart = (Form)form.OpenChart()!;
        var plot = ChartOf(chart, "chartAnOut");

        ((Button)chart.Controls.Find("btnGraphAo2", true)[0]).PerformClick();

        // Ao2 switches to the RH range 20–80, MinSpeed_2/MaxSpeed_2 and AnOut2_Level.
        Until(() => plot.Series[1].Points[0].XValue == 48);
        Assert.Equal(30, plot.Series[1].Points[0].YValues[0]);
        Assert.Equal("Analog Output 2", chart.Controls.Find("lblTitle", true)[0].Text);
        Assert.Equal("Ao2, [%]", plot.ChartAreas[0].AxisY.Title);
        // A range starting at 20 gets no lower margin, unlike -20 becoming -30 above; the axis
        // still ends at 80 + 10 = 90.
        Assert.Equal(new[] { (20d, 0d), (20, 0), (20, 0), (80, 100), (90, 100) }, Points(plot.Series[0]));
    }

    [Fact]
    public void DtaMarkerFollowsSPAndTheMenuShowsWhatItSays()
    {
        SP.Mode = 2;
        SP.AnalogInput = 45;
        SP.AnalogOutput = 60;
        SP.Hysteresis = 1;
        SP.OffLevelON = 0;
        using var form = WithDevice(DevType.DEVICE_DTA);
        // Analog set point 1 at 30 %.
        form.SelectedDevice!.Device.holdingRegisters[7] = 30;
        using var chart = (Form)form.OpenChart()!;
        var analog = ChartOf(chart, "chartAnalog");
        var marker = analog.Series["Current position"];
        // Single throws if no item, or more than one, carries the text.
        ToolStripItem Menu(string text) => chart.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);

        // The marker is drawn at (AnalogInput, AnalogOutput).
        Until(() => marker.Points[0].XValue == 45);
        Assert.Equal(60, marker.Points[0].YValues[0]);
        Assert.Equal(System.Drawing.Color.Red, marker.Points[0].MarkerColor);
        Assert.False(analog.Series["Hysteresis"].Enabled);
        SP.AnalogInput = 70;
        Until(() => marker.Points[0].XValue == 70);

        Menu("Show Input").PerformClick();
        Until(() => marker.Label == "Ain = #VALX{0} %" && marker.IsValueShownAsLabel);
        Menu("Show Output").PerformClick();
        Until(() => marker.Label == "Aout = #VALY{0} %");
        Menu("Show Hysteresis").PerformClick();
        // The 5 % band: every step of the input curve starts 5 % further left, set point 1 at 25 %.
        Until(() => analog.Series["Hysteresis"].Enabled);
        Assert.Equal(25, analog.Series["Hysteresis"].Points[2].XValue);
        Menu("Hide Values").PerformClick();
        Until(() => marker.Label == "" && !marker.IsValueShownAsLabel);
    }
}
