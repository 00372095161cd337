/*
 * Sets up the range and parameter panels of the main window, together with a once-a-second timer,
 * a tooltip, a hidden calendar, the logo and the parameter-file and firmware buttons.
 * InitializeComponentSetRanges creates no controls. It only assigns properties and event
 * subscriptions to controls already held in Form1 fields, and it reads images through the resource
 * manager it builds. Each numeric box gets its limits first, then its starting Value, then its
 * handlers. That way the limits are in force before the value is checked, and the start-up value
 * reaches no handler. Group boxes collect their children through Controls.Add, so child positions
 * are relative to the box. The form's other partial files must define every handler named here,
 * and everything after start-up runs through those handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;


namespace PCUSB
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Every field this method touches must already hold a constructed control, or the first
        /// property assignment on a null field throws NullReferenceException. The method resets
        /// nothing, but each "+=" adds one more subscription. Running it twice would subscribe
        /// every handler again, and each event would then reach its handler twice.
        /// </summary>
        private void InitializeComponentSetRanges()
        {
            // Reads embedded resources keyed by the Form1 type. Further down, GetObject fetches
            // the logo, title and button images by string keys such as "pic_Logo.Image".
            // ResourceManager.GetObject returns null for a key it cannot find, so a missing entry
            // leaves that image empty instead of throwing here.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // These coordinates are relative to the container that holds numOffLevel_TCDS. The box
            // sits 24 pixels below numSPTE_TCDS at (206, 100), the same row step the labels at x
            // 47 use.
            this.numOffLevel_TCDS.Location = new System.Drawing.Point(206, 124);
            // A decimal built from int[4] reads the array as the low, middle and high 32-bit words
            // plus a flags word. With middle, high and flags all 0, the scale is 0 and the sign
            // positive, so {40, 0, 0, 0} is exactly 40. No Minimum or Value is set, so the
            // NumericUpDown defaults apply: the box accepts 0 to 40 and starts at 0.
            this.numOffLevel_TCDS.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numOffLevel_TCDS.Name = "numOffLevel_TCDS";
            this.numOffLevel_TCDS.Size = new System.Drawing.Size(58, 22);
            // Tab order among siblings follows TabIndex, so Tab moves focus from numSPTE_TCDS at 6
            // to this box at 7.
            this.numOffLevel_TCDS.TabIndex = 7;
            this.numOffLevel_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // From this point on, every value change calls numOffLevel_TCDS_ValueChanged, whether
            // it comes from the arrows, typed text or code. Changes made earlier in this method
            // are not delivered, because the subscription did not yet exist.
            this.numOffLevel_TCDS.ValueChanged += new System.EventHandler(this.numOffLevel_TCDS_ValueChanged);
            this.numOffLevel_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numOffLevel_TCDS_MouseClick);
            this.numOffLevel_TCDS.Leave += new System.EventHandler(this.numOffLevel_TCDS_Leave);
            this.numOffLevel_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOffLevel_TCDS_KeyPress);
            // The five events divide the input work. Enter and Leave mark focus arriving and
            // going, KeyPress sees each typed character, MouseClick sees clicks inside the box,
            // and ValueChanged sees each new Value. Each named method must exist on Form1 with the
            // matching delegate signature, or the class does not compile.
            this.numOffLevel_TCDS.Enter += new System.EventHandler(this.numOffLevel_TCDS_Enter);
            // 
            // numSPTE_TCDS
            // 
            this.numSPTE_TCDS.BackColor = System.Drawing.SystemColors.Window;
            // An explicit Font means this box no longer takes its container's font. The 7.8-point
            // regular size matches the labels around it.
            this.numSPTE_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSPTE_TCDS.Location = new System.Drawing.Point(206, 100);
            // Maximum 35 is set before Minimum 5. In this order neither assignment conflicts with
            // the default range of 0 to 100, so neither bound forces the other to move.
            this.numSPTE_TCDS.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            // Raising Minimum to 5 while Value is still the default 0 lifts Value to 5 at once,
            // because a NumericUpDown keeps Value inside its bounds. No handler hears this change,
            // since ValueChanged is subscribed only further down.
            this.numSPTE_TCDS.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numSPTE_TCDS.Name = "numSPTE_TCDS";
            this.numSPTE_TCDS.Size = new System.Drawing.Size(58, 22);
            this.numSPTE_TCDS.TabIndex = 6;
            this.numSPTE_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // A Value outside the current bounds would throw ArgumentOutOfRangeException, which is
            // why the bounds come first. Value 5 equals Minimum, so the box starts at the bottom
            // of its 5 to 35 range. Minimum already forced Value to 5, so this assignment raises
            // no ValueChanged at all.
            this.numSPTE_TCDS.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // Subscribed after the starting Value is in place, so neither the Minimum adjustment
            // nor the Value assignment above calls numSPTE_TCDS_ValueChanged.
            this.numSPTE_TCDS.ValueChanged += new System.EventHandler(this.numSPTE_TCDS_ValueChanged);
            this.numSPTE_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numSPTE_TCDS_MouseClick);
            this.numSPTE_TCDS.Leave += new System.EventHandler(this.numSPTE_TCDS_Leave);
            this.numSPTE_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSPTE_TCDS_KeyPress);
            this.numSPTE_TCDS.Enter += new System.EventHandler(this.numSPTE_TCDS_Enter);
            // 
            // lblHyst_TCDS
            // 
            this.lblHyst_TCDS.AutoSize = true;
            this.lblHyst_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // lblHyst_TCDS, lblPR_TCDS and cmbMode_TCDS share x 18 and stack at y 20, 45 and 69.
            // They form a left column apart from the x 47 column of set-point, off-level and speed
            // labels.
            this.lblHyst_TCDS.Location = new System.Drawing.Point(18, 45);
            this.lblHyst_TCDS.Name = "lblHyst_TCDS";
            // AutoSize is true, so this 78 by 17 size is the measured size of the text in this
            // font. It is recomputed whenever Text or Font changes.
            this.lblHyst_TCDS.Size = new System.Drawing.Size(78, 17);
            this.lblHyst_TCDS.TabIndex = 6;
            this.lblHyst_TCDS.Text = "Hysteresis:";
            // 
            // lblMaxspeed_TCDS
            // 
            this.lblMaxspeed_TCDS.AutoSize = true;
            this.lblMaxspeed_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The four labels at x 47 step down by 24 pixels: 103, 127, 151 and 175. The numeric
            // boxes at x 206 sit at 100 and 124, 3 pixels higher than the labels of their rows.
            this.lblMaxspeed_TCDS.Location = new System.Drawing.Point(47, 175);
            this.lblMaxspeed_TCDS.Name = "lblMaxspeed_TCDS";
            this.lblMaxspeed_TCDS.Size = new System.Drawing.Size(115, 17);
            // A Label cannot take focus, so Tab skips it. Its TabIndex of 19 creates no stop of
            // its own.
            this.lblMaxspeed_TCDS.TabIndex = 19;
            this.lblMaxspeed_TCDS.Text = "Maximum Speed:";
            // 
            // lblPR_TCDS
            // 
            this.lblPR_TCDS.AutoSize = true;
            this.lblPR_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR_TCDS.Location = new System.Drawing.Point(18, 20);
            this.lblPR_TCDS.Name = "lblPR_TCDS";
            this.lblPR_TCDS.Size = new System.Drawing.Size(135, 17);
            this.lblPR_TCDS.TabIndex = 3;
            this.lblPR_TCDS.Text = "Proportional Range:";
            // 
            // lblMinspeed_TCDS
            // 
            this.lblMinspeed_TCDS.AutoSize = true;
            this.lblMinspeed_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinspeed_TCDS.Location = new System.Drawing.Point(47, 151);
            this.lblMinspeed_TCDS.Name = "lblMinspeed_TCDS";
            this.lblMinspeed_TCDS.Size = new System.Drawing.Size(112, 17);
            this.lblMinspeed_TCDS.TabIndex = 16;
            this.lblMinspeed_TCDS.Text = "Minimum Speed:";
            // 
            // lblOfflevel_TCDS
            // 
            this.lblOfflevel_TCDS.AutoSize = true;
            this.lblOfflevel_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfflevel_TCDS.Location = new System.Drawing.Point(47, 127);
            this.lblOfflevel_TCDS.Name = "lblOfflevel_TCDS";
            this.lblOfflevel_TCDS.Size = new System.Drawing.Size(69, 17);
            this.lblOfflevel_TCDS.TabIndex = 13;
            this.lblOfflevel_TCDS.Text = "Off Level:";
            // 
            // lblSetPoint_TCDS
            // 
            this.lblSetPoint_TCDS.AutoSize = true;
            this.lblSetPoint_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetPoint_TCDS.Location = new System.Drawing.Point(47, 103);
            this.lblSetPoint_TCDS.Name = "lblSetPoint_TCDS";
            this.lblSetPoint_TCDS.Size = new System.Drawing.Size(69, 17);
            this.lblSetPoint_TCDS.TabIndex = 10;
            this.lblSetPoint_TCDS.Text = "Set Point:";
            // 
            // lblPRc_TCDS
            // 
            this.lblPRc_TCDS.AutoSize = true;
            this.lblPRc_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Sits on the same row, y 20, as lblPR_TCDS, and supplies the "°C" unit text for that
            // row at x 270.
            this.lblPRc_TCDS.Location = new System.Drawing.Point(270, 20);
            this.lblPRc_TCDS.Name = "lblPRc_TCDS";
            this.lblPRc_TCDS.Size = new System.Drawing.Size(23, 17);
            this.lblPRc_TCDS.TabIndex = 5;
            this.lblPRc_TCDS.Text = "°C";
            // 
            // cmbMode_TCDS
            // 
            this.cmbMode_TCDS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            // DropDownList allows only the listed items. Typed characters jump to a matching item
            // instead of entering free text, so SelectedIndex is always -1 or a valid index.
            this.cmbMode_TCDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMode_TCDS.FormattingEnabled = true;
            // The two items take index 0 for "High Mode" and index 1 for "Low Mode". Nothing
            // selects one here, so SelectedIndex starts at -1, and SelectedItem is null until a
            // choice is made.
            this.cmbMode_TCDS.Items.AddRange(new object[] {
            "High Mode",
            "Low Mode"});
            this.cmbMode_TCDS.Location = new System.Drawing.Point(18, 69);
            this.cmbMode_TCDS.Name = "cmbMode_TCDS";
            this.cmbMode_TCDS.Size = new System.Drawing.Size(170, 24);
            this.cmbMode_TCDS.TabIndex = 3;
            // SelectedIndexChanged fires whenever the index changes, whether the user picks an
            // item or code sets SelectedIndex, including the first move away from -1.
            this.cmbMode_TCDS.SelectedIndexChanged += new System.EventHandler(this.cmbMode_TCDS_SelectedIndexChanged);
            this.cmbMode_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMode_TCDS_KeyPress);
            // 
            // grbSetRange_DPDS
            // 
            this.grbSetRange_DPDS.BackColor = System.Drawing.Color.Transparent;
            // Controls.Add makes the group box the parent, so each child's Location is measured
            // from the box, not the form. The control added first gets index 0, the front of the
            // z-order, which matters only where children overlap.
            this.grbSetRange_DPDS.Controls.Add(this.lblMaxRangep_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.lblMinRangep_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.nudMaxRange_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.nudMinRange_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.lblMaxRange_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.lblMinRange_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.lblSRLimits_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.lblSetRange_DPDS);
            this.grbSetRange_DPDS.Controls.Add(this.cmbSetRange);
            // A bold font on the box makes its caption bold. Any child without its own Font would
            // inherit that bold font, which is why every child in the box sets a regular font of
            // the same 7.8-point size.
            this.grbSetRange_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The four range boxes share x 1200 and stack downward with 15-pixel gaps. This one
            // spans y 20 to 115 (height 95), the CODS box 130 to 225, the RHDS box 240 to 335, and
            // the TCDS box 350 to 480 (height 130).
            this.grbSetRange_DPDS.Location = new System.Drawing.Point(1200, 20);
            this.grbSetRange_DPDS.Name = "grbSetRange_DPDS";
            this.grbSetRange_DPDS.Size = new System.Drawing.Size(310, 95);
            this.grbSetRange_DPDS.TabIndex = 3;
            // TabStop false keeps the box itself out of the Tab sequence, while its child controls
            // remain reachable.
            this.grbSetRange_DPDS.TabStop = false;
            this.grbSetRange_DPDS.Text = "Set Range";
            // 
            // lblMaxRangep_DPDS
            // 
            this.lblMaxRangep_DPDS.AutoSize = true;
            this.lblMaxRangep_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The "Pa" labels at x 269 sit 5 pixels right of the numeric boxes, which start at x
            // 192, are 72 wide and end at 264. The rows at y 42 and 69 match the min and max
            // labels, and the boxes sit 3 pixels higher at 39 and 66.
            this.lblMaxRangep_DPDS.Location = new System.Drawing.Point(269, 69);
            this.lblMaxRangep_DPDS.Name = "lblMaxRangep_DPDS";
            this.lblMaxRangep_DPDS.Size = new System.Drawing.Size(25, 17);
            this.lblMaxRangep_DPDS.TabIndex = 32;
            this.lblMaxRangep_DPDS.Text = "Pa";
            // 
            // lblMinRangep_DPDS
            // 
            this.lblMinRangep_DPDS.AutoSize = true;
            this.lblMinRangep_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRangep_DPDS.Location = new System.Drawing.Point(269, 42);
            this.lblMinRangep_DPDS.Name = "lblMinRangep_DPDS";
            this.lblMinRangep_DPDS.Size = new System.Drawing.Size(25, 17);
            this.lblMinRangep_DPDS.TabIndex = 31;
            this.lblMinRangep_DPDS.Text = "Pa";
            // 
            // nudMaxRange_DPDS
            // 
            this.nudMaxRange_DPDS.BackColor = System.Drawing.SystemColors.Window;
            this.nudMaxRange_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Increment 10 makes each arrow click, or each Up or Down key, change the value by 10,
            // so the starting 1000 becomes 1010 or 990. Typed values need not be multiples of 10.
            this.nudMaxRange_DPDS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMaxRange_DPDS.Location = new System.Drawing.Point(192, 66);
            // Maximum is raised from the default 100 to 10000. Minimum then becomes 100, which
            // lifts the default Value of 0 to 100. The box therefore accepts 100 to 10000.
            this.nudMaxRange_DPDS.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMaxRange_DPDS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxRange_DPDS.Name = "nudMaxRange_DPDS";
            this.nudMaxRange_DPDS.Size = new System.Drawing.Size(72, 22);
            this.nudMaxRange_DPDS.TabIndex = 30;
            this.nudMaxRange_DPDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The starting value 1000 lies inside 100 to 10000, so the assignment succeeds. It
            // comes before the ValueChanged subscription, so no handler runs for it.
            this.nudMaxRange_DPDS.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudMaxRange_DPDS.ValueChanged += new System.EventHandler(this.nudMaxRange_DPDS_ValueChanged);
            // MouseClick is subscribed separately from Enter. A click in a box that already has
            // focus still reaches the mouse handler, even though Enter does not fire again.
            this.nudMaxRange_DPDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMaxRange_DPDS_MouseClick);
            this.nudMaxRange_DPDS.Leave += new System.EventHandler(this.nudMaxRange_DPDS_Leave);
            this.nudMaxRange_DPDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMaxRange_DPDS_KeyPress);
            this.nudMaxRange_DPDS.Enter += new System.EventHandler(this.nudMaxRange_DPDS_Enter);
            // 
            // nudMinRange_DPDS
            // 
            this.nudMinRange_DPDS.BackColor = System.Drawing.SystemColors.Window;
            this.nudMinRange_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Uses the same step of 10 as the maximum box. Since both start on multiples of 10 (0
            // and 1000), arrow clicks keep both values on that grid.
            this.nudMinRange_DPDS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMinRange_DPDS.Location = new System.Drawing.Point(192, 39);
            // Only Maximum is set, so the lower bound stays at the default 0. The box accepts 0 to
            // 10000 and starts at 0, and its ceiling equals the ceiling of nudMaxRange_DPDS.
            this.nudMinRange_DPDS.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMinRange_DPDS.Name = "nudMinRange_DPDS";
            this.nudMinRange_DPDS.Size = new System.Drawing.Size(72, 22);
            this.nudMinRange_DPDS.TabIndex = 29;
            this.nudMinRange_DPDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The handlers for this box are separate methods from those of nudMaxRange_DPDS, so
            // each end of the range is processed by its own set of five handlers.
            this.nudMinRange_DPDS.ValueChanged += new System.EventHandler(this.nudMinRange_DPDS_ValueChanged);
            this.nudMinRange_DPDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMinRange_DPDS_MouseClick);
            this.nudMinRange_DPDS.Leave += new System.EventHandler(this.nudMinRange_DPDS_Leave);
            this.nudMinRange_DPDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMinRange_DPDS_KeyPress);
            this.nudMinRange_DPDS.Enter += new System.EventHandler(this.nudMinRange_DPDS_Enter);
            // 
            // lblMaxRange_DPDS
            // 
            this.lblMaxRange_DPDS.AutoSize = true;
            this.lblMaxRange_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxRange_DPDS.Location = new System.Drawing.Point(18, 69);
            this.lblMaxRange_DPDS.Name = "lblMaxRange_DPDS";
            this.lblMaxRange_DPDS.Size = new System.Drawing.Size(99, 17);
            this.lblMaxRange_DPDS.TabIndex = 28;
            this.lblMaxRange_DPDS.Text = "Max of Range:";
            // 
            // lblMinRange_DPDS
            // 
            this.lblMinRange_DPDS.AutoSize = true;
            this.lblMinRange_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRange_DPDS.Location = new System.Drawing.Point(18, 42);
            this.lblMinRange_DPDS.Name = "lblMinRange_DPDS";
            this.lblMinRange_DPDS.Size = new System.Drawing.Size(96, 17);
            this.lblMinRange_DPDS.TabIndex = 27;
            this.lblMinRange_DPDS.Text = "Min of Range:";
            // 
            // lblSRLimits_DPDS
            // 
            this.lblSRLimits_DPDS.AutoSize = true;
            this.lblSRLimits_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This caption starts at x 104 and, with width 119, ends at 223, well inside the
            // 310-wide box.
            this.lblSRLimits_DPDS.Location = new System.Drawing.Point(104, 16);
            this.lblSRLimits_DPDS.Name = "lblSRLimits_DPDS";
            this.lblSRLimits_DPDS.Size = new System.Drawing.Size(119, 17);
            this.lblSRLimits_DPDS.TabIndex = 26;
            this.lblSRLimits_DPDS.Text = "Set Range Limits:";
            // 
            // lblSetRange_DPDS
            // 
            this.lblSetRange_DPDS.AutoSize = true;
            this.lblSetRange_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetRange_DPDS.Location = new System.Drawing.Point(62, 27);
            this.lblSetRange_DPDS.Name = "lblSetRange_DPDS";
            this.lblSetRange_DPDS.Size = new System.Drawing.Size(100, 17);
            this.lblSetRange_DPDS.TabIndex = 1;
            this.lblSetRange_DPDS.Text = "Set dP Range:";
            // This label starts hidden, as does cmbSetRange below. A hidden control is not drawn
            // and Tab skips it until its Visible becomes true.
            this.lblSetRange_DPDS.Visible = false;
            // 
            // cmbSetRange
            // 
            this.cmbSetRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.cmbSetRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSetRange.FormattingEnabled = true;
            // Seven items with indexes 0 to 6. Each item's text pairs 0 with one of 100, 250, 500,
            // 1000, 2500, 5000 or 10000, and the last figure equals the ceiling of both DPDS
            // numeric boxes.
            this.cmbSetRange.Items.AddRange(new object[] {
            "0 ÷ 100",
            "0 ÷ 250",
            "0 ÷ 500",
            "0 ÷ 1000",
            "0 ÷ 2500",
            "0 ÷ 5000",
            "0 ÷ 10000"});
            // At (60, 51) with size 150 by 24, the combo box covers part of the min-range and
            // max-range rows. It was added to the box last, so it sits at the back of the z-order,
            // and while hidden it covers nothing.
            this.cmbSetRange.Location = new System.Drawing.Point(60, 51);
            this.cmbSetRange.Name = "cmbSetRange";
            this.cmbSetRange.Size = new System.Drawing.Size(150, 24);
            this.cmbSetRange.TabIndex = 2;
            // Hidden and with no item selected, so SelectedIndex is -1 until code picks one.
            // SelectedIndexChanged can still fire from code while the box is hidden.
            this.cmbSetRange.Visible = false;
            // The handler runs on every index change, including changes made by code while the
            // combo box is not visible.
            this.cmbSetRange.SelectedIndexChanged += new System.EventHandler(this.cmbSetRange_SelectedIndexChanged);
            this.cmbSetRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSetRange_KeyPress);
            // 
            // grbSetRange_TCDS
            // 
            this.grbSetRange_TCDS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grbSetRange_TCDS.BackColor = System.Drawing.Color.Transparent;
            // The twelve children form four rows. Min range is at y 21 to 24, max range at 45 to
            // 48, set point at 69 to 72, and hysteresis at 93 to 96. Each row has a label at x 18,
            // a numeric box at x 192 and a unit label at x 263.
            this.grbSetRange_TCDS.Controls.Add(this.lblHYSTp_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.numHyst_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.lblHysteresis_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.lblSPp_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.numSP_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.lblSP_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.lblMaxRangep_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.lblMinRangep_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.nudMaxRange_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.nudMinRange_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.lblMaxRange_TCDS);
            this.grbSetRange_TCDS.Controls.Add(this.lblMinRange_TCDS);
            this.grbSetRange_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSetRange_TCDS.Location = new System.Drawing.Point(1200, 350);
            this.grbSetRange_TCDS.Name = "grbSetRange_TCDS";
            // Height 130 is taller than the 95 of the two-row boxes. The lowest row's numeric box,
            // at y 93 with height 22, ends at 115, inside that height.
            this.grbSetRange_TCDS.Size = new System.Drawing.Size(310, 130);
            this.grbSetRange_TCDS.TabIndex = 4;
            this.grbSetRange_TCDS.TabStop = false;
            this.grbSetRange_TCDS.Text = "CO2 Parameters";
            // 
            // lblHYSTp_TCDS
            // 
            this.lblHYSTp_TCDS.AutoSize = true;
            this.lblHYSTp_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // x 263 is the numeric boxes' start of 192, plus their width of 68, plus 3 pixels.
            this.lblHYSTp_TCDS.Location = new System.Drawing.Point(263, 96);
            this.lblHYSTp_TCDS.Name = "lblHYSTp_TCDS";
            this.lblHYSTp_TCDS.Size = new System.Drawing.Size(35, 17);
            this.lblHYSTp_TCDS.TabIndex = 31;
            this.lblHYSTp_TCDS.Text = "ppm";
            // 
            // numHyst_TCDS
            // 
            this.numHyst_TCDS.BackColor = System.Drawing.SystemColors.Window;
            this.numHyst_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Steps by 10. With no Minimum set, the range is 0 to 10000, which reaches above the
            // 9990 ceiling of the set-point and max-range boxes in the same group.
            this.numHyst_TCDS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numHyst_TCDS.Location = new System.Drawing.Point(192, 93);
            this.numHyst_TCDS.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numHyst_TCDS.Name = "numHyst_TCDS";
            this.numHyst_TCDS.Size = new System.Drawing.Size(68, 22);
            this.numHyst_TCDS.TabIndex = 30;
            this.numHyst_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Starts at 100, inside 0 to 10000. It is assigned before the ValueChanged
            // subscription, so no handler sees it.
            this.numHyst_TCDS.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numHyst_TCDS.ValueChanged += new System.EventHandler(this.numHyst_TCDS_ValueChanged);
            this.numHyst_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numHyst_TCDS_MouseClick);
            this.numHyst_TCDS.Leave += new System.EventHandler(this.numHyst_TCDS_Leave);
            this.numHyst_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numHyst_TCDS_KeyPress);
            this.numHyst_TCDS.Enter += new System.EventHandler(this.numHyst_TCDS_Enter);
            // 
            // lblHysteresis_TCDS
            // 
            this.lblHysteresis_TCDS.AutoSize = true;
            this.lblHysteresis_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHysteresis_TCDS.Location = new System.Drawing.Point(18, 96);
            this.lblHysteresis_TCDS.Name = "lblHysteresis_TCDS";
            this.lblHysteresis_TCDS.Size = new System.Drawing.Size(78, 17);
            this.lblHysteresis_TCDS.TabIndex = 29;
            this.lblHysteresis_TCDS.Text = "Hysteresis:";
            // 
            // lblSPp_TCDS
            // 
            this.lblSPp_TCDS.AutoSize = true;
            this.lblSPp_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSPp_TCDS.Location = new System.Drawing.Point(263, 72);
            this.lblSPp_TCDS.Name = "lblSPp_TCDS";
            this.lblSPp_TCDS.Size = new System.Drawing.Size(35, 17);
            this.lblSPp_TCDS.TabIndex = 28;
            this.lblSPp_TCDS.Text = "ppm";
            // 
            // numSP_TCDS
            // 
            this.numSP_TCDS.BackColor = System.Drawing.SystemColors.Window;
            this.numSP_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSP_TCDS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSP_TCDS.Location = new System.Drawing.Point(192, 69);
            // The set point runs from 100 to 9990 in steps of 10, the same bounds as
            // nudMaxRange_TCDS. 9990 is one Increment below 10000.
            this.numSP_TCDS.Maximum = new decimal(new int[] {
            9990,
            0,
            0,
            0});
            this.numSP_TCDS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numSP_TCDS.Name = "numSP_TCDS";
            this.numSP_TCDS.Size = new System.Drawing.Size(68, 22);
            this.numSP_TCDS.TabIndex = 27;
            this.numSP_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Setting Minimum to 100 already lifted Value from 0 to 100. This assignment therefore
            // changes nothing and would raise no ValueChanged even with a handler attached. The
            // set point begins at the bottom of its range.
            this.numSP_TCDS.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numSP_TCDS.ValueChanged += new System.EventHandler(this.numSP_TCDS_ValueChanged);
            this.numSP_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numSP_TCDS_MouseClick);
            this.numSP_TCDS.Leave += new System.EventHandler(this.numSP_TCDS_Leave);
            this.numSP_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSP_TCDS_KeyPress);
            this.numSP_TCDS.Enter += new System.EventHandler(this.numSP_TCDS_Enter);
            // 
            // lblSP_TCDS
            // 
            this.lblSP_TCDS.AutoSize = true;
            this.lblSP_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSP_TCDS.Location = new System.Drawing.Point(18, 72);
            this.lblSP_TCDS.Name = "lblSP_TCDS";
            this.lblSP_TCDS.Size = new System.Drawing.Size(69, 17);
            this.lblSP_TCDS.TabIndex = 26;
            this.lblSP_TCDS.Text = "Set Point:";
            // 
            // lblMaxRangep_TCDS
            // 
            this.lblMaxRangep_TCDS.AutoSize = true;
            this.lblMaxRangep_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxRangep_TCDS.Location = new System.Drawing.Point(263, 48);
            this.lblMaxRangep_TCDS.Name = "lblMaxRangep_TCDS";
            this.lblMaxRangep_TCDS.Size = new System.Drawing.Size(35, 17);
            this.lblMaxRangep_TCDS.TabIndex = 25;
            this.lblMaxRangep_TCDS.Text = "ppm";
            // 
            // lblMinRangep_TCDS
            // 
            this.lblMinRangep_TCDS.AutoSize = true;
            this.lblMinRangep_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRangep_TCDS.Location = new System.Drawing.Point(263, 24);
            this.lblMinRangep_TCDS.Name = "lblMinRangep_TCDS";
            this.lblMinRangep_TCDS.Size = new System.Drawing.Size(35, 17);
            this.lblMinRangep_TCDS.TabIndex = 24;
            this.lblMinRangep_TCDS.Text = "ppm";
            // 
            // nudMaxRange_TCDS
            // 
            this.nudMaxRange_TCDS.BackColor = System.Drawing.SystemColors.Window;
            this.nudMaxRange_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMaxRange_TCDS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMaxRange_TCDS.Location = new System.Drawing.Point(192, 45);
            // Max of range accepts 100 to 9990 in steps of 10.
            this.nudMaxRange_TCDS.Maximum = new decimal(new int[] {
            9990,
            0,
            0,
            0});
            this.nudMaxRange_TCDS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxRange_TCDS.Name = "nudMaxRange_TCDS";
            this.nudMaxRange_TCDS.Size = new System.Drawing.Size(68, 22);
            // Min range takes TabIndex 4, max 5, set point 27 and hysteresis 30, so Tab walks the
            // four numeric boxes top to bottom. The labels between them take no stops.
            this.nudMaxRange_TCDS.TabIndex = 5;
            this.nudMaxRange_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Starts at 2000, inside 100 to 9990, and is assigned before the handler is attached.
            this.nudMaxRange_TCDS.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudMaxRange_TCDS.ValueChanged += new System.EventHandler(this.nudMaxRange_TCDS_ValueChanged);
            this.nudMaxRange_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMaxRange_TCDS_MouseClick);
            this.nudMaxRange_TCDS.Leave += new System.EventHandler(this.nudMaxRange_TCDS_Leave);
            this.nudMaxRange_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMaxRange_TCDS_KeyPress);
            this.nudMaxRange_TCDS.Enter += new System.EventHandler(this.nudMaxRange_TCDS_Enter);
            // 
            // nudMinRange_TCDS
            // 
            this.nudMinRange_TCDS.BackColor = System.Drawing.SystemColors.Window;
            this.nudMinRange_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMinRange_TCDS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMinRange_TCDS.Location = new System.Drawing.Point(192, 21);
            // Min of range accepts 0 to 9890. That ceiling is exactly 100 below the 9990 ceiling
            // of nudMaxRange_TCDS, so with both boxes at their tops the span is 9890 to 9990. No
            // Value is set, so it starts at 0.
            this.nudMinRange_TCDS.Maximum = new decimal(new int[] {
            9890,
            0,
            0,
            0});
            this.nudMinRange_TCDS.Name = "nudMinRange_TCDS";
            this.nudMinRange_TCDS.Size = new System.Drawing.Size(68, 22);
            this.nudMinRange_TCDS.TabIndex = 4;
            this.nudMinRange_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Subscribed last, like the other boxes, so the Maximum assignment above reaches no
            // handler.
            this.nudMinRange_TCDS.ValueChanged += new System.EventHandler(this.nudMinRange_TCDS_ValueChanged);
            this.nudMinRange_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMinRange_TCDS_MouseClick);
            this.nudMinRange_TCDS.Leave += new System.EventHandler(this.nudMinRange_TCDS_Leave);
            this.nudMinRange_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMinRange_TCDS_KeyPress);
            this.nudMinRange_TCDS.Enter += new System.EventHandler(this.nudMinRange_TCDS_Enter);
            // 
            // lblMaxRange_TCDS
            // 
            this.lblMaxRange_TCDS.AutoSize = true;
            this.lblMaxRange_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxRange_TCDS.Location = new System.Drawing.Point(18, 48);
            this.lblMaxRange_TCDS.Name = "lblMaxRange_TCDS";
            this.lblMaxRange_TCDS.Size = new System.Drawing.Size(99, 17);
            this.lblMaxRange_TCDS.TabIndex = 3;
            this.lblMaxRange_TCDS.Text = "Max of Range:";
            // 
            // lblMinRange_TCDS
            // 
            this.lblMinRange_TCDS.AutoSize = true;
            this.lblMinRange_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRange_TCDS.Location = new System.Drawing.Point(18, 24);
            this.lblMinRange_TCDS.Name = "lblMinRange_TCDS";
            this.lblMinRange_TCDS.Size = new System.Drawing.Size(96, 17);
            this.lblMinRange_TCDS.TabIndex = 2;
            this.lblMinRange_TCDS.Text = "Min of Range:";
            // 
            // grbSetRange_RHDS
            // 
            this.grbSetRange_RHDS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grbSetRange_RHDS.BackColor = System.Drawing.Color.Transparent;
            this.grbSetRange_RHDS.Controls.Add(this.lblMaxRangep_RHDS);
            this.grbSetRange_RHDS.Controls.Add(this.lblMinRangep_RHDS);
            this.grbSetRange_RHDS.Controls.Add(this.nudMaxRange_RHDS);
            this.grbSetRange_RHDS.Controls.Add(this.nudMinRange_RHDS);
            this.grbSetRange_RHDS.Controls.Add(this.lblMaxRange_RHDS);
            this.grbSetRange_RHDS.Controls.Add(this.lblSRLimits_RHDS);
            this.grbSetRange_RHDS.Controls.Add(this.lblMinRange_RHDS);
            this.grbSetRange_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The RHDS box spans y 240 to 335 in the x 1200 column, between the CODS and TCDS
            // boxes.
            this.grbSetRange_RHDS.Location = new System.Drawing.Point(1200, 240);
            this.grbSetRange_RHDS.Name = "grbSetRange_RHDS";
            this.grbSetRange_RHDS.Size = new System.Drawing.Size(310, 95);
            // TabIndex 26 orders this box among its own siblings. Inside it, Tab visits
            // nudMinRange_RHDS at 4 before nudMaxRange_RHDS at 5.
            this.grbSetRange_RHDS.TabIndex = 26;
            this.grbSetRange_RHDS.TabStop = false;
            this.grbSetRange_RHDS.Text = "Set Range";
            // 
            // lblMaxRangep_RHDS
            // 
            this.lblMaxRangep_RHDS.AutoSize = true;
            this.lblMaxRangep_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // x 260 is 192 plus 68, so the "%RH" labels start right at the numeric boxes' right
            // edge. The "ppm" labels in the TCDS box sit 3 pixels further out.
            this.lblMaxRangep_RHDS.Location = new System.Drawing.Point(260, 69);
            this.lblMaxRangep_RHDS.Name = "lblMaxRangep_RHDS";
            this.lblMaxRangep_RHDS.Size = new System.Drawing.Size(40, 17);
            this.lblMaxRangep_RHDS.TabIndex = 25;
            this.lblMaxRangep_RHDS.Text = "%RH";
            // 
            // lblMinRangep_RHDS
            // 
            this.lblMinRangep_RHDS.AutoSize = true;
            this.lblMinRangep_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRangep_RHDS.Location = new System.Drawing.Point(260, 42);
            this.lblMinRangep_RHDS.Name = "lblMinRangep_RHDS";
            this.lblMinRangep_RHDS.Size = new System.Drawing.Size(40, 17);
            this.lblMinRangep_RHDS.TabIndex = 24;
            this.lblMinRangep_RHDS.Text = "%RH";
            // 
            // nudMaxRange_RHDS
            // 
            this.nudMaxRange_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // No BackColor is assigned to the two RHDS numeric boxes, so they keep the control's
            // default background. The DPDS and TCDS boxes set SystemColors.Window explicitly.
            this.nudMaxRange_RHDS.Location = new System.Drawing.Point(192, 66);
            // Only Minimum 20 is set, so Maximum keeps its default of 100 and the box accepts 20
            // to 100. Setting Minimum already lifts Value from 0 to 20. No Increment is set, so
            // the arrows step by the default 1.
            this.nudMaxRange_RHDS.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMaxRange_RHDS.Name = "nudMaxRange_RHDS";
            this.nudMaxRange_RHDS.Size = new System.Drawing.Size(68, 22);
            this.nudMaxRange_RHDS.TabIndex = 5;
            this.nudMaxRange_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Value 20 repeats the value that Minimum already forced, so the box starts at the
            // bottom of 20 to 100 and raises no change.
            this.nudMaxRange_RHDS.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMaxRange_RHDS.ValueChanged += new System.EventHandler(this.nudMaxRange_RHDS_ValueChanged);
            this.nudMaxRange_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMaxRange_RHDS_MouseClick);
            this.nudMaxRange_RHDS.Leave += new System.EventHandler(this.nudMaxRange_RHDS_Leave);
            this.nudMaxRange_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMaxRange_RHDS_KeyPress);
            this.nudMaxRange_RHDS.Enter += new System.EventHandler(this.nudMaxRange_RHDS_Enter);
            // 
            // nudMinRange_RHDS
            // 
            this.nudMinRange_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMinRange_RHDS.Location = new System.Drawing.Point(192, 39);
            // Only Maximum 80 is set, so the box accepts 0 to 80, starts at 0 and steps by 1.
            this.nudMinRange_RHDS.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudMinRange_RHDS.Name = "nudMinRange_RHDS";
            this.nudMinRange_RHDS.Size = new System.Drawing.Size(68, 22);
            this.nudMinRange_RHDS.TabIndex = 4;
            this.nudMinRange_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudMinRange_RHDS.ValueChanged += new System.EventHandler(this.nudMinRange_RHDS_ValueChanged);
            this.nudMinRange_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMinRange_RHDS_MouseClick);
            this.nudMinRange_RHDS.Leave += new System.EventHandler(this.nudMinRange_RHDS_Leave);
            this.nudMinRange_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMinRange_RHDS_KeyPress);
            this.nudMinRange_RHDS.Enter += new System.EventHandler(this.nudMinRange_RHDS_Enter);
            // 
            // lblMaxRange_RHDS
            // 
            this.lblMaxRange_RHDS.AutoSize = true;
            this.lblMaxRange_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxRange_RHDS.Location = new System.Drawing.Point(18, 69);
            this.lblMaxRange_RHDS.Name = "lblMaxRange_RHDS";
            this.lblMaxRange_RHDS.Size = new System.Drawing.Size(99, 17);
            this.lblMaxRange_RHDS.TabIndex = 3;
            this.lblMaxRange_RHDS.Text = "Max of Range:";
            // 
            // lblSRLimits_RHDS
            // 
            this.lblSRLimits_RHDS.AutoSize = true;
            this.lblSRLimits_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The caption sits at x 116 here and in the CODS box, 12 pixels to the right of the
            // 104 used in the DPDS box.
            this.lblSRLimits_RHDS.Location = new System.Drawing.Point(116, 16);
            this.lblSRLimits_RHDS.Name = "lblSRLimits_RHDS";
            this.lblSRLimits_RHDS.Size = new System.Drawing.Size(119, 17);
            this.lblSRLimits_RHDS.TabIndex = 1;
            this.lblSRLimits_RHDS.Text = "Set Range Limits:";
            // 
            // lblMinRange_RHDS
            // 
            this.lblMinRange_RHDS.AutoSize = true;
            this.lblMinRange_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRange_RHDS.Location = new System.Drawing.Point(18, 42);
            this.lblMinRange_RHDS.Name = "lblMinRange_RHDS";
            this.lblMinRange_RHDS.Size = new System.Drawing.Size(96, 17);
            this.lblMinRange_RHDS.TabIndex = 2;
            this.lblMinRange_RHDS.Text = "Min of Range:";
            // 
            // grbSetRange_CODS
            // 
            this.grbSetRange_CODS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grbSetRange_CODS.BackColor = System.Drawing.Color.Transparent;
            this.grbSetRange_CODS.Controls.Add(this.lblMaxRangep_CODS);
            this.grbSetRange_CODS.Controls.Add(this.lblMinRangep_CODS);
            this.grbSetRange_CODS.Controls.Add(this.nudMaxRange_CODS);
            this.grbSetRange_CODS.Controls.Add(this.nudMinRange_CODS);
            this.grbSetRange_CODS.Controls.Add(this.lblMaxRange_CODS);
            this.grbSetRange_CODS.Controls.Add(this.lblSRLimits_CODS);
            this.grbSetRange_CODS.Controls.Add(this.lblMinRange_CODS);
            this.grbSetRange_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The CODS box spans y 130 to 225, directly under the DPDS box, with 15 pixels between
            // them.
            this.grbSetRange_CODS.Location = new System.Drawing.Point(1200, 130);
            this.grbSetRange_CODS.Name = "grbSetRange_CODS";
            this.grbSetRange_CODS.Size = new System.Drawing.Size(310, 95);
            this.grbSetRange_CODS.TabIndex = 2;
            this.grbSetRange_CODS.TabStop = false;
            this.grbSetRange_CODS.Text = "Set Range";
            // 
            // lblMaxRangep_CODS
            // 
            this.lblMaxRangep_CODS.AutoSize = true;
            this.lblMaxRangep_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The "ppm" labels sit at x 262, 2 pixels right of the numeric boxes' right edge at
            // 260 (192 plus 68).
            this.lblMaxRangep_CODS.Location = new System.Drawing.Point(262, 69);
            this.lblMaxRangep_CODS.Name = "lblMaxRangep_CODS";
            this.lblMaxRangep_CODS.Size = new System.Drawing.Size(35, 17);
            this.lblMaxRangep_CODS.TabIndex = 25;
            this.lblMaxRangep_CODS.Text = "ppm";
            // 
            // lblMinRangep_CODS
            // 
            this.lblMinRangep_CODS.AutoSize = true;
            this.lblMinRangep_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRangep_CODS.Location = new System.Drawing.Point(262, 42);
            this.lblMinRangep_CODS.Name = "lblMinRangep_CODS";
            this.lblMinRangep_CODS.Size = new System.Drawing.Size(35, 17);
            this.lblMinRangep_CODS.TabIndex = 24;
            this.lblMinRangep_CODS.Text = "ppm";
            // 
            // nudMaxRange_CODS
            // 
            this.nudMaxRange_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The CODS numeric boxes repeat the TCDS range limits: max of range 100 to 9990,
            // starting at 2000; min of range 0 to 9890, starting at 0; both step by 10.
            this.nudMaxRange_CODS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMaxRange_CODS.Location = new System.Drawing.Point(192, 66);
            this.nudMaxRange_CODS.Maximum = new decimal(new int[] {
            9990,
            0,
            0,
            0});
            this.nudMaxRange_CODS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxRange_CODS.Name = "nudMaxRange_CODS";
            this.nudMaxRange_CODS.Size = new System.Drawing.Size(68, 22);
            this.nudMaxRange_CODS.TabIndex = 5;
            this.nudMaxRange_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Starts at 2000, inside 100 to 9990. It is set after both bounds, so no
            // ArgumentOutOfRangeException can arise.
            this.nudMaxRange_CODS.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudMaxRange_CODS.ValueChanged += new System.EventHandler(this.nudMaxRange_CODS_ValueChanged);
            this.nudMaxRange_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMaxRange_CODS_MouseClick);
            this.nudMaxRange_CODS.Leave += new System.EventHandler(this.nudMaxRange_CODS_Leave);
            this.nudMaxRange_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMaxRange_CODS_KeyPress);
            this.nudMaxRange_CODS.Enter += new System.EventHandler(this.nudMaxRange_CODS_Enter);
            // 
            // nudMinRange_CODS
            // 
            this.nudMinRange_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMinRange_CODS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMinRange_CODS.Location = new System.Drawing.Point(192, 39);
            // The 9890 ceiling is again 100 below the 9990 ceiling of the paired maximum box.
            this.nudMinRange_CODS.Maximum = new decimal(new int[] {
            9890,
            0,
            0,
            0});
            this.nudMinRange_CODS.Name = "nudMinRange_CODS";
            this.nudMinRange_CODS.Size = new System.Drawing.Size(68, 22);
            this.nudMinRange_CODS.TabIndex = 4;
            this.nudMinRange_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Like every numeric box here, this box's handlers are attached only after its limits
            // are final.
            this.nudMinRange_CODS.ValueChanged += new System.EventHandler(this.nudMinRange_CODS_ValueChanged);
            this.nudMinRange_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudMinRange_CODS_MouseClick);
            this.nudMinRange_CODS.Leave += new System.EventHandler(this.nudMinRange_CODS_Leave);
            this.nudMinRange_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMinRange_CODS_KeyPress);
            this.nudMinRange_CODS.Enter += new System.EventHandler(this.nudMinRange_CODS_Enter);
            // 
            // lblMaxRange_CODS
            // 
            this.lblMaxRange_CODS.AutoSize = true;
            this.lblMaxRange_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxRange_CODS.Location = new System.Drawing.Point(18, 69);
            this.lblMaxRange_CODS.Name = "lblMaxRange_CODS";
            this.lblMaxRange_CODS.Size = new System.Drawing.Size(99, 17);
            this.lblMaxRange_CODS.TabIndex = 3;
            this.lblMaxRange_CODS.Text = "Max of Range:";
            // 
            // lblSRLimits_CODS
            // 
            this.lblSRLimits_CODS.AutoSize = true;
            this.lblSRLimits_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSRLimits_CODS.Location = new System.Drawing.Point(116, 16);
            this.lblSRLimits_CODS.Name = "lblSRLimits_CODS";
            this.lblSRLimits_CODS.Size = new System.Drawing.Size(119, 17);
            this.lblSRLimits_CODS.TabIndex = 1;
            this.lblSRLimits_CODS.Text = "Set Range Limits:";
            // 
            // lblMinRange_CODS
            // 
            this.lblMinRange_CODS.AutoSize = true;
            this.lblMinRange_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinRange_CODS.Location = new System.Drawing.Point(18, 42);
            this.lblMinRange_CODS.Name = "lblMinRange_CODS";
            this.lblMinRange_CODS.Size = new System.Drawing.Size(96, 17);
            this.lblMinRange_CODS.TabIndex = 2;
            this.lblMinRange_CODS.Text = "Min of Range:";
            // 
            // tmrDT
            // 
            this.tmrDT.Enabled = true;
            // Interval is in milliseconds, so tmrDT_Tick runs about once a second. Enabled is
            // already true, so ticking needs no separate Start call.
            this.tmrDT.Interval = 1000;
            this.tmrDT.Tick += new System.EventHandler(this.tmrDT_Tick);
            // 
            // toolTipMonthCalendar
            // 
            this.toolTipMonthCalendar.AutoPopDelay = 10000;
            this.toolTipMonthCalendar.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolTipMonthCalendar.InitialDelay = 500;
            // IsBalloon draws the tip as a balloon. In this method the tooltip is registered for
            // the calendar alone, through SetToolTip below.
            this.toolTipMonthCalendar.IsBalloon = true;
            this.toolTipMonthCalendar.ReshowDelay = 100;
            this.toolTipMonthCalendar.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // mCalendar
            // 
            this.mCalendar.AllowDrop = true;
            this.mCalendar.BackColor = System.Drawing.Color.SkyBlue;
            // Weeks start on Monday, and ShowWeekNumbers adds a week-number column beside the
            // days.
            this.mCalendar.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.mCalendar.Location = new System.Drawing.Point(1199, 587);
            // MaxDate is assigned before MinDate. A MonthCalendar rejects a MaxDate earlier than
            // its current MinDate, and against the default MinDate this order stays valid.
            this.mCalendar.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mCalendar.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.mCalendar.Name = "mCalendar";
            // Each click on a scroll arrow moves the displayed months by three.
            this.mCalendar.ScrollChange = 3;
            this.mCalendar.ShowWeekNumbers = true;
            this.mCalendar.TabIndex = 11;
            this.mCalendar.TitleBackColor = System.Drawing.Color.Black;
            // Attaches this text to the calendar through the tooltip configured above, so it
            // appears 500 ms after the pointer rests on the calendar.
            this.toolTipMonthCalendar.SetToolTip(this.mCalendar, "Double click to select date and view exception.");
            // Starts hidden, so the user cannot reach the calendar until something sets Visible to
            // true. DateChanged can still fire if code changes the selection while it is hidden.
            this.mCalendar.Visible = false;
            this.mCalendar.Leave += new System.EventHandler(this.mCalendar_Leave);
            this.mCalendar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCalendar_KeyPress);
            this.mCalendar.Enter += new System.EventHandler(this.mCalendar_Enter);
            // DateChanged fires whenever the selected date range changes, whether through clicks,
            // keyboard navigation or code.
            this.mCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mCalendar_DateChanged);
            // 
            // pic_Logo
            // 
            this.pic_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pic_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // The object fetched by key is cast to Image. A missing key yields null, which leaves
            // the picture box empty.
            this.pic_Logo.Image = ((System.Drawing.Image)(resources.GetObject("pic_Logo.Image")));
            this.pic_Logo.Location = new System.Drawing.Point(901, 12);
            this.pic_Logo.Name = "pic_Logo";
            this.pic_Logo.Size = new System.Drawing.Size(232, 68);
            // CenterImage shows the image at its own size, centred in the 232 by 68 box, and clips
            // any part that extends past the edges.
            this.pic_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Logo.TabIndex = 11;
            this.pic_Logo.TabStop = false;
            // 
            // btn_DumpMemory
            // 
            this.btn_DumpMemory.BackColor = System.Drawing.Color.LightGray;
            this.btn_DumpMemory.Cursor = System.Windows.Forms.Cursors.Hand;
            // The button starts both disabled and hidden. A click can reach btn_DumpMemory_Click
            // only after both Enabled and Visible are turned on.
            this.btn_DumpMemory.Enabled = false;
            // At 10.2-point italic, this button's font is larger than the 7.8-point panel controls
            // and differs in style.
            this.btn_DumpMemory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btn_DumpMemory.Location = new System.Drawing.Point(571, 173);
            // A Margin of 4 pixels on every side affects only layouts that honour margins. The
            // fixed Location sets the position here.
            this.btn_DumpMemory.Margin = new System.Windows.Forms.Padding(4);
            this.btn_DumpMemory.Name = "btn_DumpMemory";
            this.btn_DumpMemory.Size = new System.Drawing.Size(144, 27);
            this.btn_DumpMemory.TabIndex = 2;
            this.btn_DumpMemory.Text = "Dump Memory";
            this.btn_DumpMemory.UseVisualStyleBackColor = false;
            this.btn_DumpMemory.Visible = false;
            this.btn_DumpMemory.Click += new System.EventHandler(this.btn_DumpMemory_Click);
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxTitle.BackgroundImage")));
            this.pictureBoxTitle.Location = new System.Drawing.Point(182, 150);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(471, 24);
            this.pictureBoxTitle.TabIndex = 12;
            this.pictureBoxTitle.TabStop = false;
            // The title picture starts hidden. Its background image comes from the resources by
            // key, like the logo.
            this.pictureBoxTitle.Visible = false;
            // 
            // btnProgram
            // 
            this.btnProgram.BackColor = System.Drawing.Color.Silver;
            // BackgroundImageLayout None draws the background image once at the top-left corner,
            // without tiling or scaling. TextAlign MiddleRight puts the caption on the right side.
            this.btnProgram.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProgram.BackgroundImage")));
            this.btnProgram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnProgram.Cursor = System.Windows.Forms.Cursors.Hand;
            // Disabled and hidden at start, like btn_DumpMemory, so btnProgram_Click can run only
            // after both flags are turned on.
            this.btnProgram.Enabled = false;
            // (5, 24) is a position inside gbProgram, which adds this button further down. A
            // control can be configured before it is placed in its container.
            this.btnProgram.Location = new System.Drawing.Point(5, 24);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Size = new System.Drawing.Size(178, 50);
            this.btnProgram.TabIndex = 14;
            this.btnProgram.Text = "Program Device";
            this.btnProgram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProgram.UseVisualStyleBackColor = false;
            this.btnProgram.Visible = false;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // gbHexFile
            // 
            this.gbHexFile.BackColor = System.Drawing.Color.Transparent;
            // Export is added before import, so it takes the front of the z-order. This has no
            // visible effect, because the two buttons do not overlap.
            this.gbHexFile.Controls.Add(this.btn_ExportHex);
            this.gbHexFile.Controls.Add(this.btn_OpenHexFile);
            this.gbHexFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // At x 746 with width 188, gbHexFile ends at 934, 9 pixels left of gbProgram at 943.
            // Both start at y 88.
            this.gbHexFile.Location = new System.Drawing.Point(746, 88);
            this.gbHexFile.Name = "gbHexFile";
            this.gbHexFile.Size = new System.Drawing.Size(188, 148);
            this.gbHexFile.TabIndex = 15;
            this.gbHexFile.TabStop = false;
            this.gbHexFile.Text = "Parameters";
            // 
            // btn_ExportHex
            // 
            this.btn_ExportHex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(88)))), ((int)(((byte)(168)))));
            // BorderColor, FocusRectangleEnabled, the Image state slots, ImgPadding, the
            // InnerBorderColor variants, OffsetPressedContent, StretchImage and TextDropShadow are
            // not members of the standard Button. The type of btn_ExportHex defines what they do.
            this.btn_ExportHex.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn_ExportHex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ExportHex.FocusRectangleEnabled = true;
            this.btn_ExportHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ExportHex.ForeColor = System.Drawing.Color.White;
            // Of the image slots, only ImageNormal receives a picture. Image, ImageFocused,
            // ImageInactive, ImageMouseOver and ImagePressed are explicitly set to null.
            this.btn_ExportHex.Image = null;
            this.btn_ExportHex.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ExportHex.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btn_ExportHex.ImageBorderEnabled = false;
            this.btn_ExportHex.ImageDropShadow = true;
            this.btn_ExportHex.ImageFocused = null;
            this.btn_ExportHex.ImageInactive = null;
            this.btn_ExportHex.ImageMouseOver = null;
            this.btn_ExportHex.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btn_ExportHex.ImageNormal")));
            this.btn_ExportHex.ImagePressed = null;
            this.btn_ExportHex.ImgPadding = 5;
            this.btn_ExportHex.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btn_ExportHex.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btn_ExportHex.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            // The two buttons are 50 high, at y 22 and 86 inside gbHexFile, leaving 14 pixels
            // between them. The lower one ends at 136, inside the box height of 148.
            this.btn_ExportHex.Location = new System.Drawing.Point(5, 86);
            this.btn_ExportHex.Name = "btn_ExportHex";
            this.btn_ExportHex.OffsetPressedContent = true;
            this.btn_ExportHex.Size = new System.Drawing.Size(178, 50);
            this.btn_ExportHex.StretchImage = false;
            this.btn_ExportHex.TabIndex = 30;
            // The CRLF splits the caption into the lines "Export " and "Parameters File". The
            // trailing CRLF adds an empty third line.
            this.btn_ExportHex.Text = "Export \r\nParameters File\r\n";
            this.btn_ExportHex.TextDropShadow = true;
            this.btn_ExportHex.UseVisualStyleBackColor = false;
            // This is the only event wired for the export button, so all of its behaviour starts
            // in btn_ExportHex_Click.
            this.btn_ExportHex.Click += new System.EventHandler(this.btn_ExportHex_Click);
            // 
            // btn_OpenHexFile
            // 
            this.btn_OpenHexFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(88)))), ((int)(((byte)(168)))));
            this.btn_OpenHexFile.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn_OpenHexFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OpenHexFile.FocusRectangleEnabled = true;
            this.btn_OpenHexFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_OpenHexFile.ForeColor = System.Drawing.Color.White;
            this.btn_OpenHexFile.Image = null;
            this.btn_OpenHexFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OpenHexFile.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btn_OpenHexFile.ImageBorderEnabled = false;
            this.btn_OpenHexFile.ImageDropShadow = true;
            this.btn_OpenHexFile.ImageFocused = null;
            this.btn_OpenHexFile.ImageInactive = null;
            this.btn_OpenHexFile.ImageMouseOver = null;
            // The import button takes its normal-state picture from the resources by key, the same
            // way the export button does, and leaves its other image slots null.
            this.btn_OpenHexFile.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btn_OpenHexFile.ImageNormal")));
            this.btn_OpenHexFile.ImagePressed = null;
            this.btn_OpenHexFile.ImgPadding = 5;
            this.btn_OpenHexFile.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btn_OpenHexFile.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btn_OpenHexFile.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btn_OpenHexFile.Location = new System.Drawing.Point(5, 22);
            this.btn_OpenHexFile.Name = "btn_OpenHexFile";
            this.btn_OpenHexFile.OffsetPressedContent = true;
            this.btn_OpenHexFile.Size = new System.Drawing.Size(178, 50);
            this.btn_OpenHexFile.StretchImage = false;
            this.btn_OpenHexFile.TabIndex = 29;
            // The same two-line split as the export caption, with "Import " on the first line and
            // a trailing empty line.
            this.btn_OpenHexFile.Text = "Import \r\nParameters File\r\n";
            this.btn_OpenHexFile.TextDropShadow = true;
            this.btn_OpenHexFile.UseVisualStyleBackColor = false;
            this.btn_OpenHexFile.Click += new System.EventHandler(this.btn_OpenHexFile_Click);
            // 
            // gbProgram
            // 
            this.gbProgram.BackColor = System.Drawing.Color.Transparent;
            // btnProgram, at y 24 with height 50, ends at 74, which fits inside the box height of
            // 81. It stays hidden until something makes it visible.
            this.gbProgram.Controls.Add(this.btn_OpenProgramFile);
            this.gbProgram.Controls.Add(this.btnProgram);
            this.gbProgram.Controls.Add(this.btn_Reset);
            this.gbProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbProgram.Location = new System.Drawing.Point(943, 88);
            this.gbProgram.Name = "gbProgram";
            this.gbProgram.Size = new System.Drawing.Size(188, 81);
            this.gbProgram.TabIndex = 16;
            this.gbProgram.TabStop = false;
            // The box caption is bold from the box's font. Children without their own font, such
            // as btnProgram here, inherit that bold font.
            this.gbProgram.Text = "Update Firmware";
            // 
            // btn_OpenProgramFile
            // 
            this.btn_OpenProgramFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(27)))), ((int)(((byte)(100)))));
            // The BorderColor comes from the same custom button type as the parameter-file buttons
            // and uses their DarkBlue. The BackColor just above is a darker blue than their 64,
            // 88, 168.
            this.btn_OpenProgramFile.BorderColor = System.Drawing.Color.DarkBlue;
        }

    }

}
