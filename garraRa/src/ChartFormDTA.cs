/*
 * Draws two output curves, one against analog input in percent and one against temperature in
 * degrees Celsius, with output percent on Y for both. On load, the breakpoint tables P_n and T_n
 * are bound to each chart's Hysteresis, DTA and SetPoints series, and the Hysteresis copy is then
 * shifted by a width chosen from SP.Hysteresis. SP.OffLevelON chooses the shape: the whole curve
 * moved left, or a short step beside one setpoint. After that, the form's timer reads SP on every
 * tick. It moves the "Current position" marker on the chart that matches SP.Mode, stacks that
 * chart on top, and applies the label and hysteresis flags that the context menu items set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace _garraRa
{
    public partial class ChartFormDTA : Form
    {
        /// <summary>
        /// Read only by timer1_Tick; the Show Input and Show Output items set it true and Hide
        /// Values sets it false.
        /// </summary>
        private bool showLabel = false;
        /// <summary>
        /// When labels are shown, chooses whether the marker label shows the input (X) or the
        /// output (Y) value.
        /// </summary>
        private bool showInput = false;
        /// <summary>
        /// Flipped by the Show Hysteresis item and copied onto both Hysteresis series on the next
        /// tick, so a click shows up only after the timer fires.
        /// </summary>
        private bool showHyst = false;

        /// <summary>
        /// Rows of {temperature °C, output %}; there are seven rows, and the load code reaches rows
        /// 2 and 3 by index through the bound SetPoints series.
        /// </summary>
        public double[,] T_n = { { -30.0, 0.0 }, //current loc
                                { 20.0, 50.0}, // On Setpoint
                                { 25.0, 60.00}, //On Output
                                { 30.0, 70.0}, //Off Setpoint
                                { 35.0, 80.00}, 
                                { 40.0, 90.0}, 
                                { 100.0, 90 }};

        /// <summary>
        /// Rows of {analog input %, output %}; ChartForm_Load compares outputs of rows 2 and 3 (40
        /// &lt; 60 here) to pick the right-side hysteresis shape.
        /// </summary>
        public double[,] P_n = { { 0.00, 0.0 }, //current loc
                                { 10, 20},
                                { 30.0, 40.0}, // Setpoint 1
                                { 50.0, 60.0},
                                { 70.0, 80.00}, //Setpoint 2
                                { 90.0, 90.0}, //On output
                                { 100.0, 95.0 } }; //Off Output

        /// <summary>
        /// WinForms reads this when it creates the window handle, so the drop-shadow class style
        /// applies from the first handle onward.
        /// </summary>
        protected override CreateParams CreateParams // add drop shadow to form
        {
            get
            {
                CreateParams cp = base.CreateParams;
                const int CS_DROPSHADOW = 0x20000;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        /// <summary>
        /// The designer leaves timer1 enabled with no Interval set, so polling begins at the
        /// WinForms default period once the form runs.
        /// </summary>
        public ChartFormDTA()
        {
            InitializeComponent();
        }

        private void ChartForm_Load(object sender, EventArgs e)
        {
            // Copying rows into Point objects lets the charts bind to the named properties "X" and
            // "Y".
            List<System.Windows.Point> analogPoints = new List<System.Windows.Point>();

            // Each table has two columns, so Length / 2 is the row count: 14 / 2 = 7.
            for (int i = 0; i < (P_n.Length / 2); i++)
            {
                analogPoints.Add(new System.Windows.Point(P_n[i, 0], P_n[i, 1]));
            }

            // Set XY
            chartAnalog.DataSource = analogPoints;
            chartAnalog.Series["Hysteresis"].XValueMember = "X";
            chartAnalog.Series["Hysteresis"].YValueMembers = "Y";
            chartAnalog.Series["DTA"].XValueMember = "X";
            chartAnalog.Series["DTA"].YValueMembers = "Y";
            chartAnalog.Series["SetPoints"].XValueMember = "X";
            chartAnalog.Series["SetPoints"].YValueMembers = "Y";

            chartAnalog.ChartAreas["ChartArea1"].AxisX.Interval = 20;

            // Binding rebuilds the bound series' points from the list, so all hysteresis edits
            // below must come after this call. "Current position" gets no value members and keeps
            // the single designer point the timer moves.
            chartAnalog.DataBind();
            // Any SP.Hysteresis other than 0, 1 or 2 leaves this at 0, so the Hysteresis curve
            // then sits on the DTA curve.
            uint hystValue = 0;

            switch(SP.Hysteresis)
            {
                case 0:
                    hystValue = 2;
                    break;
                case 1:
                    hystValue = 5;
                    break;
                case 2:
                    hystValue = 10;
                    break;
            } // switch (SP.Hysteresis)

            // Left side: every Hysteresis point moves left by hystValue, is clamped at the axis
            // minimum 0, and is kept no further left than the previous DTA point. With hystValue
            // 5: point 0 goes 0 → -5 → 0; point 2 goes 30 → 25, which stays since DTA point 1 is
            // at 10.
            if (SP.OffLevelON == 0)
            {
                // Hysteresis on the left side
                for (int i = 0; i < (P_n.Length / 2); i++)
                {
                    chartAnalog.Series["Hysteresis"].Points[i].XValue -= hystValue;
                    if (chartAnalog.Series["Hysteresis"].Points[i].XValue < 0) chartAnalog.Series["Hysteresis"].Points[i].XValue = 0;
                    // Modification because of shadow
                    if ((i > 0) && (chartAnalog.Series["Hysteresis"].Points[i].XValue < chartAnalog.Series["DTA"].Points[i - 1].XValue))
                    {
                        chartAnalog.Series["Hysteresis"].Points[i].XValue = chartAnalog.Series["DTA"].Points[i - 1].XValue;
                    }
                }
            }
            else
            {   // Hysteresis on the right side
                // Rising output from row 2 to row 3 draws the band before setpoint row 2. With P_n
                // and hystValue 5 the first three points become (25,1), (25,40), (30,40).
                // Otherwise they become (X3,Y3), (X3+h,Y3), (X3+h,1), e.g. (50,60), (55,60),
                // (55,1).
                if (P_n[2, 1] < P_n[3, 1]) // On first then off
                {
                    chartAnalog.Series["Hysteresis"].Points[0].XValue = chartAnalog.Series["SetPoints"].Points[2].XValue - hystValue;
                    chartAnalog.Series["Hysteresis"].Points[0].YValues[0] = 1;
                    chartAnalog.Series["Hysteresis"].Points[1].XValue = chartAnalog.Series["SetPoints"].Points[2].XValue - hystValue;
                    chartAnalog.Series["Hysteresis"].Points[1].YValues[0] = chartAnalog.Series["SetPoints"].Points[2].YValues[0];
                    chartAnalog.Series["Hysteresis"].Points[2].XValue = chartAnalog.Series["SetPoints"].Points[2].XValue;
                    chartAnalog.Series["Hysteresis"].Points[2].YValues[0] = chartAnalog.Series["SetPoints"].Points[2].YValues[0];
                }
                else
                {
                    chartAnalog.Series["Hysteresis"].Points[0].XValue = chartAnalog.Series["SetPoints"].Points[3].XValue;
                    chartAnalog.Series["Hysteresis"].Points[0].YValues[0] = chartAnalog.Series["SetPoints"].Points[3].YValues[0];
                    chartAnalog.Series["Hysteresis"].Points[1].XValue = chartAnalog.Series["SetPoints"].Points[3].XValue + hystValue;
                    chartAnalog.Series["Hysteresis"].Points[1].YValues[0] = chartAnalog.Series["SetPoints"].Points[3].YValues[0];
                    chartAnalog.Series["Hysteresis"].Points[2].XValue = chartAnalog.Series["SetPoints"].Points[3].XValue + hystValue;
                    chartAnalog.Series["Hysteresis"].Points[2].YValues[0] = 1;
                }
                // Points 3 to 6 copy point 2, so the rest of the step line collapses onto it and
                // only the short step stays visible.
                for (int i = 3; i < (P_n.Length / 2); i++) // After setpoint2 set all points to setpoint2
                {
                    chartAnalog.Series["Hysteresis"].Points[i].XValue = chartAnalog.Series["Hysteresis"].Points[2].XValue;
                    chartAnalog.Series["Hysteresis"].Points[i].YValues[0] = chartAnalog.Series["Hysteresis"].Points[2].YValues[0];
                }
            }

            // Builds the temperature chart the same way; only the shift width and the clamp differ
            // from the analog chart.
            List<System.Windows.Point> temperaturePoints = new List<System.Windows.Point>();

            for (int i = 0; i < (T_n.Length / 2); i++)
            {
                temperaturePoints.Add(new System.Windows.Point(T_n[i, 0], T_n[i, 1]));
            }

            // Set XY
            chartTemp.DataSource = temperaturePoints;
            chartTemp.Series["Hysteresis"].XValueMember = "X";
            chartTemp.Series["Hysteresis"].YValueMembers = "Y";
            chartTemp.Series["DTA"].XValueMember = "X";
            chartTemp.Series["DTA"].YValueMembers = "Y";
            chartTemp.Series["SetPoints"].XValueMember = "X";
            chartTemp.Series["SetPoints"].YValueMembers = "Y";
            chartTemp.ChartAreas["ChartArea1"].AxisX.Interval = 20;

            chartTemp.DataBind();

            if (SP.OffLevelON == 0)
            {
                // Hysteresis on the left side
                for (int i = 0; i < (T_n.Length / 2); i++)
                {
                    // The width is taken in tenths of a degree here: hystValue 5 shifts by 0.5 °C.
                    // The clamp at -30 matches the X axis minimum set in the designer.
                    chartTemp.Series["Hysteresis"].Points[i].XValue -= hystValue / 10f;
                    if (chartTemp.Series["Hysteresis"].Points[i].XValue < -30.0) chartTemp.Series["Hysteresis"].Points[i].XValue = -30.0;
                    // Modification because of shadow
                    if ((i > 0) && (chartTemp.Series["Hysteresis"].Points[i].XValue < chartTemp.Series["DTA"].Points[i - 1].XValue))
                    {
                        chartTemp.Series["Hysteresis"].Points[i].XValue = chartTemp.Series["DTA"].Points[i - 1].XValue;
                    }
                }
            }
            else
            {   // Hysteresis on the right side
                // Here the branch is chosen from SP's temperature setpoints and outputs, not from
                // T_n. The points drawn still come from SetPoints rows 2 and 3, which are bound
                // from T_n.
                if ((SP.TempSetPoint1 < SP.TempSetPoint2) && (SP.TempOutput1 < SP.TempOutput2)) // On first then off
                {
                    chartTemp.Series["Hysteresis"].Points[0].XValue = chartTemp.Series["SetPoints"].Points[2].XValue - hystValue / 10f;
                    chartTemp.Series["Hysteresis"].Points[0].YValues[0] = 1;
                    chartTemp.Series["Hysteresis"].Points[1].XValue = chartTemp.Series["SetPoints"].Points[2].XValue - hystValue / 10f;
                    chartTemp.Series["Hysteresis"].Points[1].YValues[0] = chartTemp.Series["SetPoints"].Points[2].YValues[0];
                    chartTemp.Series["Hysteresis"].Points[2].XValue = chartTemp.Series["SetPoints"].Points[2].XValue;
                    chartTemp.Series["Hysteresis"].Points[2].YValues[0] = chartTemp.Series["SetPoints"].Points[2].YValues[0];
                }
                else
                {
                    chartTemp.Series["Hysteresis"].Points[0].XValue = chartTemp.Series["SetPoints"].Points[3].XValue;
                    chartTemp.Series["Hysteresis"].Points[0].YValues[0] = chartTemp.Series["SetPoints"].Points[3].YValues[0];
                    chartTemp.Series["Hysteresis"].Points[1].XValue = chartTemp.Series["SetPoints"].Points[3].XValue + hystValue / 10f;
                    chartTemp.Series["Hysteresis"].Points[1].YValues[0] = chartTemp.Series["SetPoints"].Points[3].YValues[0];
                    chartTemp.Series["Hysteresis"].Points[2].XValue = chartTemp.Series["SetPoints"].Points[3].XValue + hystValue / 10f;
                    chartTemp.Series["Hysteresis"].Points[2].YValues[0] = 1;
                }
                // Bounded by P_n's row count, which equals T_n's seven rows, so all remaining
                // points are reached.
                for (int i = 3; i < (P_n.Length / 2); i++) // After setpoint2 set all points to setpoint2
                {
                    chartTemp.Series["Hysteresis"].Points[i].XValue = chartTemp.Series["Hysteresis"].Points[2].XValue;
                    chartTemp.Series["Hysteresis"].Points[i].YValues[0] = chartTemp.Series["Hysteresis"].Points[2].YValues[0];
                }
            }
            
        }

        /// <summary>
        /// Applies every setting on each tick rather than on change, so menu flags and SP values
        /// show up within one timer period.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            chartTemp.Series["Hysteresis"].Enabled = showHyst;
            chartAnalog.Series["Hysteresis"].Enabled = showHyst;
            // Mode 1 makes the temperature chart active and mode 2 the analog chart. Any other
            // value parks both markers at (0,0), greys them and clears their labels.
            switch (SP.Mode)
            {
                case 1: // Temp Input
                    // Swapping the Dock sides puts the active chart on top; ChartForm_Resize gives
                    // both charts the same height, so their positions simply swap.
                    chartTemp.Dock = DockStyle.Top;
                    chartAnalog.Dock = DockStyle.Bottom;

                    chartTemp.Series["Current position"].Points[0].XValue = SP.TempInput;
                    chartTemp.Series["Current position"].Points[0].YValues[0] = SP.AnalogOutput;
                    // The inactive chart's marker is parked at the origin and greyed, so only one
                    // red marker is visible at a time.
                    chartAnalog.Series["Current position"].Points[0].XValue = 0; 
                    chartAnalog.Series["Current position"].Points[0].YValues[0] = 0;

                    chartTemp.Series["Current position"].Points[0].MarkerColor = Color.Red;
                    chartAnalog.Series["Current position"].Points[0].MarkerColor = Color.Gray;

                    if (showLabel)
                    {
                        // #VALX and #VALY are chart label keywords for the point's X and Y values,
                        // with the number format given in braces.
                        if (showInput) chartTemp.Series["Current position"].Label = "t° = #VALX{0.0} °C";
                        else chartTemp.Series["Current position"].Label = "Aout = #VALY{0} %";
                        chartTemp.Series["Current position"].IsValueShownAsLabel = true;
                    }
                    else
                    {
                        chartTemp.Series["Current position"].Label = "";
                        chartTemp.Series["Current position"].IsValueShownAsLabel = false;
                    }
                    chartAnalog.Series["Current position"].Label = "";
                    chartAnalog.Series["Current position"].IsValueShownAsLabel = false;
                    break;
                case 2: // Analog Input
                    chartTemp.Dock = DockStyle.Bottom;
                    chartAnalog.Dock = DockStyle.Top;

                    chartAnalog.Series["Current position"].Points[0].XValue = SP.AnalogInput;
                    chartAnalog.Series["Current position"].Points[0].YValues[0] = SP.AnalogOutput;
                    chartTemp.Series["Current position"].Points[0].XValue = 0;
                    chartTemp.Series["Current position"].Points[0].YValues[0] = 0;

                    chartTemp.Series["Current position"].Points[0].MarkerColor = Color.Gray;
                    chartAnalog.Series["Current position"].Points[0].MarkerColor = Color.Red;

                    if (showLabel)
                    {
                        // The analog input label uses whole percent, while the temperature label
                        // above shows one decimal place.
                        if (showInput) chartAnalog.Series["Current position"].Label = "Ain = #VALX{0} %";
                        else chartAnalog.Series["Current position"].Label = "Aout = #VALY{0} %";
                        chartAnalog.Series["Current position"].IsValueShownAsLabel = true;
                    }
                    else
                    {
                        chartAnalog.Series["Current position"].Label = "";
                        chartAnalog.Series["Current position"].IsValueShownAsLabel = false;
                    }
                    chartTemp.Series["Current position"].Label = "";
                    chartTemp.Series["Current position"].IsValueShownAsLabel = false;
                    break;
                // Both labels are cleared here, so a label chosen from the menu stays hidden until
                // SP.Mode is 1 or 2.
                default:
                    chartAnalog.Series["Current position"].Points[0].XValue = 0;
                    chartAnalog.Series["Current position"].Points[0].YValues[0] = 0;
                    chartTemp.Series["Current position"].Points[0].XValue = 0;
                    chartTemp.Series["Current position"].Points[0].YValues[0] = 0;

                    chartTemp.Series["Current position"].Points[0].MarkerColor = Color.Gray;
                    chartAnalog.Series["Current position"].Points[0].MarkerColor = Color.Gray;

                    chartTemp.Series["Current position"].Label = "";
                    chartTemp.Series["Current position"].IsValueShownAsLabel = false;
                    chartAnalog.Series["Current position"].Label = "";
                    chartAnalog.Series["Current position"].IsValueShownAsLabel = false;
                    break;
            } // switch (SP.Mode)
        }

        /// <summary>
        /// Bound to the Hide Values item. Only showLabel is cleared, so the next Show Input or Show
        /// Output click sets showInput again anyway.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            showLabel = false;
        }

        private void showInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showInput = true;
            showLabel = true;
        }

        private void showOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showInput = false;
            showLabel = true;
        }

        /// <summary>
        /// Each chart gets half of the form height minus 37, with integer division: a Height of 837
        /// gives (837 - 37) / 2 = 400 per chart.
        /// </summary>
        private void ChartForm_Resize(object sender, EventArgs e)
        {
            int ytop = (Height - 37) / 2;
            chartTemp.Height = ytop;
            chartAnalog.Height = ytop;
        }

        /// <summary>
        /// The toggle affects both charts at once and takes effect on the next timer tick.
        /// </summary>
        private void showHysteresisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHyst = !showHyst;
        }
    }
}
