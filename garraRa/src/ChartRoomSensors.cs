/*
 * Draws a curve of output percentage against an input quantity and keeps it live. Callers fill the
 * public range, limit, channel and device-type properties, and ChartRoomSensors_Load turns them
 * into X axis bounds, output limits and a five-point curve bound to the first series. A 500 ms
 * timer tick copies fresh SP values into those same properties and into the current-value marker
 * of the second series, then reruns Load; the third series holds the two alert-limit lines, which
 * only the tick writes. Which SP fields are read depends on device type, then on channel number,
 * control mode, display mode or input-source selection, with AddTempV making the per-input choice
 * for one device type. The Ao buttons change only the channel and related properties, so the
 * redraw comes from the next tick, and caller values last only where no tick branch overwrites
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace _garraRa
{
    public partial class ChartRoomSensors : Form
    {

        /// <summary>
        /// Lower end of the span the X axis is built from. Load shifts a local copy 10 further down
        /// when it is negative and uses that copy both to derive the axis start and as the X of the
        /// second curve point. Many tick branches overwrite it from SP, usually with the same value
        /// they give _WorkRangeMin.
        /// </summary>
        public double _SensorRangeMin { get; set; } = 0;
        /// <summary>
        /// Upper end of that span. Load sets the axis maximum to this value plus one interval, e.g.
        /// 45 with interval 10 gives 55, and picks the interval from its distance to the shifted
        /// minimum.
        /// </summary>
        public double _SensorRangeMax { get; set; } = 0;
        /// <summary>
        /// X where the curve leaves its low output level, held in the third of the five curve
        /// points. Most tick branches make it equal to the sensor minimum, so the rising part
        /// starts at the lower end of the range.
        /// </summary>
        public double _WorkRangeMin { get; set; } = 0;
        /// <summary>
        /// X where the curve reaches _AnalogOutMax, held in the fourth curve point. Together with
        /// _WorkRangeMin it is printed in the control-range label on every Load run.
        /// </summary>
        public double _WorkRangeMax { get; set; } = 0;
        /// <summary>
        /// X of the first dotted alert line in the third series. Load never reads it; only the tick
        /// branches that end by rewriting Series[2] use it, and for other device types the series
        /// keeps its previous points.
        /// </summary>
        public double _AlertRangeMin { get; set; } = 0;
        /// <summary>
        /// X of the second dotted alert line, which is drawn from Y 0 to 100 like the first.
        /// </summary>
        public double _AlertRangeMax { get; set; } = 0;
        /// <summary>
        /// Y of the curve's flat low part, on the 0..100 Y axis that Load fixes. The DTECM tick
        /// branch can set it above _AnalogOutMax, and then the curve falls instead of rising.
        /// </summary>
        public int _AnalogOutMin { get; set; } = 0;
        /// <summary>
        /// Y of the curve's flat high part. If no Load switch, tick branch or button assigns the
        /// limits for a device type, both stay at their initial 0 and the curve is a flat line at
        /// 0.
        /// </summary>
        public int _AnalogOutMax { get; set; } = 0;
        /// <summary>
        /// Channel being drawn. It selects the per-channel SP fields in Load, the tick and the
        /// buttons, and goes into the title and the Y axis title; a value outside 1..3 matches none
        /// of the channel checks, so those fields are not reread.
        /// </summary>
        public int _ChannelNumber { get; set; }
        /// <summary>
        /// Only decides which Ao buttons are shown: 2 shows Ao1 and Ao2, 3 or more shows all three,
        /// and 1 or less hides them all.
        /// </summary>
        public int _ChannelsQuantity { get; set; }
        /// <summary>
        /// For the controller device group, the tick uses this value to pick the X quantity: 1
        /// temperature, 2 RH, 3 a type-dependent gas, 4 TVOC, 5 CO, 6 NO2. When it is 6, Load also
        /// prints the control range with one decimal even though the unit is ppm.
        /// </summary>
        public int _OutputControlMode { get; set; } = 0;
        /// <summary>
        /// Selects every device-specific branch in Load and in the tick. A type that appears in
        /// none of the switches still gets a redraw on each tick, but nothing is read from SP for
        /// it.
        /// </summary>
        public DevType _DevType { get; set; }
        /// <summary>
        /// When 0, Load draws the ramp between the output limits; any other value makes it draw a
        /// flat line at _OutputOverrideValue and show the override label. The RXMF tick branch and
        /// the buttons refresh it from SP.
        /// </summary>
        public int _OutputOverride { get; set; }
        /// <summary>
        /// Y of the flat line drawn while _OutputOverride is nonzero, on the same fixed 0..100 Y
        /// axis.
        /// </summary>
        public double _OutputOverrideValue { get; set; }
        /// <summary>
        /// Becomes the X axis title on every Load run; several tick branches and the buttons
        /// rewrite it between runs.
        /// </summary>
        public string _QuantityTitle { get; set; } = "";
        /// <summary>
        /// Unit suffix for the control-range label. When it is exactly "ppm", "ppb" or "m³/h" and
        /// the control mode is not 6, the limits print without decimals, e.g. 400 and 2000 give
        /// "Control Range: 400 ppm ‒ 2000 ppm".
        /// </summary>
        public string _Quantity { get; set; } = "";

        /// <summary>
        /// The five curve points, stored as rows of (X, Y). Every Load run refills all of them
        /// before copying them into ChartPoint objects. Row 0 never lies right of row 1, because
        /// the axis start is rounded down from the shifted minimum; the remaining rows run left to
        /// right only while shifted minimum ≤ work minimum ≤ work maximum ≤ axis maximum.
        /// </summary>
        double[,] List_Points = new double[5, 2];

        /// <summary>
        /// Width from the shifted minimum to _SensorRangeMax; its only use is choosing the
        /// interval.
        /// </summary>
        private double range;
        /// <summary>
        /// X axis grid step chosen from range. It also rounds the axis start down to a multiple of
        /// itself and pads the axis end by one step.
        /// </summary>
        private int interval;

        /// <summary>
        /// Row type for the data binding. Series[0] takes its values by the property names "X" and
        /// "Y", so renaming these properties breaks the member strings that Load sets.
        /// </summary>
        public class ChartPoint
        {
            public ChartPoint(double x, double y)
            {
                this.X = x;
                this.Y = y;
            }

            public double X { get; set; }
            public double Y { get; set; }
        }
        /// <summary>
        /// Only builds the controls. The chart is first laid out when the form's Load event or the
        /// first timer tick calls ChartRoomSensors_Load, so properties set before the form is shown
        /// are what that first run draws.
        /// </summary>
        public ChartRoomSensors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the whole chart from the current property values: the labels and button
        /// visibility, the X interval and bounds, the output limits by device type, the five curve
        /// points bound to Series[0], and a clamp that keeps the Series[1] marker inside the axis.
        /// It runs once from the Load event and again at the end of every tick, so it must work
        /// from the properties alone.
        /// </summary>
        private void ChartRoomSensors_Load(object sender, EventArgs e)
        {
            // With a single channel no buttons are shown; Ao1 and Ao2 appear together from two
            // channels on, and Ao3 from three. Because this reruns on every tick, a visibility
            // change made elsewhere is undone on the next tick.
            btnGraphAo1.Visible = _ChannelsQuantity > 1;
            btnGraphAo2.Visible = _ChannelsQuantity > 1;
            btnGraphAo3.Visible = _ChannelsQuantity > 2;

            // Default title, which the two checks below replace for their device types. Each run
            // starts again from this line, so a title set elsewhere lasts only until the next
            // tick.
            lblTitle.Text = "Analog Output " + _ChannelNumber.ToString();
            if (_DevType == DevType.DEVICE_VFSC9)
            {
                lblTitle.Text = "Output - PWM [%]";
            }
            if (_DevType == DevType.DEVICE_ODVCM_V3)
            {
                lblTitle.Text = "Output " + _ChannelNumber.ToString();
            }
            // Mode 6 is tested before the unit, so an NO2 range in ppm keeps one decimal: 0.2
            // prints as "0.2 ppm" where the next branch would print "0 ppm".
            if (_OutputControlMode == 6)
            {
                lblCtrlRange.Text = "Control Range: " + _WorkRangeMin.ToString("0.0 ") + _Quantity + " ‒ " + _WorkRangeMax.ToString("0.0 ") + _Quantity;
            }
            else if (_Quantity.Equals("ppm") || _Quantity.Equals("ppb") || _Quantity.Equals("m³/h"))
            {
                // The format "0 " rounds to a whole number and adds a space before the unit, so
                // 1999.6 m³/h prints as "2000 m³/h".
                lblCtrlRange.Text = "Control Range: " + _WorkRangeMin.ToString("0 ") + _Quantity + " ‒ " + _WorkRangeMax.ToString("0 ") + _Quantity;
            }
            else 
            {
                // Every other unit, including an empty one, gets one decimal: -20 and 45 with °C
                // print as "-20.0 °C ‒ 45.0 °C".
                lblCtrlRange.Text = "Control Range: " + _WorkRangeMin.ToString("0.0 ") + _Quantity + " ‒ " + _WorkRangeMax.ToString("0.0 ") + _Quantity;
            }          

            // For ranges reaching below zero, the left edge moves 10 further out: -20 becomes -30.
            // The shift goes to a copy, so every run starts from the caller's or the tick's value.
            double sensorRangeMin = _SensorRangeMin;
            if (sensorRangeMin < 0)
            {
                sensorRangeMin -= 10;
            }
            // Measured from the shifted copy, so -20..45 spans 75 rather than 65, and 0..100 spans
            // exactly 100; both get interval 10 below.
            range = _SensorRangeMax - sensorRangeMin;

            // The bounds are checked in ascending order and the first one that holds wins. A range
            // of exactly 100 takes 10 and 101 takes 20; zero, or a negative range when the maximum
            // is below the shifted minimum, passes the first test and gets 1. Anything over 100000
            // takes 25000.
            if (range <= 10) interval = 1;
            else if (range <= 100) interval = 10;
            else if (range <= 200) interval = 20;
            else if (range <= 500) interval = 50;
            else if (range <= 1000) interval = 100;
            else if (range <= 2000) interval = 200;
            else if (range <= 5000) interval = 500;
            else if (range <= 10000) interval = 1000;
            else if (range <= 25000) interval = 5000;
            else if (range <= 50000) interval = 10000;
            else if (range <= 100000) interval = 20000;
            else interval = 25000;

            // The interval is set through the area name while the bounds below use index 0. Both
            // refer to the designer's single area "ChartAreaOut".
            chartAnOut.ChartAreas["ChartAreaOut"].AxisX.Interval = interval;

            // The cast binds to sensorRangeMin before the division. Any fraction is dropped
            // first, then the integer division truncates toward zero: -25 with interval 10 gives
            // -2, and -20 after the multiply.
            int X_Start = (int)sensorRangeMin / interval;
            X_Start *= interval;

            // Truncation moves negative values up, so a start above the shifted minimum is stepped
            // down once: for a minimum of -25, the -20 from above becomes -30. Positive values
            // already round down, e.g. 370 with interval 50 gives 350, which is not above 370 and
            // stays.
            if (X_Start > sensorRangeMin) X_Start -= interval;

            // Rows 0 and 4 of the curve take these bounds, so the curve always spans the whole X
            // axis.
            chartAnOut.ChartAreas[0].AxisX.Minimum = X_Start;
            // _SensorRangeMax is a double, so this division is not truncated and the end is simply
            // the maximum plus one interval, not a multiple of it. For example, 45 with interval
            // 10 gives (4.5 + 1) × 10 = 55, and 2000 with 200 gives 2200. The unshifted maximum is
            // used here, unlike the start.
            chartAnOut.ChartAreas[0].AxisX.Maximum = ((_SensorRangeMax / interval) + 1) * interval;

            // Three independent switches run in order, and each assigns the output limits for the
            // types it lists. A type listed in two of them ends with the later one's values.
            // Because Load runs after every tick, these switches also replace limits that a tick
            // branch or a button set for the same types.
            switch (_DevType)
            {
                case DevType.DEVICE_RSMFX_V2:
                case DevType.DEVICE_RSTHX_V2:
                case DevType.DEVICE_DSTHX_V2:
                case DevType.DEVICE_DSMFX_V2:
                    // The channel picks which pair of SP speed fields becomes the limits. A
                    // channel outside 1..3 keeps the previous limits, and the casts drop any
                    // fraction.
                    if (_ChannelNumber == 1)
                    {
                        _AnalogOutMin = (int)SP.MinSpeed;
                        _AnalogOutMax = (int)SP.MaxSpeed;
                    }
                    if (_ChannelNumber == 2)
                    {
                        _AnalogOutMin = (int)SP.MinSpeed_2;
                        _AnalogOutMax = (int)SP.MaxSpeed_2;
                    }
                    if (_ChannelNumber == 3)
                    {
                        _AnalogOutMin = (int)SP.MinSpeed_3;
                        _AnalogOutMax = (int)SP.MaxSpeed_3;
                    }
                    break;
            }

            switch (_DevType)
            {
                case DevType.DEVICE_RSMFG_V3:
                case DevType.DEVICE_RSMFF_V3:
                case DevType.DEVICE_RSMFH_V3:
                case DevType.DEVICE_RSTHG_V3:
                case DevType.DEVICE_RSTHF_V3:
                case DevType.DEVICE_RSTHH_V3:
                case DevType.DEVICE_DSMFG_V3:
                case DevType.DEVICE_DSMFF_V3:
                case DevType.DEVICE_DSTHG_V3:
                case DevType.DEVICE_DSTHF_V3:
                case DevType.DEVICE_HPS_G_V2_1K0:
                case DevType.DEVICE_HPS_G_V2_2K0:
                case DevType.DEVICE_HPS_G_V2_4K0:
                case DevType.DEVICE_HPS_G_V2_10K:
                case DevType.DEVICE_HPS_F_V2_1K0:
                case DevType.DEVICE_HPS_F_V2_2K0:
                case DevType.DEVICE_HPS_F_V2_4K0:
                case DevType.DEVICE_HPS_F_V2_10K:
                case DevType.DEVICE_DPS_G_V2_1K0:
                case DevType.DEVICE_DPS_G_V2_2K0:
                case DevType.DEVICE_DPS_G_V2_4K0:
                case DevType.DEVICE_DPS_G_V2_10K:
                case DevType.DEVICE_DPS_F_V2_1K0:
                case DevType.DEVICE_DPS_F_V2_2K0:
                case DevType.DEVICE_DPS_F_V2_4K0:
                case DevType.DEVICE_DPS_F_V2_10K:
                case DevType.DEVICE_DPS_G_LP:
                case DevType.DEVICE_DPS_F_LP:
                case DevType.DEVICE_HPS_G_LP:
                case DevType.DEVICE_HPS_F_LP:
                case DevType.DEVICE_RSMFGB_V3:
                case DevType.DEVICE_RSMFFB_V3:
                case DevType.DEVICE_RSMFHB_V3:
                case DevType.DEVICE_RSMFG3_V3:
                case DevType.DEVICE_RSMFF3_V3:
                case DevType.DEVICE_RSMFH3_V3:
                case DevType.DEVICE_RSMFGB3_V3:
                case DevType.DEVICE_RSMFFB3_V3:
                case DevType.DEVICE_RSMFHB3_V3:
                case DevType.DEVICE_VFSC9:
                case DevType.DEVICE_RSMFX_V3:
                    // Fixed full scale for these types: the ramp runs from 0 to 100 on the Y axis.
                    _AnalogOutMin = 0;
                    _AnalogOutMax = 100;
                    break;
            }
            // Controller types take both limits from the AO1 speed fields whatever the channel.
            // DEVICE_RSMFX_V3 is also listed in the switch above, so the values here replace the
            // 0..100 it set there.
            switch (_DevType)
            {
                case DevType.DEVICE_RCMFG_V3:
                case DevType.DEVICE_RCMFF_V3:
                case DevType.DEVICE_RCMFH_V3:
                case DevType.DEVICE_RCCOG_V3:
                case DevType.DEVICE_RCCOF_V3:
                case DevType.DEVICE_RCCOH_V3:
                case DevType.DEVICE_RCVCG_V3:
                case DevType.DEVICE_RCVCF_V3:
                case DevType.DEVICE_RCVCH_V3:
                case DevType.DEVICE_DCMFG_V3:
                case DevType.DEVICE_DCMFF_V3:
                case DevType.DEVICE_DCCOG_V3:
                case DevType.DEVICE_DCCOF_V3:
                case DevType.DEVICE_DCVCG_V3:
                case DevType.DEVICE_DCVCF_V3:
                case DevType.DEVICE_FCTHG_V3:
                case DevType.DEVICE_FCTHF_V3:
                case DevType.DEVICE_FCTH8_V3:
                case DevType.DEVICE_FCMFG_V3:
                case DevType.DEVICE_FCMFF_V3:
                case DevType.DEVICE_FCMF8_V3:
                case DevType.DEVICE_FCCOG_V3:
                case DevType.DEVICE_FCCOF_V3:
                case DevType.DEVICE_FCCO8_V3:
                case DevType.DEVICE_FCVCG_V3:
                case DevType.DEVICE_FCVCF_V3:
                case DevType.DEVICE_FCVC8_V3:
                case DevType.DEVICE_FCMFGB_V3:
                case DevType.DEVICE_FCMFFB_V3:
                case DevType.DEVICE_FCMF8B_V3:
                case DevType.DEVICE_FCCOGB_V3:
                case DevType.DEVICE_FCCOFB_V3:
                case DevType.DEVICE_FCCO8B_V3:
                case DevType.DEVICE_FCVCGB_V3:
                case DevType.DEVICE_FCVCFB_V3:
                case DevType.DEVICE_FCVC8B_V3:
                case DevType.DEVICE_RCTHG_V3:
                case DevType.DEVICE_RCTHF_V3:
                case DevType.DEVICE_RCTHH_V3:
                case DevType.DEVICE_DCTHG_V3:
                case DevType.DEVICE_DCTHF_V3:
                case DevType.DEVICE_RCMFG3_V3:
                case DevType.DEVICE_RCMFF3_V3:
                case DevType.DEVICE_RCMFH3_V3:
                case DevType.DEVICE_FCMFG3_V3:
                case DevType.DEVICE_FCMFF3_V3:
                case DevType.DEVICE_FCMF83_V3:
                case DevType.DEVICE_FCMFGB3_V3:
                case DevType.DEVICE_FCMFFB3_V3:
                case DevType.DEVICE_FCMF8B3_V3:
                case DevType.DEVICE_RSMFX_V3:

                    _AnalogOutMin = (int)SP.MinSpeed_AO1;
                    _AnalogOutMax = (int)SP.MaxSpeed_AO1;

                    break;
            }

            // Any nonzero flag counts as override here, while the buttons load the override value
            // and show the label only when the flag is exactly 1.
            if (_OutputOverride == 0)
            {
                // The ramp is flat at _AnalogOutMin from the axis start, through the shifted
                // sensor minimum, to _WorkRangeMin. It then climbs straight to _AnalogOutMax at
                // _WorkRangeMax and stays flat to the axis end. For -20..45 with limits 0 and 100,
                // the points are (-30,0), (-30,0), (-20,0), (45,100), (55,100).
                List_Points[0, 0] = chartAnOut.ChartAreas[0].AxisX.Minimum;
                List_Points[0, 1] = _AnalogOutMin;
                // Row 1 uses the shifted local copy, not _SensorRangeMin, so for a negative range
                // it lies left of _WorkRangeMin even when both properties hold the same value.
                List_Points[1, 0] = sensorRangeMin;
                List_Points[1, 1] = _AnalogOutMin;
                List_Points[2, 0] = _WorkRangeMin;
                List_Points[2, 1] = _AnalogOutMin;
                List_Points[3, 0] = _WorkRangeMax;
                List_Points[3, 1] = _AnalogOutMax;
                List_Points[4, 0] = chartAnOut.ChartAreas[0].AxisX.Maximum;
                List_Points[4, 1] = _AnalogOutMax;

                // Hiding the label here is what clears one shown by a button once the override
                // flag is back to 0.
                lblAnOutOverride.Visible = false;
            }
            else
            {
                lblAnOutOverride.Visible = true;

                // Same five X positions as the ramp, all at the override value, so the line is
                // horizontal. A value outside 0..100 lies outside the fixed Y axis.
                List_Points[0, 0] = chartAnOut.ChartAreas[0].AxisX.Minimum;
                List_Points[0, 1] = _OutputOverrideValue;
                List_Points[1, 0] = sensorRangeMin;
                List_Points[1, 1] = _OutputOverrideValue;
                List_Points[2, 0] = _WorkRangeMin;
                List_Points[2, 1] = _OutputOverrideValue;
                List_Points[3, 0] = _WorkRangeMax;
                List_Points[3, 1] = _OutputOverrideValue;
                List_Points[4, 0] = chartAnOut.ChartAreas[0].AxisX.Maximum;
                List_Points[4, 1] = _OutputOverrideValue;
            }
            // An X of exactly 0 becomes 0.00001, but only in the first three rows; rows 3 and 4
            // keep a 0. For a 0..100 sensor and work range the axis starts at 0, so rows 0, 1 and
            // 2 all become 0.00001.
            if (List_Points[0, 0] == 0) List_Points[0, 0] = 0.00001;
            if (List_Points[1, 0] == 0) List_Points[1, 0] = 0.00001;
            if (List_Points[2, 0] == 0) List_Points[2, 0] = 0.00001;

            // _QuantityTitle starts as an empty string, so the designer's axis title is replaced
            // on the first run unless the caller or a tick has set a title.
            chartAnOut.ChartAreas["ChartAreaOut"].AxisX.Title = _QuantityTitle;
            // Fixed at 0..100 in steps of 20, which overrides the designer's maximum of 105. The
            // alert lines are drawn between these same Y values.
            chartAnOut.ChartAreas[0].AxisY.Minimum = 0;
            chartAnOut.ChartAreas[0].AxisY.Maximum = 100;
            chartAnOut.ChartAreas["ChartAreaOut"].AxisY.Interval = 20;
            // The Y title carries the channel number, e.g. "Ao2, [%]", except for DEVICE_VFSC9
            // just below.
            chartAnOut.ChartAreas["ChartAreaOut"].AxisY.Title = "Ao" + _ChannelNumber.ToString() + ", [%]";

            if (_DevType == DevType.DEVICE_VFSC9)
            {
                chartAnOut.ChartAreas["ChartAreaOut"].AxisY.Title = "Out [%]";
            }

            // A fresh list on each run, so the binding never sees rows from an earlier run.
            List<ChartPoint> data = new List<ChartPoint>();

            // List_Points.Length counts all ten cells of the 5×2 array, so halving it gives the
            // five rows.
            for (int i = 0; i < List_Points.Length / 2; i++)
            {
                data.Add(new ChartPoint(List_Points[i, 0], List_Points[i, 1]));
            }

            // Only Series[0] is given value members, so it is the series filled from this list.
            // Series[1] and Series[2] keep the points the tick writes into them one by one.
            chartAnOut.DataSource = data;
            chartAnOut.Series[0].XValueMember = "X";
            chartAnOut.Series[0].YValueMembers = "Y";

            // Keeps the current-value marker inside the axis by setting its X just inside the
            // nearer bound: with an axis of -30..55, a reading of 60 is drawn at 54.99999 and one
            // of -40 at -29.99999. Only X is clamped; the Y value the tick wrote is left as it is.
            if (chartAnOut.Series[1].Points[0].XValue < chartAnOut.ChartAreas[0].AxisX.Minimum)
            {
                chartAnOut.Series[1].Points[0].XValue = chartAnOut.ChartAreas[0].AxisX.Minimum + 0.00001;
            }    
            if (chartAnOut.Series[1].Points[0].XValue > chartAnOut.ChartAreas[0].AxisX.Maximum)
            {
                chartAnOut.Series[1].Points[0].XValue = chartAnOut.ChartAreas[0].AxisX.Maximum - 0.00001;
            }

            // The rows in data reach Series[0] only through this call, after the source and
            // members above are set.
            chartAnOut.DataBind();
        }

        /// <summary>
        /// Runs every 500 ms, since the designer enables the timer with that interval. It copies
        /// the latest SP values into the Series[1] marker (Y from an output-level field, X from the
        /// field for the quantity on the X axis) and into the range, limit and title properties,
        /// chosen by device type and then by channel, mode or source selection. Types with no case
        /// here get only the Load rerun at the end.
        /// </summary>
        public void tmrUpdate_Tick(object sender, EventArgs e)
        {

            switch (_DevType)
            {
                // Only the marker is updated. Ranges and titles stay as the caller left them, and
                // Load sets this type's output limits to 0..100.
                case DevType.DEVICE_VFSC9:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.OutVoltageIR;
                    chartAnOut.Series[1].Points[0].XValue = SP.AnalogInput;

                    break;
                // The output level comes from the channel's own field, and AddTempV sets the X
                // side from the input assigned to that output.
                case DevType.DEVICE_DTECM:
                    switch (_ChannelNumber)
                    {
                        case 1:
                            chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                            // Mode 0 keeps the minimum below the maximum; any other mode swaps the
                            // pair, so Load's ramp starts at the high value and ends at the low
                            // one, drawing a falling line. None of Load's switches lists this
                            // type, so the swap reaches the drawing.
                            if (SP.AnOut_Mode_1 == 0)
                            {
                                _AnalogOutMin = (int)SP.Min_Out_AO_1;
                                _AnalogOutMax = (int)SP.Max_Out_AO_1;
                            }
                            else
                            {
                                _AnalogOutMin = (int)SP.Max_Out_AO_1;
                                _AnalogOutMax = (int)SP.Min_Out_AO_1;
                            }
                            // AddTempV takes a zero-based input index, 0..3 for inputs 1..4, and
                            // sets X, the ranges and the titles; any other index leaves them as
                            // they were.
                            AddTempV(SP.AnOut_AssignedInput_1);
                            break;
                        case 2:
                            chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut2_Level;
                            if (SP.AnOut_Mode_2 == 0)
                            {
                                _AnalogOutMin = (int)SP.Min_Out_AO_2;
                                _AnalogOutMax = (int)SP.Max_Out_AO_2;
                            }
                            else
                            {
                                _AnalogOutMin = (int)SP.Max_Out_AO_2;
                                _AnalogOutMax = (int)SP.Min_Out_AO_2;
                            }
                            AddTempV(SP.AnOut_AssignedInput_2);
                            break;
                        case 3:
                            chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut3_Level;
                            if (SP.AnOut_Mode_3 == 0)
                            {
                                _AnalogOutMin = (int)SP.Min_Out_AO_3;
                                _AnalogOutMax = (int)SP.Max_Out_AO_3;
                            }
                            else
                            {
                                _AnalogOutMin = (int)SP.Max_Out_AO_3;
                                _AnalogOutMax = (int)SP.Min_Out_AO_3;
                            }
                            AddTempV(SP.AnOut_AssignedInput_3);
                            break;
                    }
                    break;
                // The sensor span is fixed at 0..100, while the work range comes from a row of
                // SP.RH_Ranges, so the ramp can cover only part of the axis with flat parts on
                // either side.
                case DevType.DEVICE_RXH:
                case DevType.DEVICE_RSH:
                case DevType.DEVICE_DXH:
                case DevType.DEVICE_DSH:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.RH_Level;

                    _SensorRangeMin = 0;
                    _SensorRangeMax = 100;
                    _WorkRangeMin = SP.RH_Ranges[SP.RH_RangeI, 0];
                    _WorkRangeMax = SP.RH_Ranges[SP.RH_RangeI, 1];
                    break;
                // Sensor and work range come from the same table row, so the rising part spans the
                // whole sensor range and the curve is flat only in the padding Load adds at each
                // end.
                case DevType.DEVICE_RXC:
                case DevType.DEVICE_RSC:
                case DevType.DEVICE_DXC:
                case DevType.DEVICE_DSC:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.CO2_Level;

                    _SensorRangeMin = SP.CO2_Ranges[SP.CO2_RangeI, 0];
                    _SensorRangeMax = SP.CO2_Ranges[SP.CO2_RangeI, 1];
                    _WorkRangeMin = SP.CO2_Ranges[SP.CO2_RangeI, 0];
                    _WorkRangeMax = SP.CO2_Ranges[SP.CO2_RangeI, 1];
                    break;
                // Same pattern as above, using the air-quality table and reading.
                case DevType.DEVICE_RXQ:
                case DevType.DEVICE_RSQ:
                case DevType.DEVICE_DXQ:
                case DevType.DEVICE_DSQ:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.AQ_Level;

                    _SensorRangeMin = SP.AQ_Ranges[SP.AQ_RangeI, 0];
                    _SensorRangeMax = SP.AQ_Ranges[SP.AQ_RangeI, 1];
                    _WorkRangeMin = SP.AQ_Ranges[SP.AQ_RangeI, 0];
                    _WorkRangeMax = SP.AQ_Ranges[SP.AQ_RangeI, 1];
                    break;
                // Same pattern with the temperature table; a negative minimum there gets the
                // 10-unit shift in Load.
                case DevType.DEVICE_RXT:
                case DevType.DEVICE_RST:
                case DevType.DEVICE_DXT:
                case DevType.DEVICE_DST:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level;

                    _SensorRangeMin = SP.TEMP_Ranges[SP.Temp_RangeI, 0];
                    _SensorRangeMax = SP.TEMP_Ranges[SP.Temp_RangeI, 1];
                    _WorkRangeMin = SP.TEMP_Ranges[SP.Temp_RangeI, 0];
                    _WorkRangeMax = SP.TEMP_Ranges[SP.Temp_RangeI, 1];
                    break;
                // Channel 1 draws temperature and channel 2 draws RH, each against its own output
                // level; any other channel updates nothing here.
                case DevType.DEVICE_RXTH:
                case DevType.DEVICE_RSTH:
                case DevType.DEVICE_DXTH:
                case DevType.DEVICE_DSTH:
                    if (_ChannelNumber == 1)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level;

                        _SensorRangeMin = SP.TEMP_Ranges[SP.Temp_RangeI, 0];
                        _SensorRangeMax = SP.TEMP_Ranges[SP.Temp_RangeI, 1];
                        _WorkRangeMin = SP.TEMP_Ranges[SP.Temp_RangeI, 0];
                        _WorkRangeMax = SP.TEMP_Ranges[SP.Temp_RangeI, 1];
                    }
                    else if (_ChannelNumber == 2)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut2_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.RH_Level;

                        _SensorRangeMin = SP.RH_Ranges[SP.RH_RangeI, 0];
                        _SensorRangeMax = SP.RH_Ranges[SP.RH_RangeI, 1];
                        _WorkRangeMin = SP.RH_Ranges[SP.RH_RangeI, 0];
                        _WorkRangeMax = SP.RH_Ranges[SP.RH_RangeI, 1];
                    }
                    break;
                // Like the group above, with CO2 added on channel 3 and the override flag and
                // value also read per channel.
                case DevType.DEVICE_RXMF:
                case DevType.DEVICE_RSMF:
                case DevType.DEVICE_DXMF:
                case DevType.DEVICE_DSMF:
                    if (_ChannelNumber == 1)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level;

                        _SensorRangeMin = SP.TEMP_Ranges[SP.Temp_RangeI, 0];
                        _SensorRangeMax = SP.TEMP_Ranges[SP.Temp_RangeI, 1];
                        _WorkRangeMin = SP.TEMP_Ranges[SP.Temp_RangeI, 0];
                        _WorkRangeMax = SP.TEMP_Ranges[SP.Temp_RangeI, 1];

                        // These types read the override flag and value per channel from the device
                        // on each call, so Load switches between ramp and flat line as the flag
                        // changes.
                        _OutputOverride = SP.MB_DirectControl;
                        _OutputOverrideValue = (double)SP.Voverride_Out_1;
                    }
                    else if (_ChannelNumber == 2)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut2_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.RH_Level;

                        _SensorRangeMin = SP.RH_Ranges[SP.RH_RangeI, 0];
                        _SensorRangeMax = SP.RH_Ranges[SP.RH_RangeI, 1];
                        _WorkRangeMin = SP.RH_Ranges[SP.RH_RangeI, 0];
                        _WorkRangeMax = SP.RH_Ranges[SP.RH_RangeI, 1];

                        _OutputOverride = SP.MB_DirectControl_2;
                        _OutputOverrideValue = (double)SP.Voverride_Out_2;
                    }
                    else if (_ChannelNumber == 3)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut3_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.CO2_Level;

                        _SensorRangeMin = SP.CO2_Ranges[SP.CO2_RangeI, 0];
                        _SensorRangeMax = SP.CO2_Ranges[SP.CO2_RangeI, 1];
                        _WorkRangeMin = SP.CO2_Ranges[SP.CO2_RangeI, 0];
                        _WorkRangeMax = SP.CO2_Ranges[SP.CO2_RangeI, 1];

                        _OutputOverride = SP.MB_DirectControl_3;
                        _OutputOverrideValue = (double)SP.Voverride_Out_3;
                    }
                    break;
                // Large group keyed by channel: 1 is temperature, 2 is RH, and 3 is a quantity
                // chosen by a type sublist and, for some sublists, by SP.InputSourceSelection_3.
                // Every channel path ends by redrawing the alert lines from _AlertRangeMin and
                // _AlertRangeMax.
                case DevType.DEVICE_RSMFX_V2:
                case DevType.DEVICE_RSTHX_V2:
                case DevType.DEVICE_DSTHX_V2:
                case DevType.DEVICE_DSMFX_V2:
                case DevType.DEVICE_ODCOM_V3:
                case DevType.DEVICE_ODVCM_V3:
                case DevType.DEVICE_DSMFX_TRX:
                case DevType.DEVICE_RSMFG_V3:
                case DevType.DEVICE_RSMFF_V3:
                case DevType.DEVICE_RSMFH_V3:
                case DevType.DEVICE_RSTHG_V3:
                case DevType.DEVICE_RSTHF_V3:
                case DevType.DEVICE_RSTHH_V3:
                case DevType.DEVICE_RSCOG_V3:
                case DevType.DEVICE_RSCOF_V3:
                case DevType.DEVICE_RSCOH_V3:
                case DevType.DEVICE_RSVCG_V3:
                case DevType.DEVICE_RSVCF_V3:
                case DevType.DEVICE_RSVCH_V3:
                case DevType.DEVICE_DSMFG_V3:
                case DevType.DEVICE_DSMFF_V3:
                case DevType.DEVICE_DSTHG_V3:
                case DevType.DEVICE_DSTHF_V3:
                case DevType.DEVICE_DSCOG_V3:
                case DevType.DEVICE_DSCOF_V3:
                case DevType.DEVICE_DSVCG_V3:
                case DevType.DEVICE_DSVCF_V3:
                case DevType.DEVICE_DSMHG_V3:
                case DevType.DEVICE_DSMHF_V3:
                case DevType.DEVICE_RSTHF_O3:
                case DevType.DEVICE_RSTHG_O3:
                case DevType.DEVICE_RSTHH_O3:
                case DevType.DEVICE_DSTHF_O3:
                case DevType.DEVICE_DSTHG_O3:
                case DevType.DEVICE_RSMFGB_V3:
                case DevType.DEVICE_RSMFFB_V3:
                case DevType.DEVICE_RSMFHB_V3:
                case DevType.DEVICE_RSVCGB_V3:
                case DevType.DEVICE_RSVCFB_V3:
                case DevType.DEVICE_RSVCHB_V3:
                case DevType.DEVICE_RSCOGB_V3:
                case DevType.DEVICE_RSCOFB_V3:
                case DevType.DEVICE_RSCOHB_V3:
                case DevType.DEVICE_RSMFG3_V3:
                case DevType.DEVICE_RSMFF3_V3:
                case DevType.DEVICE_RSMFH3_V3:
                case DevType.DEVICE_RSMFGB3_V3:
                case DevType.DEVICE_RSMFFB3_V3:
                case DevType.DEVICE_RSMFHB3_V3:
                case DevType.DEVICE_RSMFX_V3:

                    // Channels 1 and 2 here do not set _QuantityTitle or _Quantity, so the title
                    // and unit from the caller or from the last button click remain.
                    if (_ChannelNumber == 1)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level;

                        // Casting to int drops any fraction before the value reaches the double
                        // property, e.g. -20.5 becomes -20.
                        _SensorRangeMin = (int)SP.Custom_Temp_Range_Min;
                        _SensorRangeMax = (int)SP.Custom_Temp_Range_Max;
                        _WorkRangeMin = (int)SP.Custom_Temp_Range_Min;
                        _WorkRangeMax = (int)SP.Custom_Temp_Range_Max;
                        _AlertRangeMin = (int)SP.Custom_Temp_Alert_Min;
                        _AlertRangeMax = (int)SP.Custom_Temp_Alert_Max;
                        // Only the O3 types take their output limits from the speed fields here.
                        // The other types in this case get theirs from Load's switches or keep the
                        // previous ones.
                        if (_DevType.IsOneOf(DevType.DEVICE_RSTHF_O3, DevType.DEVICE_RSTHG_O3, DevType.DEVICE_RSTHH_O3, DevType.DEVICE_DSTHF_O3, DevType.DEVICE_DSTHG_O3))
                        {
                            _AnalogOutMin = (int)SP.MinSpeed;
                            _AnalogOutMax = (int)SP.MaxSpeed;
                        }
                    }
                    else if (_ChannelNumber == 2)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut2_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.RH_Level;

                        _SensorRangeMin = (int)SP.Custom_RH_Range_Min;
                        _SensorRangeMax = (int)SP.Custom_RH_Range_Max;
                        _WorkRangeMin = (int)SP.Custom_RH_Range_Min;
                        _WorkRangeMax = (int)SP.Custom_RH_Range_Max;
                        _AlertRangeMin = (int)SP.Custom_RH_Alert_Min;
                        _AlertRangeMax = (int)SP.Custom_RH_Alert_Max;
                        if (_DevType.IsOneOf(DevType.DEVICE_RSTHF_O3, DevType.DEVICE_RSTHG_O3, DevType.DEVICE_RSTHH_O3, DevType.DEVICE_DSTHF_O3, DevType.DEVICE_DSTHG_O3))
                        {
                            _AnalogOutMin = (int)SP.MinSpeed_2;
                            _AnalogOutMax = (int)SP.MaxSpeed_2;
                        }
                            
                    }
                    else if (_ChannelNumber == 3)
                    {
                        // Channel 3 tests the type sublists in order. A type in none of the three
                        // lists falls through to the final else and is drawn as CO2.
                        if (_DevType.IsOneOf(DevType.DEVICE_RSCOG_V3, DevType.DEVICE_RSCOF_V3, DevType.DEVICE_RSCOH_V3, DevType.DEVICE_RSCOGB_V3, DevType.DEVICE_RSCOFB_V3, DevType.DEVICE_RSCOHB_V3, DevType.DEVICE_DSCOF_V3, DevType.DEVICE_DSCOG_V3))
                        {
                            // Selection 0 draws CO against the fourth output level; any other
                            // value draws NO2 against the fifth.
                            if (SP.InputSourceSelection_3 == 0)
                            {
                                chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut4_Level;
                                chartAnOut.Series[1].Points[0].XValue = SP.CO_Level;

                                _SensorRangeMin = SP.Custom_CO_Range_Min;
                                _SensorRangeMax = SP.Custom_CO_Range_Max;
                                _WorkRangeMin = SP.Custom_CO_Range_Min;
                                _WorkRangeMax = SP.Custom_CO_Range_Max;
                                _AlertRangeMin = SP.Custom_CO_Alert_Min;
                                _AlertRangeMax = SP.Custom_CO_Alert_Max;

                                _QuantityTitle = "CO, [ppm]";
                                _Quantity = "ppm";
                            }
                            else
                            {
                                chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut5_Level;
                                chartAnOut.Series[1].Points[0].XValue = SP.NO2_Level;

                                _SensorRangeMin = (double)SP.Custom_NO2_Range_Min;
                                _SensorRangeMax = (double)SP.Custom_NO2_Range_Max;
                                _WorkRangeMin = (double)SP.Custom_NO2_Range_Min;
                                _WorkRangeMax = (double)SP.Custom_NO2_Range_Max;
                                _AlertRangeMin = (double)SP.Custom_NO2_Alert_Min;
                                _AlertRangeMax = (double)SP.Custom_NO2_Alert_Max;

                                _QuantityTitle = "NO₂, [ppm]";
                                _Quantity = "ppm";
                            }
                        }
                        else if (_DevType.IsOneOf(DevType.DEVICE_RSVCG_V3, DevType.DEVICE_RSVCF_V3, DevType.DEVICE_RSVCH_V3, DevType.DEVICE_RSVCGB_V3, DevType.DEVICE_RSVCFB_V3, DevType.DEVICE_RSVCHB_V3, DevType.DEVICE_DSVCF_V3, DevType.DEVICE_DSVCG_V3))
                        {
                            // Selection 0 draws CO2 against the third output level; any other
                            // value draws TVOC against the fourth.
                            if (SP.InputSourceSelection_3 == 0)
                            {
                                chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut3_Level;
                                chartAnOut.Series[1].Points[0].XValue = SP.CO2_Level;

                                _SensorRangeMin = SP.Custom_CO2_Range_Min;
                                _SensorRangeMax = SP.Custom_CO2_Range_Max;
                                _WorkRangeMin = SP.Custom_CO2_Range_Min;
                                _WorkRangeMax = SP.Custom_CO2_Range_Max;
                                _AlertRangeMin = SP.Custom_CO2_Alert_Min;
                                _AlertRangeMax = SP.Custom_CO2_Alert_Max;

                                _QuantityTitle = "CO₂, [ppm]";
                                _Quantity = "ppm";
                            }
                            else
                            {
                                chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut4_Level;
                                chartAnOut.Series[1].Points[0].XValue = SP.TVOC_Level;

                                _SensorRangeMin = SP.Custom_TVOC_Range_Min;
                                _SensorRangeMax = SP.Custom_TVOC_Range_Max;
                                _WorkRangeMin = SP.Custom_TVOC_Range_Min;
                                _WorkRangeMax = SP.Custom_TVOC_Range_Max;
                                _AlertRangeMin = SP.Custom_TVOC_Alert_Min;
                                _AlertRangeMax = SP.Custom_TVOC_Alert_Max;

                                _QuantityTitle = "TVOC, [ppb]";
                                _Quantity = "ppb";
                            }
                        }
                        else if(_DevType.IsOneOf(DevType.DEVICE_RSTHF_O3, DevType.DEVICE_RSTHG_O3, DevType.DEVICE_RSTHH_O3, DevType.DEVICE_DSTHF_O3, DevType.DEVICE_DSTHG_O3))
                        {

                            // The O3 types fix the output level and limits first. Selection 1 or 2
                            // then picks temperature or RH with the second set of custom ranges,
                            // and any other value blanks the chart.
                            chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut3_Level;

                            _AnalogOutMin = (int)SP.MinSpeed_3;
                            _AnalogOutMax = (int)SP.MaxSpeed_3;

                            if (SP.InputSourceSelection_3 == 1)
                            {
                                chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level;

                                _SensorRangeMin = (int)SP.Custom_Temp_Range_Min_2;
                                _SensorRangeMax = (int)SP.Custom_Temp_Range_Max_2;
                                _WorkRangeMin = (int)SP.Custom_Temp_Range_Min_2;
                                _WorkRangeMax = (int)SP.Custom_Temp_Range_Max_2;

                                _AlertRangeMin = (int)SP.Custom_Temp_Alert_Min_2;
                                _AlertRangeMax = (int)SP.Custom_Temp_Alert_Max_2;

                                _QuantityTitle = "Temp, [°C]";
                                _Quantity = "°C";
                            }
                            else if (SP.InputSourceSelection_3 == 2)
                            {
                                chartAnOut.Series[1].Points[0].XValue = SP.RH_Level;

                                _SensorRangeMin = (int)SP.Custom_RH_Range_Min_2;
                                _SensorRangeMax = (int)SP.Custom_RH_Range_Max_2;
                                _WorkRangeMin = (int)SP.Custom_RH_Range_Min_2;
                                _WorkRangeMax = (int)SP.Custom_RH_Range_Max_2;

                                _AlertRangeMin = (int)SP.Custom_RH_Alert_Min_2;
                                _AlertRangeMax = (int)SP.Custom_RH_Alert_Max_2;

                                _QuantityTitle = "RH, [%]";
                                _Quantity = "%";
                            }
                            else
                            {
                                // With every range at 0, Load gets a range of 0 and so interval 1,
                                // giving an axis of 0..1 from (0/1 + 1) × 1. The marker sits at X
                                // 0 and the axis title reads "Off"; with override off, the curve
                                // rises at X 0 and runs at the upper limit to 1.
                                chartAnOut.Series[1].Points[0].XValue = 0;

                                _SensorRangeMin = 0;
                                _SensorRangeMax = 0;
                                _WorkRangeMin = 0;
                                _WorkRangeMax = 0;

                                _AlertRangeMin = 0;
                                _AlertRangeMax = 0;
                                _QuantityTitle = "Off";
                                _Quantity = "";
                            }
                        }
                        else
                        {

                            // Any other type on channel 3 draws CO2 against the third output
                            // level.
                            chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut3_Level;
                            chartAnOut.Series[1].Points[0].XValue = SP.CO2_Level;

                            _SensorRangeMin = SP.Custom_CO2_Range_Min;
                            _SensorRangeMax = SP.Custom_CO2_Range_Max;
                            _WorkRangeMin = SP.Custom_CO2_Range_Min;
                            _WorkRangeMax = SP.Custom_CO2_Range_Max;
                            _AlertRangeMin = SP.Custom_CO2_Alert_Min;
                            _AlertRangeMax = SP.Custom_CO2_Alert_Max;

                            _QuantityTitle = "CO₂, [ppm]";
                            _Quantity = "ppm";
                        }
                    }


                    // The alert series is a line through four points in this order: up the lower
                    // limit from 0 to 100, down across to the bottom of the upper limit, then up
                    // again. The chart draws each segment in the style of the point it ends at;
                    // the designer gives the second and fourth points a dotted border of width 3
                    // and the first and third a width of 0.
                    chartAnOut.Series[2].Points[0].YValues[0] = 0;
                    chartAnOut.Series[2].Points[0].XValue = _AlertRangeMin;
                    chartAnOut.Series[2].Points[1].YValues[0] = 100;
                    chartAnOut.Series[2].Points[1].XValue = _AlertRangeMin;
                    chartAnOut.Series[2].Points[2].YValues[0] = 0;
                    chartAnOut.Series[2].Points[2].XValue = _AlertRangeMax;
                    chartAnOut.Series[2].Points[3].YValues[0] = 100;
                    chartAnOut.Series[2].Points[3].XValue = _AlertRangeMax;
                    break;

                // Controller group: the marker's Y is the same proportional output level for every
                // mode, and _OutputControlMode, not the channel, picks the X quantity. A mode
                // outside 1..6 leaves X, the ranges and the titles unchanged but still redraws the
                // alert lines.
                case DevType.DEVICE_FCVC8_PRA:
                case DevType.DEVICE_FCVCF_PRA:
                case DevType.DEVICE_DCVCF_PRA:
                case DevType.DEVICE_RCMFG_V3:
                case DevType.DEVICE_RCMFF_V3:
                case DevType.DEVICE_RCMFH_V3:
                case DevType.DEVICE_RCCOG_V3:
                case DevType.DEVICE_RCCOF_V3:
                case DevType.DEVICE_RCCOH_V3:
                case DevType.DEVICE_RCVCG_V3:
                case DevType.DEVICE_RCVCF_V3:
                case DevType.DEVICE_RCVCH_V3:
                case DevType.DEVICE_DCMFG_V3:
                case DevType.DEVICE_DCMFF_V3:
                case DevType.DEVICE_DCCOG_V3:
                case DevType.DEVICE_DCCOF_V3:
                case DevType.DEVICE_DCVCG_V3:
                case DevType.DEVICE_DCVCF_V3:
                case DevType.DEVICE_FCTHG_V3:
                case DevType.DEVICE_FCTHF_V3:
                case DevType.DEVICE_FCTH8_V3:
                case DevType.DEVICE_FCMFG_V3:
                case DevType.DEVICE_FCMFF_V3:
                case DevType.DEVICE_FCMF8_V3:
                case DevType.DEVICE_FCCOG_V3:
                case DevType.DEVICE_FCCOF_V3:
                case DevType.DEVICE_FCCO8_V3:
                case DevType.DEVICE_FCVCG_V3:
                case DevType.DEVICE_FCVCF_V3:
                case DevType.DEVICE_FCVC8_V3:
                case DevType.DEVICE_FCMFGB_V3:
                case DevType.DEVICE_FCMFFB_V3:
                case DevType.DEVICE_FCMF8B_V3:
                case DevType.DEVICE_FCCOGB_V3:
                case DevType.DEVICE_FCCOFB_V3:
                case DevType.DEVICE_FCCO8B_V3:
                case DevType.DEVICE_FCVCGB_V3:
                case DevType.DEVICE_FCVCFB_V3:
                case DevType.DEVICE_FCVC8B_V3:
                case DevType.DEVICE_RCTHG_V3:
                case DevType.DEVICE_RCTHF_V3:
                case DevType.DEVICE_RCTHH_V3:
                case DevType.DEVICE_DCTHG_V3:
                case DevType.DEVICE_DCTHF_V3:
                case DevType.DEVICE_RCMFG3_V3:
                case DevType.DEVICE_RCMFF3_V3:
                case DevType.DEVICE_RCMFH3_V3:
                case DevType.DEVICE_FCMFG3_V3:
                case DevType.DEVICE_FCMFF3_V3:
                case DevType.DEVICE_FCMF83_V3:
                case DevType.DEVICE_FCMFGB3_V3:
                case DevType.DEVICE_FCMFFB3_V3:
                case DevType.DEVICE_FCMF8B3_V3:

                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOutProp_Level;

                    if (_OutputControlMode == 1)
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level;

                        _SensorRangeMin = (double)SP.Custom_Temp_Range_Min;
                        _SensorRangeMax = (double)SP.Custom_Temp_Range_Max;
                        _WorkRangeMin = (double)SP.Custom_Temp_Range_Min;
                        _WorkRangeMax = (double)SP.Custom_Temp_Range_Max;
                        _AlertRangeMin = (double)SP.Custom_Temp_Alert_Min;
                        _AlertRangeMax = (double)SP.Custom_Temp_Alert_Max;

                        _QuantityTitle = "T, [°C]";
                        _Quantity = "°C";
                    }
                    else if (_OutputControlMode == 2)
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.RH_Level;

                        _SensorRangeMin = (int)SP.Custom_RH_Range_Min;
                        _SensorRangeMax = (int)SP.Custom_RH_Range_Max;
                        _WorkRangeMin = (int)SP.Custom_RH_Range_Min;
                        _WorkRangeMax = (int)SP.Custom_RH_Range_Max;
                        _AlertRangeMin = (int)SP.Custom_RH_Alert_Min;
                        _AlertRangeMax = (int)SP.Custom_RH_Alert_Max;

                        _QuantityTitle = "RH, [%]";
                        _Quantity = "%";
                    }
                    else if (_OutputControlMode == 3)
                    {
                        // Mode 3 depends on the type. The first list (the CO types plus the RC and
                        // DC VC types) draws CO, the second (FCVCG, FCVCF, FCVC8 and the PRA
                        // types) draws TVOC, and the third (the MF types) draws CO2. Any other
                        // type, such as FCVCGB_V3 or the TH types, keeps its previous X and
                        // ranges.
                        if (_DevType.IsOneOf(DevType.DEVICE_RCVCG_V3, DevType.DEVICE_RCVCF_V3, DevType.DEVICE_RCVCH_V3, DevType.DEVICE_RCCOG_V3, DevType.DEVICE_RCCOF_V3, DevType.DEVICE_RCCOH_V3, DevType.DEVICE_DCVCG_V3, DevType.DEVICE_DCVCF_V3, DevType.DEVICE_DCCOG_V3, DevType.DEVICE_DCCOF_V3, DevType.DEVICE_FCCOGB_V3, DevType.DEVICE_FCCOFB_V3, DevType.DEVICE_FCCO8B_V3, DevType.DEVICE_FCCOG_V3, DevType.DEVICE_FCCOF_V3, DevType.DEVICE_FCCO8_V3))
                        {
                            chartAnOut.Series[1].Points[0].XValue = SP.CO_Level;

                            _SensorRangeMin = SP.Custom_CO_Range_Min;
                            _SensorRangeMax = SP.Custom_CO_Range_Max;
                            _WorkRangeMin = SP.Custom_CO_Range_Min;
                            _WorkRangeMax = SP.Custom_CO_Range_Max;
                            _AlertRangeMin = SP.Custom_CO_Alert_Min;
                            _AlertRangeMax = SP.Custom_CO_Alert_Max;

                            _QuantityTitle = "CO, [ppm]";
                            _Quantity = "ppm";
                        }
                        else if (_DevType.IsOneOf(DevType.DEVICE_FCVCG_V3, DevType.DEVICE_FCVCF_V3, DevType.DEVICE_FCVC8_V3,DevType.DEVICE_DCVCF_PRA, DevType.DEVICE_FCVCF_PRA, DevType.DEVICE_FCVC8_PRA))
                        {
                            chartAnOut.Series[1].Points[0].XValue = SP.TVOC_Level;

                            _SensorRangeMin = SP.Custom_TVOC_Range_Min;
                            _SensorRangeMax = SP.Custom_TVOC_Range_Max;
                            _WorkRangeMin = SP.Custom_TVOC_Range_Min;
                            _WorkRangeMax = SP.Custom_TVOC_Range_Max;
                            _AlertRangeMin = SP.Custom_TVOC_Alert_Min;
                            _AlertRangeMax = SP.Custom_TVOC_Alert_Max;

                            _QuantityTitle = "TVOC, [ppb]";
                            _Quantity = "ppb";
                        }
                        else if(_DevType.IsOneOf(DevType.DEVICE_FCMFG_V3, DevType.DEVICE_FCMFF_V3, DevType.DEVICE_FCMF8_V3, DevType.DEVICE_FCMFGB_V3, DevType.DEVICE_FCMFFB_V3, DevType.DEVICE_FCMF8B_V3, DevType.DEVICE_FCMFG3_V3, DevType.DEVICE_FCMFF3_V3, DevType.DEVICE_FCMF83_V3, DevType.DEVICE_FCMFGB3_V3, DevType.DEVICE_FCMFFB3_V3, DevType.DEVICE_FCMF8B3_V3, DevType.DEVICE_RCMFG_V3, DevType.DEVICE_RCMFF_V3, DevType.DEVICE_RCMFH_V3, DevType.DEVICE_RCMFG3_V3, DevType.DEVICE_RCMFF3_V3, DevType.DEVICE_RCMFH3_V3, DevType.DEVICE_DCMFG_V3, DevType.DEVICE_DCMFF_V3))
                        {
                            chartAnOut.Series[1].Points[0].XValue = SP.CO2_Level;

                            _SensorRangeMin = SP.Custom_CO2_Range_Min;
                            _SensorRangeMax = SP.Custom_CO2_Range_Max;
                            _WorkRangeMin = SP.Custom_CO2_Range_Min;
                            _WorkRangeMax = SP.Custom_CO2_Range_Max;
                            _AlertRangeMin = SP.Custom_CO2_Alert_Min;
                            _AlertRangeMax = SP.Custom_CO2_Alert_Max;

                            _QuantityTitle = "CO₂, [ppm]";
                            _Quantity = "ppm";
                        }
                    }
                    else if (_OutputControlMode == 4)
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.TVOC_Level;

                        _SensorRangeMin = SP.Custom_TVOC_Range_Min;
                        _SensorRangeMax = SP.Custom_TVOC_Range_Max;
                        _WorkRangeMin = SP.Custom_TVOC_Range_Min;
                        _WorkRangeMax = SP.Custom_TVOC_Range_Max;
                        _AlertRangeMin = SP.Custom_TVOC_Alert_Min;
                        _AlertRangeMax = SP.Custom_TVOC_Alert_Max;

                        _QuantityTitle = "TVOC, [ppb]";
                        _Quantity = "ppb";
                    }
                    else if (_OutputControlMode == 5)
                    {
                        // Mode 5 adds 0.00001 to the CO reading, so a reading of exactly 0 is
                        // drawn at 0.00001.
                        chartAnOut.Series[1].Points[0].XValue = SP.CO_Level + 0.00001;

                        _SensorRangeMin = SP.Custom_CO_Range_Min;
                        _SensorRangeMax = SP.Custom_CO_Range_Max;
                        _WorkRangeMin = SP.Custom_CO_Range_Min;
                        _WorkRangeMax = SP.Custom_CO_Range_Max;
                        _AlertRangeMin = SP.Custom_CO_Alert_Min;
                        _AlertRangeMax = SP.Custom_CO_Alert_Max;

                        _QuantityTitle = "CO, [ppm]";
                        _Quantity = "ppm";
                    }
                    else if (_OutputControlMode == 6)
                    {
                        // Mode 6 is also the mode Load formats with one decimal in the
                        // control-range label.
                        chartAnOut.Series[1].Points[0].XValue = SP.NO2_Level;
                        _SensorRangeMin = (double)SP.Custom_NO2_Range_Min;
                        _SensorRangeMax = (double)SP.Custom_NO2_Range_Max;
                        _WorkRangeMin = (double)SP.Custom_NO2_Range_Min;
                        _WorkRangeMax = (double)SP.Custom_NO2_Range_Max;
                        _AlertRangeMin = (double)SP.Custom_NO2_Alert_Min;
                        _AlertRangeMax = (double)SP.Custom_NO2_Alert_Max;

                        _QuantityTitle = "NO2, [ppm]";
                        _Quantity = "ppm";
                    }
                    chartAnOut.Series[2].Points[0].YValues[0] = 0;
                    chartAnOut.Series[2].Points[0].XValue = _AlertRangeMin;
                    chartAnOut.Series[2].Points[1].YValues[0] = 100;
                    chartAnOut.Series[2].Points[1].XValue = _AlertRangeMin;
                    chartAnOut.Series[2].Points[2].YValues[0] = 0;
                    chartAnOut.Series[2].Points[2].XValue = _AlertRangeMax;
                    chartAnOut.Series[2].Points[3].YValues[0] = 100;
                    chartAnOut.Series[2].Points[3].XValue = _AlertRangeMax;
                    break;
                // Same table pattern using the ODXT temperature table; these types do not redraw
                // the alert lines.
                case DevType.DEVICE_ODXT:
                case DevType.DEVICE_ODST:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level;

                    _SensorRangeMin = SP.TEMP_Ranges_ODXT[SP.Temp_RangeI, 0];
                    _SensorRangeMax = SP.TEMP_Ranges_ODXT[SP.Temp_RangeI, 1];
                    _WorkRangeMin = SP.TEMP_Ranges_ODXT[SP.Temp_RangeI, 0];
                    _WorkRangeMax = SP.TEMP_Ranges_ODXT[SP.Temp_RangeI, 1];

                    break;
                // The differential-pressure span is a table row picked by SP.DP_RangeI, with
                // sensor and work ranges equal.
                case DevType.DEVICE_SPS:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.DP_Level;

                    _SensorRangeMin = SP.DPrange_SPS[SP.DP_RangeI, 0];
                    _SensorRangeMax = SP.DPrange_SPS[SP.DP_RangeI, 1];
                    _WorkRangeMin = SP.DPrange_SPS[SP.DP_RangeI, 0];
                    _WorkRangeMax = SP.DPrange_SPS[SP.DP_RangeI, 1];

                    break;
                // Same as DEVICE_SPS, using the 6K0 table.
                case DevType.DEVICE_SPS_6K0:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.DP_Level;

                    _SensorRangeMin = SP.DPrange_SPS_6K0[SP.DP_RangeI, 0];
                    _SensorRangeMax = SP.DPrange_SPS_6K0[SP.DP_RangeI, 1];
                    _WorkRangeMin = SP.DPrange_SPS_6K0[SP.DP_RangeI, 0];
                    _WorkRangeMax = SP.DPrange_SPS_6K0[SP.DP_RangeI, 1];

                    break;
                // The ranges come from the analog-input work range cast to int; title and unit are
                // not set here.
                case DevType.DEVICE_XPS_X_1K0:
                case DevType.DEVICE_XPS_X_2K0:
                case DevType.DEVICE_XPS_X_4K0:
                case DevType.DEVICE_XPS_X_10K:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                    chartAnOut.Series[1].Points[0].XValue = SP.DP_Level;

                    _SensorRangeMin = (int)SP.AnIn_Work_Range_Min_1;
                    _SensorRangeMax = (int)SP.AnIn_Work_Range_Max_1;
                    _WorkRangeMin = (int)SP.AnIn_Work_Range_Min_1;
                    _WorkRangeMax = (int)SP.AnIn_Work_Range_Max_1;

                    break;
                // The X quantity follows SP.DisplayMode: 1 is pressure, 2 volume and 3 velocity.
                // For any other mode only Y changes, and the alert lines are redrawn from the
                // previous limits.
                case DevType.DEVICE_XPS_V2_1K0:
                case DevType.DEVICE_XPS_V2_2K0:
                case DevType.DEVICE_XPS_V2_4K0:
                case DevType.DEVICE_XPS_V2_10K:
                case DevType.DEVICE_XPS_M2_1K0:
                case DevType.DEVICE_XPS_M2_2K0:
                case DevType.DEVICE_XPS_M2_4K0:
                case DevType.DEVICE_XPS_M2_10K:
                case DevType.DEVICE_XPS_X_LP:
                case DevType.DEVICE_HPS_G_V2_1K0:
                case DevType.DEVICE_HPS_G_V2_2K0:
                case DevType.DEVICE_HPS_G_V2_4K0:
                case DevType.DEVICE_HPS_G_V2_10K:
                case DevType.DEVICE_HPS_F_V2_1K0:
                case DevType.DEVICE_HPS_F_V2_2K0:
                case DevType.DEVICE_HPS_F_V2_4K0:
                case DevType.DEVICE_HPS_F_V2_10K:
                case DevType.DEVICE_DPS_G_V2_1K0:
                case DevType.DEVICE_DPS_G_V2_2K0:
                case DevType.DEVICE_DPS_G_V2_4K0:
                case DevType.DEVICE_DPS_G_V2_10K:
                case DevType.DEVICE_DPS_F_V2_1K0:
                case DevType.DEVICE_DPS_F_V2_2K0:
                case DevType.DEVICE_DPS_F_V2_4K0:
                case DevType.DEVICE_DPS_F_V2_10K:
                case DevType.DEVICE_DPS_G_LP:
                case DevType.DEVICE_DPS_F_LP:
                case DevType.DEVICE_HPS_G_LP:
                case DevType.DEVICE_HPS_F_LP:
                    chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;

                    switch (SP.DisplayMode)
                    {
                        case 1:
                            chartAnOut.Series[1].Points[0].XValue = SP.DP_Level;
                            _QuantityTitle = "DP, [Pa]";
                            _Quantity = "Pa";
                            _SensorRangeMin = (int)SP.AnIn_Work_Range_Min_1;
                            _SensorRangeMax = (int)SP.AnIn_Work_Range_Max_1;
                            _WorkRangeMin = (int)SP.AnIn_Work_Range_Min_1;
                            _WorkRangeMax = (int)SP.AnIn_Work_Range_Max_1;
                            _AlertRangeMin = (double)SP.MinPressureLimit;
                            _AlertRangeMax = (double)SP.MaxPressureLimit;
                            break;
                        case 2:
                            // The unit m³/h is one that Load prints without decimals.
                            chartAnOut.Series[1].Points[0].XValue = SP.AirVolume;
                            _QuantityTitle = "VR, [m³/h]";
                            _Quantity = "m³/h";
                            _SensorRangeMin = (int)SP.MinVolumeRange;
                            _SensorRangeMax = (int)SP.MaxVolumeRange;
                            _WorkRangeMin = (int)SP.MinVolumeRange;
                            _WorkRangeMax = (int)SP.MaxVolumeRange;
                            _AlertRangeMin = (int)SP.MinVolumeLimit;
                            _AlertRangeMax = (int)SP.MaxVolumeLimit;
                            break;
                        case 3:
                            // The raw velocity is divided by 10 before plotting, e.g. 125 becomes
                            // 12.5. The ranges and limits are used as read, without that division.
                            chartAnOut.Series[1].Points[0].XValue =  SP.AirFlowVelocity / 10f;
                            _QuantityTitle = "AF, [m/s]";
                            _Quantity = "m/s";
                            _SensorRangeMin = SP.MinAirVelocityRange;
                            _SensorRangeMax = SP.MaxAirVelocityRange;
                            _WorkRangeMin = SP.MinAirVelocityRange;
                            _WorkRangeMax = SP.MaxAirVelocityRange;
                            _AlertRangeMin = SP.MinAirVelocityLimit;
                            _AlertRangeMax = SP.MaxAirVelocityLimit;
                            break;
                    }

                    chartAnOut.Series[2].Points[0].YValues[0] = 0;
                    chartAnOut.Series[2].Points[0].XValue = _AlertRangeMin;
                    chartAnOut.Series[2].Points[1].YValues[0] = 100;
                    chartAnOut.Series[2].Points[1].XValue = _AlertRangeMin;
                    chartAnOut.Series[2].Points[2].YValues[0] = 0;
                    chartAnOut.Series[2].Points[2].XValue = _AlertRangeMax;
                    chartAnOut.Series[2].Points[3].YValues[0] = 100;
                    chartAnOut.Series[2].Points[3].XValue = _AlertRangeMax;
                    
                    break;
                // Two-channel variant of the group above: channel 2 reads the _2 fields and
                // SP.DisplayMode_2, and a channel other than 1 or 2 changes nothing, including the
                // alert lines.
                case DevType.DEVICE_HPD_F_V2_1K0:
                case DevType.DEVICE_HPD_F_V2_2K0:
                case DevType.DEVICE_HPD_F_V2_4K0:
                case DevType.DEVICE_HPD_F_V2_10K:
                case DevType.DEVICE_HPD_G_V2_1K0:
                case DevType.DEVICE_HPD_G_V2_2K0:
                case DevType.DEVICE_HPD_G_V2_4K0:
                case DevType.DEVICE_HPD_G_V2_10K:
                case DevType.DEVICE_DPD_F_V2_1K0:
                case DevType.DEVICE_DPD_F_V2_2K0:
                case DevType.DEVICE_DPD_F_V2_4K0:
                case DevType.DEVICE_DPD_F_V2_10K:
                case DevType.DEVICE_DPD_G_V2_1K0:
                case DevType.DEVICE_DPD_G_V2_2K0:
                case DevType.DEVICE_DPD_G_V2_4K0:
                case DevType.DEVICE_DPD_G_V2_10K:
                    if (_ChannelNumber == 1)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;

                        switch (SP.DisplayMode)
                        {
                            case 1:
                                chartAnOut.Series[1].Points[0].XValue = SP.DP_Level;
                                _QuantityTitle = "DP, [Pa]";
                                _Quantity = "Pa";
                                _SensorRangeMin = (int)SP.AnIn_Work_Range_Min_1;
                                _SensorRangeMax = (int)SP.AnIn_Work_Range_Max_1;
                                _WorkRangeMin = (int)SP.AnIn_Work_Range_Min_1;
                                _WorkRangeMax = (int)SP.AnIn_Work_Range_Max_1;
                                _AlertRangeMin = (double)SP.MinPressureLimit;
                                _AlertRangeMax = (double)SP.MaxPressureLimit;
                                break;
                            case 2:
                                chartAnOut.Series[1].Points[0].XValue = SP.AirVolume;
                                _QuantityTitle = "VR, [m³/h]";
                                _Quantity = "m³/h";
                                _SensorRangeMin = (int)SP.MinVolumeRange;
                                _SensorRangeMax = (int)SP.MaxVolumeRange;
                                _WorkRangeMin = (int)SP.MinVolumeRange;
                                _WorkRangeMax = (int)SP.MaxVolumeRange;
                                _AlertRangeMin = (int)SP.MinVolumeLimit;
                                _AlertRangeMax = (int)SP.MaxVolumeLimit;
                                break;
                            case 3:
                                chartAnOut.Series[1].Points[0].XValue = SP.AirFlowVelocity / 10f;
                                _QuantityTitle = "AF, [m/s]";
                                _Quantity = "m/s";
                                _SensorRangeMin = SP.MinAirVelocityRange;
                                _SensorRangeMax = SP.MaxAirVelocityRange;
                                _WorkRangeMin = SP.MinAirVelocityRange;
                                _WorkRangeMax = SP.MaxAirVelocityRange;
                                _AlertRangeMin = SP.MinAirVelocityLimit;
                                _AlertRangeMax = SP.MaxAirVelocityLimit;
                                break;
                        }
                        chartAnOut.Series[2].Points[0].YValues[0] = 0;
                        chartAnOut.Series[2].Points[0].XValue = _AlertRangeMin;
                        chartAnOut.Series[2].Points[1].YValues[0] = 100;
                        chartAnOut.Series[2].Points[1].XValue = _AlertRangeMin;
                        chartAnOut.Series[2].Points[2].YValues[0] = 0;
                        chartAnOut.Series[2].Points[2].XValue = _AlertRangeMax;
                        chartAnOut.Series[2].Points[3].YValues[0] = 100;
                        chartAnOut.Series[2].Points[3].XValue = _AlertRangeMax;
                    }
                    else if (_ChannelNumber == 2)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut2_Level;
                        // Each channel has its own display mode, so the two channels can show
                        // different quantities.
                        switch (SP.DisplayMode_2)
                        {
                            case 1:
                                chartAnOut.Series[1].Points[0].XValue = SP.DP_Level_2;
                                _QuantityTitle = "DP, [Pa]";
                                _Quantity = "Pa";
                                _SensorRangeMin = (int)SP.AnIn_Work_Range_Min_2;
                                _SensorRangeMax = (int)SP.AnIn_Work_Range_Max_2;
                                _WorkRangeMin = (int)SP.AnIn_Work_Range_Min_2;
                                _WorkRangeMax = (int)SP.AnIn_Work_Range_Max_2;
                                _AlertRangeMin = (double)SP.MinPressureLimit_2;
                                _AlertRangeMax = (double)SP.MaxPressureLimit_2;
                                break;
                            case 2:
                                chartAnOut.Series[1].Points[0].XValue = SP.AirVolume_2;
                                _QuantityTitle = "VR, [m³/h]";
                                _Quantity = "m³/h";
                                _SensorRangeMin = (int)SP.MinVolumeRange_2;
                                _SensorRangeMax = (int)SP.MaxVolumeRange_2;
                                _WorkRangeMin = (int)SP.MinVolumeRange_2;
                                _WorkRangeMax = (int)SP.MaxVolumeRange_2;
                                _AlertRangeMin = (int)SP.MinVolumeLimit_2;
                                _AlertRangeMax = (int)SP.MaxVolumeLimit_2;
                                break;
                            case 3:
                                chartAnOut.Series[1].Points[0].XValue = SP.AirFlowVelocity_2 / 10f;
                                _QuantityTitle = "AF, [m/s]";
                                _Quantity = "m/s";
                                _SensorRangeMin = SP.MinAirVelocityRange_2;
                                _SensorRangeMax = SP.MaxAirVelocityRange_2;
                                _WorkRangeMin = SP.MinAirVelocityRange_2;
                                _WorkRangeMax = SP.MaxAirVelocityRange_2;
                                _AlertRangeMin = SP.MinAirVelocityLimit_2;
                                _AlertRangeMax = SP.MaxAirVelocityLimit_2;
                                break;
                        }
                        chartAnOut.Series[2].Points[0].YValues[0] = 0;
                        chartAnOut.Series[2].Points[0].XValue = _AlertRangeMin;
                        chartAnOut.Series[2].Points[1].YValues[0] = 100;
                        chartAnOut.Series[2].Points[1].XValue = _AlertRangeMin;
                        chartAnOut.Series[2].Points[2].YValues[0] = 0;
                        chartAnOut.Series[2].Points[2].XValue = _AlertRangeMax;
                        chartAnOut.Series[2].Points[3].YValues[0] = 100;
                        chartAnOut.Series[2].Points[3].XValue = _AlertRangeMax;
                    }
                    break;
                // Title and unit are set whatever the channel, while the ranges come from
                // SP.DPrange_SPS using each channel's own row index.
                case DevType.DEVICE_SPD_2K0:
                    _QuantityTitle = "DP, [Pa]";
                    _Quantity = "Pa";
                    if (_ChannelNumber == 1)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.DP_Level;

                        _SensorRangeMin = SP.DPrange_SPS[SP.DiffPressRange, 0];
                        _SensorRangeMax = SP.DPrange_SPS[SP.DiffPressRange, 1];
                        _WorkRangeMin = SP.DPrange_SPS[SP.DiffPressRange, 0];
                        _WorkRangeMax = SP.DPrange_SPS[SP.DiffPressRange, 1];
                    }
                    else if (_ChannelNumber == 2)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut2_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.DP_Level_2;

                        _SensorRangeMin = SP.DPrange_SPS[SP.DiffPressRange_2, 0];
                        _SensorRangeMax = SP.DPrange_SPS[SP.DiffPressRange_2, 1];
                        _WorkRangeMin = SP.DPrange_SPS[SP.DiffPressRange_2, 0];
                        _WorkRangeMax = SP.DPrange_SPS[SP.DiffPressRange_2, 1];
                    }
                    break;
                // Same as DEVICE_SPD_2K0, using the 6K0 table.
                case DevType.DEVICE_SPD_6K0:
                    _QuantityTitle = "DP, [Pa]";
                    _Quantity = "Pa";
                    if (_ChannelNumber == 1)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut1_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.DP_Level;

                        _SensorRangeMin = SP.DPrange_SPS_6K0[SP.DiffPressRange, 0];
                        _SensorRangeMax = SP.DPrange_SPS_6K0[SP.DiffPressRange, 1];
                        _WorkRangeMin = SP.DPrange_SPS_6K0[SP.DiffPressRange, 0];
                        _WorkRangeMax = SP.DPrange_SPS_6K0[SP.DiffPressRange, 1];
                    }
                    else if (_ChannelNumber == 2)
                    {
                        chartAnOut.Series[1].Points[0].YValues[0] = SP.AnOut2_Level;
                        chartAnOut.Series[1].Points[0].XValue = SP.DP_Level_2;

                        _SensorRangeMin = SP.DPrange_SPS_6K0[SP.DiffPressRange_2, 0];
                        _SensorRangeMax = SP.DPrange_SPS_6K0[SP.DiffPressRange_2, 1];
                        _WorkRangeMin = SP.DPrange_SPS_6K0[SP.DiffPressRange_2, 0];
                        _WorkRangeMax = SP.DPrange_SPS_6K0[SP.DiffPressRange_2, 1];
                    }
                    break;
            }
            // Load runs last so that the new properties and marker position are in place when it
            // recomputes the axis, rebuilds the curve and clamps the marker. Its sender and e are
            // unused, so null is passed.
            ChartRoomSensors_Load(null, null);
        }

        /// <summary>
        /// Points the marker's X and the range and title properties at analog input 1..4, given as
        /// 0..3; any other index leaves everything unchanged. For each input, an enable value of 5
        /// selects a reading titled in °C, and any other value a reading titled in VDC. Both
        /// branches divide the stored range values by ten.
        /// </summary>
        private void AddTempV(int input)
        {
            switch (input)
            {
                default:
                    break;
                case 0:
                    if (SP.AnIn_En_1 == 5)
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level_1;

                        // Divided by 10 with no cast, so whether a fraction survives depends on
                        // the type of the SP field.
                        _SensorRangeMin = SP.Temp_Range_Min_1IR / 10;
                        _SensorRangeMax = SP.Temp_Range_Max_1IR / 10;
                        _WorkRangeMin = SP.Temp_Range_Min_1IR / 10;
                        _WorkRangeMax = SP.Temp_Range_Max_1IR / 10;

                        _QuantityTitle = "Ti1, [°C]";
                        _Quantity = "°C";
                    }
                    else
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.AnInp_Level_1;

                        // The division is done as a double and the result is then cast, so the
                        // fraction is cut toward zero: 105 gives 10.5 and then 10, and -15 gives
                        // -1.5 and then -1.
                        _SensorRangeMin = (int)(SP.AnIn_Range_Min_1IR / 10d);
                        _SensorRangeMax = (int)(SP.AnIn_Range_Max_1IR / 10d);
                        _WorkRangeMin = (int)(SP.AnIn_Range_Min_1IR / 10d);
                        _WorkRangeMax = (int)(SP.AnIn_Range_Max_1IR / 10d);

                        _QuantityTitle = "Ai1, [VDC]";
                        _Quantity = "VDC";
                    }
                    break;
                // Input 2, with the same logic on the _2 fields.
                case 1:
                    if (SP.AnIn_En_2 == 5)
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level_2;

                        _SensorRangeMin = SP.Temp_Range_Min_2IR / 10;
                        _SensorRangeMax = SP.Temp_Range_Max_2IR / 10;
                        _WorkRangeMin = SP.Temp_Range_Min_2IR / 10;
                        _WorkRangeMax = SP.Temp_Range_Max_2IR / 10;

                        _QuantityTitle = "Ti2, [°C]";
                        _Quantity = "°C";
                    }
                    else
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.AnInp_Level_2;

                        _SensorRangeMin = (int)(SP.AnIn_Range_Min_2IR / 10d);
                        _SensorRangeMax = (int)(SP.AnIn_Range_Max_2IR / 10d);
                        _WorkRangeMin = (int)(SP.AnIn_Range_Min_2IR / 10d);
                        _WorkRangeMax = (int)(SP.AnIn_Range_Max_2IR / 10d);

                        _QuantityTitle = "Ai2, [VDC]";
                        _Quantity = "VDC";
                    }
                    break;
                // Input 3, with the same logic on the _3 fields.
                case 2:
                    if (SP.AnIn_En_3 == 5)
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level_3;

                        _SensorRangeMin = SP.Temp_Range_Min_3IR / 10;
                        _SensorRangeMax = SP.Temp_Range_Max_3IR / 10;
                        _WorkRangeMin = SP.Temp_Range_Min_3IR / 10;
                        _WorkRangeMax = SP.Temp_Range_Max_3IR / 10;

                        _QuantityTitle = "Ti3, [°C]";
                        _Quantity = "°C";
                    }
                    else
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.AnInp_Level_3;

                        _SensorRangeMin = (int)(SP.AnIn_Range_Min_3IR / 10d);
                        _SensorRangeMax = (int)(SP.AnIn_Range_Max_3IR / 10d);
                        _WorkRangeMin = (int)(SP.AnIn_Range_Min_3IR / 10d);
                        _WorkRangeMax = (int)(SP.AnIn_Range_Max_3IR / 10d);

                        _QuantityTitle = "Ai3, [VDC]";
                        _Quantity = "VDC";
                    }
                    break;
                // Input 4, with the same logic on the _4 fields.
                case 3:
                    if (SP.AnIn_En_4 == 5)
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.Temp_Level_4;

                        _SensorRangeMin = SP.Temp_Range_Min_4IR / 10;
                        _SensorRangeMax = SP.Temp_Range_Max_4IR / 10;
                        _WorkRangeMin = SP.Temp_Range_Min_4IR / 10;
                        _WorkRangeMax = SP.Temp_Range_Max_4IR / 10;

                        _QuantityTitle = "Ti4, [°C]";
                        _Quantity = "°C";
                    }
                    else
                    {
                        chartAnOut.Series[1].Points[0].XValue = SP.AnInp_Level_4;

                        _SensorRangeMin = (int)(SP.AnIn_Range_Min_4IR / 10d);
                        _SensorRangeMax = (int)(SP.AnIn_Range_Max_4IR / 10d);
                        _WorkRangeMin = (int)(SP.AnIn_Range_Min_4IR / 10d);
                        _WorkRangeMax = (int)(SP.AnIn_Range_Max_4IR / 10d);

                        _QuantityTitle = "Ai4, [VDC]";
                        _Quantity = "VDC";
                    }
                    break;
            }
        }

        /// <summary>
        /// Switches the view to channel 1 and loads its override flag and output limits, but draws
        /// nothing itself. The chart changes on the next tick, whose branch for the current device
        /// type may overwrite these values before it calls Load.
        /// </summary>
        private void btnGraphAo1_Click(object sender, EventArgs e)
        {
            _ChannelNumber = 1;
            _OutputOverride = SP.MB_DirectControl;
            _AnalogOutMin = (int)SP.MinSpeed;
            _AnalogOutMax = (int)SP.MaxSpeed;
            // The override value and label are loaded only for a flag of exactly 1. For 0, the
            // label stays visible until Load hides it, and the old override value is kept.
            if (_OutputOverride == 1)
            {         
                // Zeroes all ten cells; Load refills every row on its next run.
                Array.Clear(List_Points, 0, List_Points.Length);
                _OutputOverrideValue = (double)SP.Voverride_Out_1;
                lblAnOutOverride.Visible = true;
            }
            // This title and unit last only where the tick branch for the device type does not set
            // its own.
            _QuantityTitle = "T, [°C]";
            _Quantity = "°C";
        }

        /// <summary>
        /// Channel 2 counterpart of btnGraphAo1_Click, using the _2 fields and an RH title.
        /// </summary>
        private void btnGraphAo2_Click(object sender, EventArgs e)
        {
            _ChannelNumber = 2;
            _OutputOverride = SP.MB_DirectControl_2;
            _AnalogOutMin = (int)SP.MinSpeed_2;
            _AnalogOutMax = (int)SP.MaxSpeed_2;
            if (_OutputOverride == 1)
            {
                Array.Clear(List_Points, 0, List_Points.Length);
                _OutputOverrideValue = (double)SP.Voverride_Out_2;
                lblAnOutOverride.Visible = true;
            }
            _QuantityTitle = "RH, [%]";
            _Quantity = "%";
        }

        /// <summary>
        /// Channel 3 counterpart, using the _3 fields.
        /// </summary>
        private void btnGraphAo3_Click(object sender, EventArgs e)
        {
            _ChannelNumber = 3;
            _OutputOverride = SP.MB_DirectControl_3;
            _AnalogOutMin = (int)SP.MinSpeed_3;
            _AnalogOutMax = (int)SP.MaxSpeed_3;
            if (_OutputOverride == 1)
            {
                Array.Clear(List_Points, 0, List_Points.Length);
                _OutputOverrideValue = (double)SP.Voverride_Out_3;
                lblAnOutOverride.Visible = true;
            }
            // The four V2 types get a CO title and every other type gets CO2. The default label
            // comes first, but order among switch labels has no effect, so the listed types still
            // take the second branch.
            switch (_DevType)
            {
                default:
                    _QuantityTitle = "CO₂, [ppm]";
                    _Quantity = "ppm";
                    break;                
                case DevType.DEVICE_RSMFX_V2:
                case DevType.DEVICE_RSTHX_V2:
                case DevType.DEVICE_DSTHX_V2:
                case DevType.DEVICE_DSMFX_V2:
                    _QuantityTitle = "CO, [ppm]";
                    _Quantity = "ppm";
                    break;
            }
        }
    }
}
