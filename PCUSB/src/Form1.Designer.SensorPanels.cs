/*
 * Lays out and wires up four sensor-parameter panels on Form1: a pressure panel with values in Pa,
 * two group boxes with ppm and %RH values, and a temperature group box with values in °C. Each
 * panel holds the same kinds of settings: proportional range, hysteresis, set point, off level,
 * minimum and maximum speed in percent, and a High/Low mode combo. Every input control sends its
 * edits to this form's own handlers through five events: a value or text change, Enter, Leave,
 * MouseClick and KeyPress. The control fields are the shared state between this layout and those
 * handlers. Each line dereferences a field, so every field used here must already hold its control
 * instance before this method runs.
 */
namespace PCUSB {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO.Ports;
	using System.Media;
	using System.Timers;
	using System.Windows.Forms;

	public partial class Form1 : Form {
		/// <summary>
		/// Range is set before Value, and ValueChanged is hooked only afterward, so setup never
		/// triggers the handlers.
		/// </summary>
		private void InitializeComponentSensorPanels() {
			// This method attaches only event hooks to the DPDS minimum-speed box. The five-event
			// pattern seen here repeats for every spin box and text box below. If a handler method
			// is renamed, the matching `+=` line must change with it, or the delegate has no
			// method to bind and the form does not compile.
			this.numMinSpeed_DPDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMinSpeed_DPDS_MouseClick);
			this.numMinSpeed_DPDS.Leave += new System.EventHandler(this.numMinSpeed_DPDS_Leave);
			this.numMinSpeed_DPDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMinSpeed_DPDS_KeyPress);
			this.numMinSpeed_DPDS.Enter += new System.EventHandler(this.numMinSpeed_DPDS_Enter);
			// SystemColors.Window follows the system's window background rather than a fixed RGB
			// value, so the box changes with the user's colour scheme. Every spin box and text box
			// in these panels uses it.
			this.numSP_DPDS.BackColor = System.Drawing.SystemColors.Window;
			// Every child control sets its own regular 7.8-point font. Font is an ambient
			// property, so a control that doesn't set one inherits its parent's. The group boxes
			// below use a bold font, and their contents would otherwise render bold. The trailing
			// byte is the GDI character-set argument of the Font constructor.
			this.numSP_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The four-int decimal constructor takes the low, middle and high 32-bit words plus a
			// flags word. With flags zero the number is positive with no decimal places, so this
			// is simply 10. Each click on an arrow, or each Up or Down key, moves Value by that
			// step.
			this.numSP_DPDS.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numSP_DPDS.Location = new System.Drawing.Point(206, 97);
			// Only Maximum is set, so Minimum keeps the NumericUpDown default of 0 and the range
			// is 0 to 10000.
			this.numSP_DPDS.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numSP_DPDS.Name = "numSP_DPDS";
			this.numSP_DPDS.Size = new System.Drawing.Size(58, 22);
			this.numSP_DPDS.TabIndex = 6;
			this.numSP_DPDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The starting value is 5, with a step of 10. Pressing Up gives 15, then 25, so spun
			// values sit 5 off the multiples of 10. Pressing Down from 5 would reach -5; the
			// control clamps that to the minimum 0, and steps from there land on multiples of 10.
			// Value outside Minimum..Maximum would throw ArgumentOutOfRangeException, and 5 lies
			// inside 0..10000.
			this.numSP_DPDS.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			// ValueChanged fires for spin clicks and for any later assignment to Value in code, so
			// code elsewhere that writes this box runs the handler too. Typed digits do not change
			// Value keystroke by keystroke. The control parses its text when it validates it, for
			// example on losing focus, so ValueChanged and Leave can fire close together.
			this.numSP_DPDS.ValueChanged += new System.EventHandler(this.numSP_DPDS_ValueChanged);
			this.numSP_DPDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numSP_DPDS_MouseClick);
			this.numSP_DPDS.Leave += new System.EventHandler(this.numSP_DPDS_Leave);
			this.numSP_DPDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSP_DPDS_KeyPress);
			this.numSP_DPDS.Enter += new System.EventHandler(this.numSP_DPDS_Enter);
			// With AutoSize on, the label resizes itself to fit its text and font. The Size given
			// below is only a starting size: changing Text or Font changes the width. Location
			// stays where it is set, so a longer caption grows to the right.
			this.lblMaxspeed_DPDS.AutoSize = true;
			this.lblMaxspeed_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxspeed_DPDS.Location = new System.Drawing.Point(47, 160);
			this.lblMaxspeed_DPDS.Name = "lblMaxspeed_DPDS";
			this.lblMaxspeed_DPDS.Size = new System.Drawing.Size(115, 17);
			this.lblMaxspeed_DPDS.TabIndex = 11;
			this.lblMaxspeed_DPDS.Text = "Maximum Speed:";
			this.lblMinspeed_DPDS.AutoSize = true;
			this.lblMinspeed_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinspeed_DPDS.Location = new System.Drawing.Point(47, 130);
			this.lblMinspeed_DPDS.Name = "lblMinspeed_DPDS";
			this.lblMinspeed_DPDS.Size = new System.Drawing.Size(112, 17);
			this.lblMinspeed_DPDS.TabIndex = 8;
			this.lblMinspeed_DPDS.Text = "Minimum Speed:";
			this.lblSample_DPDS.AutoSize = true;
			this.lblSample_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSample_DPDS.Location = new System.Drawing.Point(68, 44);
			this.lblSample_DPDS.Name = "lblSample_DPDS";
			this.lblSample_DPDS.Size = new System.Drawing.Size(89, 17);
			// Labels never take keyboard focus. The repeated TabIndex values on the labels here (1
			// on three labels, 3 on two) therefore do not change which control Tab reaches next.
			// None of these captions has an ampersand mnemonic that would forward focus through
			// tab order.
			this.lblSample_DPDS.TabIndex = 1;
			this.lblSample_DPDS.Text = "Sample time:";
			this.lblPkoef_DPDS.AutoSize = true;
			this.lblPkoef_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPkoef_DPDS.Location = new System.Drawing.Point(68, 22);
			this.lblPkoef_DPDS.Name = "lblPkoef_DPDS";
			this.lblPkoef_DPDS.Size = new System.Drawing.Size(52, 17);
			this.lblPkoef_DPDS.TabIndex = 1;
			this.lblPkoef_DPDS.Text = "P koef:";
			this.lblPR_DPDS.AutoSize = true;
			this.lblPR_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPR_DPDS.Location = new System.Drawing.Point(18, 33);
			this.lblPR_DPDS.Name = "lblPR_DPDS";
			this.lblPR_DPDS.Size = new System.Drawing.Size(135, 17);
			this.lblPR_DPDS.TabIndex = 1;
			this.lblPR_DPDS.Text = "Proportional Range:";
			this.lblSetPoint_DPDS.AutoSize = true;
			this.lblSetPoint_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSetPoint_DPDS.Location = new System.Drawing.Point(47, 100);
			this.lblSetPoint_DPDS.Name = "lblSetPoint_DPDS";
			this.lblSetPoint_DPDS.Size = new System.Drawing.Size(69, 17);
			this.lblSetPoint_DPDS.TabIndex = 5;
			this.lblSetPoint_DPDS.Text = "Set Point:";
			// The "ms" unit label is set up here but starts hidden, as set at the end of this
			// block.
			this.lblMsec.AutoSize = true;
			this.lblMsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMsec.Location = new System.Drawing.Point(237, 44);
			this.lblMsec.Name = "lblMsec";
			this.lblMsec.Size = new System.Drawing.Size(26, 17);
			this.lblMsec.TabIndex = 3;
			this.lblMsec.Text = "ms";
			// The label stays invisible until other code sets Visible to true. It keeps its fixed
			// Location at 237, 44, so showing it does not move its neighbours.
			this.lblMsec.Visible = false;
			this.lblPRc_DPDS.AutoSize = true;
			this.lblPRc_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPRc_DPDS.Location = new System.Drawing.Point(270, 33);
			this.lblPRc_DPDS.Name = "lblPRc_DPDS";
			this.lblPRc_DPDS.Size = new System.Drawing.Size(25, 17);
			this.lblPRc_DPDS.TabIndex = 3;
			// "Pa" marks the proportional-range unit for this panel. It sits at x 270 on the same
			// row, y 33, as its "Proportional Range:" caption.
			this.lblPRc_DPDS.Text = "Pa";
			// The three mode combos in this method share this RGB background. Color.FromArgb with
			// three components gives full alpha, so the colour is opaque even though the
			// surrounding group boxes are transparent.
			this.cmbMode_DPDS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
			// DropDownList makes the combo read-only: the user can pick an existing item but
			// cannot type free text. SelectedIndex is therefore either -1 or a valid item index,
			// and Text always matches an item or shows nothing.
			this.cmbMode_DPDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMode_DPDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbMode_DPDS.FormattingEnabled = true;
			// Item order fixes the indices: "High Mode" is 0 and "Low Mode" is 1. Swapping the two
			// strings swaps what any index-based handling sees. Nothing here sets SelectedIndex,
			// so the combo starts with no selection, at index -1.
			this.cmbMode_DPDS.Items.AddRange(new object[] {
			"High Mode",
			"Low Mode"});
			this.cmbMode_DPDS.Location = new System.Drawing.Point(18, 68);
			this.cmbMode_DPDS.Name = "cmbMode_DPDS";
			this.cmbMode_DPDS.Size = new System.Drawing.Size(170, 24);
			this.cmbMode_DPDS.TabIndex = 4;
			// SelectedIndexChanged fires both when the user picks an item and when code assigns
			// SelectedIndex or SelectedItem, including a reset to -1. It is hooked after the items
			// are added, so building the list never raises it.
			this.cmbMode_DPDS.SelectedIndexChanged += new System.EventHandler(this.cmbMode_DPDS_SelectedIndexChanged);
			// On a DropDownList combo, letter keys normally jump to the next matching item.
			// KeyPress runs first, and a handler that sets Handled on its event args stops that
			// jump.
			this.cmbMode_DPDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMode_DPDS_KeyPress);
			// A transparent BackColor lets the form's background show through the panel. The
			// labels inside set no BackColor of their own, so they take this ambient transparency
			// as well.
			this.grbHLParams_RHDS.BackColor = System.Drawing.Color.Transparent;
			// The order of Controls.Add sets z-order: the first child added is drawn on top, and
			// later ones sit beneath it where rectangles overlap. It has no effect on keyboard
			// order, which follows each child's TabIndex.
			this.grbHLParams_RHDS.Controls.Add(this.lblHYSTp_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.numHyst_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblHysteresis_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblOLp_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.numOffLevel_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblOL_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.numPropRange_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblMaxSp_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblMinSp_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblSPp_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.numMaxSpeed_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.numMinSpeed_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.numSP_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblMaxspeed_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblMinspeed_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblPR_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblSP_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.lblPRp_RHDS);
			this.grbHLParams_RHDS.Controls.Add(this.cmbMode_RHDS);
			// The bold font here applies to the "Parameters" caption and is inherited by any child
			// that does not set its own font. Every child below sets a regular font for that
			// reason.
			this.grbHLParams_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The three group boxes in this method share x 1530 and width 310 and stack downward.
			// CODS sits at y 220 with height 240, ending at 460; this box at 470 ends at 710; TCDS
			// starts at 720. Each gap is 10 pixels, so resizing one box means moving the boxes
			// below it by the same amount.
			this.grbHLParams_RHDS.Location = new System.Drawing.Point(1530, 470);
			this.grbHLParams_RHDS.Name = "grbHLParams_RHDS";
			this.grbHLParams_RHDS.Size = new System.Drawing.Size(310, 240);
			// Among these three boxes, the TabIndex values 6 (CODS), 8 (TCDS) and 27 (this one)
			// decide keyboard order. Tab therefore visits CODS, then TCDS, then this panel,
			// whatever their vertical positions.
			this.grbHLParams_RHDS.TabIndex = 27;
			// With TabStop off, the group box never holds focus itself. Tab passes straight into
			// its children in TabIndex order.
			this.grbHLParams_RHDS.TabStop = false;
			this.grbHLParams_RHDS.Text = "Parameters";
			this.lblHYSTp_RHDS.AutoSize = true;
			this.lblHYSTp_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHYSTp_RHDS.Location = new System.Drawing.Point(261, 55);
			this.lblHYSTp_RHDS.Name = "lblHYSTp_RHDS";
			this.lblHYSTp_RHDS.Size = new System.Drawing.Size(40, 17);
			this.lblHYSTp_RHDS.TabIndex = 6;
			this.lblHYSTp_RHDS.Text = "%RH";
			this.numHyst_RHDS.BackColor = System.Drawing.SystemColors.Window;
			this.numHyst_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numHyst_RHDS.Location = new System.Drawing.Point(192, 52);
			// The range here is 0 to 20 with the default step of 1, for whole %RH values. No Value
			// is assigned, so the box starts at the default 0, the bottom of the range.
			this.numHyst_RHDS.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.numHyst_RHDS.Name = "numHyst_RHDS";
			this.numHyst_RHDS.Size = new System.Drawing.Size(70, 22);
			this.numHyst_RHDS.TabIndex = 5;
			this.numHyst_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// ValueChanged is hooked even though no Value is set here. Any later assignment to
			// Value from code, such as loading stored settings, runs this handler.
			this.numHyst_RHDS.ValueChanged += new System.EventHandler(this.numHyst_RHDS_ValueChanged);
			this.numHyst_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numHyst_RHDS_MouseClick);
			this.numHyst_RHDS.Leave += new System.EventHandler(this.numHyst_RHDS_Leave);
			this.numHyst_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numHyst_RHDS_KeyPress);
			this.numHyst_RHDS.Enter += new System.EventHandler(this.numHyst_RHDS_Enter);
			this.lblHysteresis_RHDS.AutoSize = true;
			this.lblHysteresis_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHysteresis_RHDS.Location = new System.Drawing.Point(18, 55);
			this.lblHysteresis_RHDS.Name = "lblHysteresis_RHDS";
			this.lblHysteresis_RHDS.Size = new System.Drawing.Size(78, 17);
			this.lblHysteresis_RHDS.TabIndex = 4;
			this.lblHysteresis_RHDS.Text = "Hysteresis:";
			this.lblOLp_RHDS.AutoSize = true;
			this.lblOLp_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOLp_RHDS.Location = new System.Drawing.Point(261, 149);
			this.lblOLp_RHDS.Name = "lblOLp_RHDS";
			this.lblOLp_RHDS.Size = new System.Drawing.Size(40, 17);
			this.lblOLp_RHDS.TabIndex = 13;
			this.lblOLp_RHDS.Text = "%RH";
			// The off-level box sets no Minimum, Maximum, Increment or Value. It keeps the
			// NumericUpDown defaults: range 0 to 100, step 1, starting at 0, which fits a %RH
			// scale.
			this.numOffLevel_RHDS.BackColor = System.Drawing.SystemColors.Window;
			this.numOffLevel_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numOffLevel_RHDS.Location = new System.Drawing.Point(206, 146);
			this.numOffLevel_RHDS.Name = "numOffLevel_RHDS";
			this.numOffLevel_RHDS.Size = new System.Drawing.Size(56, 22);
			this.numOffLevel_RHDS.TabIndex = 12;
			this.numOffLevel_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numOffLevel_RHDS.ValueChanged += new System.EventHandler(this.numOffLevel_RHDS_ValueChanged);
			this.numOffLevel_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numOffLevel_RHDS_MouseClick);
			this.numOffLevel_RHDS.Leave += new System.EventHandler(this.numOffLevel_RHDS_Leave);
			this.numOffLevel_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOffLevel_RHDS_KeyPress);
			this.numOffLevel_RHDS.Enter += new System.EventHandler(this.numOffLevel_RHDS_Enter);
			this.lblOL_RHDS.AutoSize = true;
			this.lblOL_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOL_RHDS.Location = new System.Drawing.Point(45, 149);
			this.lblOL_RHDS.Name = "lblOL_RHDS";
			this.lblOL_RHDS.Size = new System.Drawing.Size(69, 17);
			this.lblOL_RHDS.TabIndex = 11;
			this.lblOL_RHDS.Text = "Off Level:";
			// The proportional-range box also keeps the default 0..100 range and step 1. Its
			// TabIndex 2 makes it the first input reached inside this group.
			this.numPropRange_RHDS.BackColor = System.Drawing.SystemColors.Window;
			this.numPropRange_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numPropRange_RHDS.Location = new System.Drawing.Point(192, 22);
			this.numPropRange_RHDS.Name = "numPropRange_RHDS";
			this.numPropRange_RHDS.Size = new System.Drawing.Size(70, 22);
			this.numPropRange_RHDS.TabIndex = 2;
			this.numPropRange_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numPropRange_RHDS.ValueChanged += new System.EventHandler(this.numPropRange_RHDS_ValueChanged);
			this.numPropRange_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numPropRange_RHDS_MouseClick);
			this.numPropRange_RHDS.Leave += new System.EventHandler(this.numPropRange_RHDS_Leave);
			this.numPropRange_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPropRange_RHDS_KeyPress);
			this.numPropRange_RHDS.Enter += new System.EventHandler(this.numPropRange_RHDS_Enter);
			// The "%" labels mark both speed boxes as percentages. That matches the maximum-speed
			// box, which keeps the default upper bound of 100.
			this.lblMaxSp_RHDS.AutoSize = true;
			this.lblMaxSp_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxSp_RHDS.Location = new System.Drawing.Point(271, 207);
			this.lblMaxSp_RHDS.Name = "lblMaxSp_RHDS";
			this.lblMaxSp_RHDS.Size = new System.Drawing.Size(20, 17);
			this.lblMaxSp_RHDS.TabIndex = 19;
			this.lblMaxSp_RHDS.Text = "%";
			this.lblMinSp_RHDS.AutoSize = true;
			this.lblMinSp_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinSp_RHDS.Location = new System.Drawing.Point(271, 178);
			this.lblMinSp_RHDS.Name = "lblMinSp_RHDS";
			this.lblMinSp_RHDS.Size = new System.Drawing.Size(20, 17);
			this.lblMinSp_RHDS.TabIndex = 16;
			this.lblMinSp_RHDS.Text = "%";
			this.lblSPp_RHDS.AutoSize = true;
			this.lblSPp_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSPp_RHDS.Location = new System.Drawing.Point(261, 120);
			this.lblSPp_RHDS.Name = "lblSPp_RHDS";
			this.lblSPp_RHDS.Size = new System.Drawing.Size(40, 17);
			this.lblSPp_RHDS.TabIndex = 10;
			this.lblSPp_RHDS.Text = "%RH";
			this.numMaxSpeed_RHDS.BackColor = System.Drawing.SystemColors.Window;
			this.numMaxSpeed_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMaxSpeed_RHDS.Location = new System.Drawing.Point(206, 204);
			// Raising Minimum to 45 also pulls the current default Value of 0 up to 45, because
			// NumericUpDown constrains Value whenever a bound moves. The Value assignment below
			// then moves it to 100.
			this.numMaxSpeed_RHDS.Minimum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.numMaxSpeed_RHDS.Name = "numMaxSpeed_RHDS";
			this.numMaxSpeed_RHDS.Size = new System.Drawing.Size(56, 22);
			this.numMaxSpeed_RHDS.TabIndex = 18;
			this.numMaxSpeed_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The range is 45 to 100, starting at the top. Up does nothing from here, and Down
			// gives 99. ValueChanged is hooked afterwards, so neither the clamp to 45 nor this
			// assignment reaches the handler.
			this.numMaxSpeed_RHDS.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numMaxSpeed_RHDS.ValueChanged += new System.EventHandler(this.numMaxSpeed_RHDS_ValueChanged);
			this.numMaxSpeed_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMaxSpeed_RHDS_MouseClick);
			this.numMaxSpeed_RHDS.Leave += new System.EventHandler(this.numMaxSpeed_RHDS_Leave);
			this.numMaxSpeed_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMaxSpeed_RHDS_KeyPress);
			this.numMaxSpeed_RHDS.Enter += new System.EventHandler(this.numMaxSpeed_RHDS_Enter);
			this.numMinSpeed_RHDS.BackColor = System.Drawing.SystemColors.Window;
			this.numMinSpeed_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMinSpeed_RHDS.Location = new System.Drawing.Point(206, 175);
			// Maximum is set before Minimum. If Minimum were set above the current Maximum, the
			// control would raise Maximum to match. Setting it in this order keeps the range at
			// exactly 25 to 80.
			this.numMinSpeed_RHDS.Maximum = new decimal(new int[] {
			80,
			0,
			0,
			0});
			this.numMinSpeed_RHDS.Minimum = new decimal(new int[] {
			25,
			0,
			0,
			0});
			this.numMinSpeed_RHDS.Name = "numMinSpeed_RHDS";
			this.numMinSpeed_RHDS.Size = new System.Drawing.Size(56, 22);
			this.numMinSpeed_RHDS.TabIndex = 15;
			this.numMinSpeed_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// Setting Minimum has already pulled Value up to 25, so this assignment leaves it
			// unchanged. The minimum-speed range 25..80 and the maximum-speed range 45..100
			// overlap on 45..80. The two controls by themselves therefore accept a minimum of 80
			// alongside a maximum of 45.
			this.numMinSpeed_RHDS.Value = new decimal(new int[] {
			25,
			0,
			0,
			0});
			this.numMinSpeed_RHDS.ValueChanged += new System.EventHandler(this.numMinSpeed_RHDS_ValueChanged);
			this.numMinSpeed_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMinSpeed_RHDS_MouseClick);
			this.numMinSpeed_RHDS.Leave += new System.EventHandler(this.numMinSpeed_RHDS_Leave);
			this.numMinSpeed_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMinSpeed_RHDS_KeyPress);
			this.numMinSpeed_RHDS.Enter += new System.EventHandler(this.numMinSpeed_RHDS_Enter);
			this.numSP_RHDS.BackColor = System.Drawing.SystemColors.Window;
			this.numSP_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numSP_RHDS.Location = new System.Drawing.Point(206, 117);
			// Minimum 1 with the default Maximum 100 keeps the set point between 1 and 100 %RH.
			// Zero cannot be entered, because typed values below the minimum are clamped to 1 when
			// the text is validated.
			this.numSP_RHDS.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numSP_RHDS.Name = "numSP_RHDS";
			this.numSP_RHDS.Size = new System.Drawing.Size(56, 22);
			this.numSP_RHDS.TabIndex = 9;
			this.numSP_RHDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The set point starts at 100, the top of its range. Down moves it to 99; Up has no
			// effect until the value drops.
			this.numSP_RHDS.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numSP_RHDS.ValueChanged += new System.EventHandler(this.numSP_RHDS_ValueChanged);
			this.numSP_RHDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numSP_RHDS_MouseClick);
			this.numSP_RHDS.Leave += new System.EventHandler(this.numSP_RHDS_Leave);
			this.numSP_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSP_RHDS_KeyPress);
			this.numSP_RHDS.Enter += new System.EventHandler(this.numSP_RHDS_Enter);
			this.lblMaxspeed_RHDS.AutoSize = true;
			this.lblMaxspeed_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxspeed_RHDS.Location = new System.Drawing.Point(45, 207);
			this.lblMaxspeed_RHDS.Name = "lblMaxspeed_RHDS";
			this.lblMaxspeed_RHDS.Size = new System.Drawing.Size(115, 17);
			this.lblMaxspeed_RHDS.TabIndex = 17;
			this.lblMaxspeed_RHDS.Text = "Maximum Speed:";
			this.lblMinspeed_RHDS.AutoSize = true;
			this.lblMinspeed_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinspeed_RHDS.Location = new System.Drawing.Point(45, 178);
			this.lblMinspeed_RHDS.Name = "lblMinspeed_RHDS";
			this.lblMinspeed_RHDS.Size = new System.Drawing.Size(112, 17);
			this.lblMinspeed_RHDS.TabIndex = 14;
			this.lblMinspeed_RHDS.Text = "Minimum Speed:";
			this.lblPR_RHDS.AutoSize = true;
			this.lblPR_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPR_RHDS.Location = new System.Drawing.Point(18, 25);
			this.lblPR_RHDS.Name = "lblPR_RHDS";
			this.lblPR_RHDS.Size = new System.Drawing.Size(135, 17);
			this.lblPR_RHDS.TabIndex = 1;
			this.lblPR_RHDS.Text = "Proportional Range:";
			this.lblSP_RHDS.AutoSize = true;
			this.lblSP_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSP_RHDS.Location = new System.Drawing.Point(45, 120);
			this.lblSP_RHDS.Name = "lblSP_RHDS";
			this.lblSP_RHDS.Size = new System.Drawing.Size(69, 17);
			this.lblSP_RHDS.TabIndex = 8;
			this.lblSP_RHDS.Text = "Set Point:";
			this.lblPRp_RHDS.AutoSize = true;
			this.lblPRp_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPRp_RHDS.Location = new System.Drawing.Point(261, 25);
			this.lblPRp_RHDS.Name = "lblPRp_RHDS";
			this.lblPRp_RHDS.Size = new System.Drawing.Size(40, 17);
			this.lblPRp_RHDS.TabIndex = 3;
			this.lblPRp_RHDS.Text = "%RH";
			this.cmbMode_RHDS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
			this.cmbMode_RHDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMode_RHDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbMode_RHDS.FormattingEnabled = true;
			this.cmbMode_RHDS.Items.AddRange(new object[] {
			"High Mode",
			"Low Mode"});
			// The mode combo sits at y 85, between the hysteresis row at 52 and the set-point row
			// at 117. Its TabIndex 7 falls between theirs (5 and 9), so Tab follows the rows top
			// to bottom: proportional range, hysteresis, mode, set point, off level, then minimum
			// and maximum speed.
			this.cmbMode_RHDS.Location = new System.Drawing.Point(18, 85);
			this.cmbMode_RHDS.Name = "cmbMode_RHDS";
			this.cmbMode_RHDS.Size = new System.Drawing.Size(170, 24);
			this.cmbMode_RHDS.TabIndex = 7;
			this.cmbMode_RHDS.SelectedIndexChanged += new System.EventHandler(this.cmbMode_RHDS_SelectedIndexChanged);
			this.cmbMode_RHDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMode_RHDS_KeyPress);
			// This panel has the same children, positions and TabIndex pattern as the %RH panel.
			// Its units and ranges are in ppm, with larger steps and bounds set below.
			this.grbHLParams_CODS.BackColor = System.Drawing.Color.Transparent;
			this.grbHLParams_CODS.Controls.Add(this.lblHYSTp_CODS);
			this.grbHLParams_CODS.Controls.Add(this.numHyst_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblHysteresis_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblOLp_CODS);
			this.grbHLParams_CODS.Controls.Add(this.numOffLevel_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblOL_CODS);
			this.grbHLParams_CODS.Controls.Add(this.numPropRange_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblMaxSp_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblMinSp_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblSPp_CODS);
			this.grbHLParams_CODS.Controls.Add(this.numMaxSpeed_CODS);
			this.grbHLParams_CODS.Controls.Add(this.numMinSpeed_CODS);
			this.grbHLParams_CODS.Controls.Add(this.numSP_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblMaxspeed_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblMinspeed_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblPR_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblSP_CODS);
			this.grbHLParams_CODS.Controls.Add(this.lblPRp_CODS);
			this.grbHLParams_CODS.Controls.Add(this.cmbMode_CODS);
			this.grbHLParams_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// At y 220 this box is the top of the stack of three. The %RH box begins 10 pixels
			// below its bottom edge, at 460.
			this.grbHLParams_CODS.Location = new System.Drawing.Point(1530, 220);
			this.grbHLParams_CODS.Name = "grbHLParams_CODS";
			this.grbHLParams_CODS.Size = new System.Drawing.Size(310, 240);
			this.grbHLParams_CODS.TabIndex = 6;
			this.grbHLParams_CODS.TabStop = false;
			this.grbHLParams_CODS.Text = "Parameters";
			this.lblHYSTp_CODS.AutoSize = true;
			this.lblHYSTp_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHYSTp_CODS.Location = new System.Drawing.Point(263, 55);
			this.lblHYSTp_CODS.Name = "lblHYSTp_CODS";
			this.lblHYSTp_CODS.Size = new System.Drawing.Size(35, 17);
			this.lblHYSTp_CODS.TabIndex = 6;
			this.lblHYSTp_CODS.Text = "ppm";
			this.numHyst_CODS.BackColor = System.Drawing.SystemColors.Window;
			this.numHyst_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The ppm hysteresis steps by 10 within 0 to 10000, starting at 100. Up gives 110, and
			// ten Down presses reach 0. The ValueChanged hook comes after the start value, as with
			// every other spin box.
			this.numHyst_CODS.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numHyst_CODS.Location = new System.Drawing.Point(192, 52);
			this.numHyst_CODS.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numHyst_CODS.Name = "numHyst_CODS";
			this.numHyst_CODS.Size = new System.Drawing.Size(70, 22);
			this.numHyst_CODS.TabIndex = 5;
			this.numHyst_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numHyst_CODS.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numHyst_CODS.ValueChanged += new System.EventHandler(this.numHyst_CODS_ValueChanged);
			this.numHyst_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numHyst_CODS_MouseClick);
			this.numHyst_CODS.Leave += new System.EventHandler(this.numHyst_CODS_Leave);
			this.numHyst_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numHyst_CODS_KeyPress);
			this.numHyst_CODS.Enter += new System.EventHandler(this.numHyst_CODS_Enter);
			this.lblHysteresis_CODS.AutoSize = true;
			this.lblHysteresis_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHysteresis_CODS.Location = new System.Drawing.Point(18, 55);
			this.lblHysteresis_CODS.Name = "lblHysteresis_CODS";
			this.lblHysteresis_CODS.Size = new System.Drawing.Size(78, 17);
			this.lblHysteresis_CODS.TabIndex = 4;
			this.lblHysteresis_CODS.Text = "Hysteresis:";
			this.lblOLp_CODS.AutoSize = true;
			this.lblOLp_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOLp_CODS.Location = new System.Drawing.Point(263, 149);
			this.lblOLp_CODS.Name = "lblOLp_CODS";
			this.lblOLp_CODS.Size = new System.Drawing.Size(35, 17);
			this.lblOLp_CODS.TabIndex = 13;
			this.lblOLp_CODS.Text = "ppm";
			this.numOffLevel_CODS.BackColor = System.Drawing.SystemColors.Window;
			this.numOffLevel_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numOffLevel_CODS.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// The off level steps by 10 from its default start of 0 up to a maximum of 9990.
			// Because 9990 is a multiple of 10, Up lands exactly on it after 999 presses and never
			// needs clamping.
			this.numOffLevel_CODS.Location = new System.Drawing.Point(206, 146);
			this.numOffLevel_CODS.Maximum = new decimal(new int[] {
			9990,
			0,
			0,
			0});
			this.numOffLevel_CODS.Name = "numOffLevel_CODS";
			this.numOffLevel_CODS.Size = new System.Drawing.Size(56, 22);
			this.numOffLevel_CODS.TabIndex = 12;
			this.numOffLevel_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numOffLevel_CODS.ValueChanged += new System.EventHandler(this.numOffLevel_CODS_ValueChanged);
			this.numOffLevel_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numOffLevel_CODS_MouseClick);
			this.numOffLevel_CODS.Leave += new System.EventHandler(this.numOffLevel_CODS_Leave);
			this.numOffLevel_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOffLevel_CODS_KeyPress);
			this.numOffLevel_CODS.Enter += new System.EventHandler(this.numOffLevel_CODS_Enter);
			this.lblOL_CODS.AutoSize = true;
			this.lblOL_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOL_CODS.Location = new System.Drawing.Point(45, 149);
			this.lblOL_CODS.Name = "lblOL_CODS";
			this.lblOL_CODS.Size = new System.Drawing.Size(69, 17);
			this.lblOL_CODS.TabIndex = 11;
			this.lblOL_CODS.Text = "Off Level:";
			this.numPropRange_CODS.BackColor = System.Drawing.SystemColors.Window;
			this.numPropRange_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The proportional range steps by 100 within 0 to 10000. From the default start of 0,
			// it reaches the maximum in exactly 100 Up presses.
			this.numPropRange_CODS.Increment = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numPropRange_CODS.Location = new System.Drawing.Point(192, 22);
			this.numPropRange_CODS.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numPropRange_CODS.Name = "numPropRange_CODS";
			this.numPropRange_CODS.Size = new System.Drawing.Size(70, 22);
			this.numPropRange_CODS.TabIndex = 2;
			this.numPropRange_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numPropRange_CODS.ValueChanged += new System.EventHandler(this.numPropRange_CODS_ValueChanged);
			this.numPropRange_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numPropRange_CODS_MouseClick);
			this.numPropRange_CODS.Leave += new System.EventHandler(this.numPropRange_CODS_Leave);
			this.numPropRange_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPropRange_CODS_KeyPress);
			this.numPropRange_CODS.Enter += new System.EventHandler(this.numPropRange_CODS_Enter);
			this.lblMaxSp_CODS.AutoSize = true;
			this.lblMaxSp_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxSp_CODS.Location = new System.Drawing.Point(268, 207);
			this.lblMaxSp_CODS.Name = "lblMaxSp_CODS";
			this.lblMaxSp_CODS.Size = new System.Drawing.Size(20, 17);
			this.lblMaxSp_CODS.TabIndex = 19;
			this.lblMaxSp_CODS.Text = "%";
			this.lblMinSp_CODS.AutoSize = true;
			this.lblMinSp_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinSp_CODS.Location = new System.Drawing.Point(268, 178);
			this.lblMinSp_CODS.Name = "lblMinSp_CODS";
			this.lblMinSp_CODS.Size = new System.Drawing.Size(20, 17);
			this.lblMinSp_CODS.TabIndex = 16;
			this.lblMinSp_CODS.Text = "%";
			this.lblSPp_CODS.AutoSize = true;
			this.lblSPp_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// The ppm unit labels are 35 wide at x 263, while the %RH labels in the other panel
			// are 40 wide at x 261. Both are AutoSize, so those widths follow from the text.
			this.lblSPp_CODS.Location = new System.Drawing.Point(263, 120);
			this.lblSPp_CODS.Name = "lblSPp_CODS";
			this.lblSPp_CODS.Size = new System.Drawing.Size(35, 17);
			this.lblSPp_CODS.TabIndex = 10;
			this.lblSPp_CODS.Text = "ppm";
			this.numMaxSpeed_CODS.BackColor = System.Drawing.SystemColors.Window;
			this.numMaxSpeed_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMaxSpeed_CODS.Location = new System.Drawing.Point(206, 204);
			this.numMaxSpeed_CODS.Minimum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.numMaxSpeed_CODS.Name = "numMaxSpeed_CODS";
			this.numMaxSpeed_CODS.Size = new System.Drawing.Size(56, 22);
			this.numMaxSpeed_CODS.TabIndex = 18;
			this.numMaxSpeed_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numMaxSpeed_CODS.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numMaxSpeed_CODS.ValueChanged += new System.EventHandler(this.numMaxSpeed_CODS_ValueChanged);
			this.numMaxSpeed_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMaxSpeed_CODS_MouseClick);
			this.numMaxSpeed_CODS.Leave += new System.EventHandler(this.numMaxSpeed_CODS_Leave);
			this.numMaxSpeed_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMaxSpeed_CODS_KeyPress);
			this.numMaxSpeed_CODS.Enter += new System.EventHandler(this.numMaxSpeed_CODS_Enter);
			this.numMinSpeed_CODS.BackColor = System.Drawing.SystemColors.Window;
			this.numMinSpeed_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMinSpeed_CODS.Location = new System.Drawing.Point(206, 175);
			this.numMinSpeed_CODS.Maximum = new decimal(new int[] {
			80,
			0,
			0,
			0});
			this.numMinSpeed_CODS.Minimum = new decimal(new int[] {
			25,
			0,
			0,
			0});
			this.numMinSpeed_CODS.Name = "numMinSpeed_CODS";
			this.numMinSpeed_CODS.Size = new System.Drawing.Size(56, 22);
			this.numMinSpeed_CODS.TabIndex = 15;
			this.numMinSpeed_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numMinSpeed_CODS.Value = new decimal(new int[] {
			25,
			0,
			0,
			0});
			this.numMinSpeed_CODS.ValueChanged += new System.EventHandler(this.numMinSpeed_CODS_ValueChanged);
			this.numMinSpeed_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMinSpeed_CODS_MouseClick);
			this.numMinSpeed_CODS.Leave += new System.EventHandler(this.numMinSpeed_CODS_Leave);
			this.numMinSpeed_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMinSpeed_CODS_KeyPress);
			this.numMinSpeed_CODS.Enter += new System.EventHandler(this.numMinSpeed_CODS_Enter);
			this.numSP_CODS.BackColor = System.Drawing.SystemColors.Window;
			this.numSP_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numSP_CODS.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numSP_CODS.Location = new System.Drawing.Point(206, 117);
			// Maximum 9990 is set before Minimum 100, so Minimum never exceeds the current Maximum
			// and neither bound is dragged. The resulting range is 100 to 9990.
			this.numSP_CODS.Maximum = new decimal(new int[] {
			9990,
			0,
			0,
			0});
			this.numSP_CODS.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numSP_CODS.Name = "numSP_CODS";
			this.numSP_CODS.Size = new System.Drawing.Size(56, 22);
			this.numSP_CODS.TabIndex = 9;
			this.numSP_CODS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The start value equals the minimum, so Down does nothing at first and Up gives 110.
			// Since 9990 − 100 = 9890 is a multiple of 10, exactly 989 Up presses reach the
			// maximum.
			this.numSP_CODS.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numSP_CODS.ValueChanged += new System.EventHandler(this.numSP_CODS_ValueChanged);
			this.numSP_CODS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numSP_CODS_MouseClick);
			this.numSP_CODS.Leave += new System.EventHandler(this.numSP_CODS_Leave);
			this.numSP_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSP_CODS_KeyPress);
			this.numSP_CODS.Enter += new System.EventHandler(this.numSP_CODS_Enter);
			this.lblMaxspeed_CODS.AutoSize = true;
			this.lblMaxspeed_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxspeed_CODS.Location = new System.Drawing.Point(45, 207);
			this.lblMaxspeed_CODS.Name = "lblMaxspeed_CODS";
			this.lblMaxspeed_CODS.Size = new System.Drawing.Size(115, 17);
			this.lblMaxspeed_CODS.TabIndex = 17;
			this.lblMaxspeed_CODS.Text = "Maximum Speed:";
			this.lblMinspeed_CODS.AutoSize = true;
			this.lblMinspeed_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinspeed_CODS.Location = new System.Drawing.Point(45, 178);
			this.lblMinspeed_CODS.Name = "lblMinspeed_CODS";
			this.lblMinspeed_CODS.Size = new System.Drawing.Size(112, 17);
			this.lblMinspeed_CODS.TabIndex = 14;
			this.lblMinspeed_CODS.Text = "Minimum Speed:";
			this.lblPR_CODS.AutoSize = true;
			this.lblPR_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPR_CODS.Location = new System.Drawing.Point(18, 25);
			this.lblPR_CODS.Name = "lblPR_CODS";
			this.lblPR_CODS.Size = new System.Drawing.Size(135, 17);
			this.lblPR_CODS.TabIndex = 1;
			this.lblPR_CODS.Text = "Proportional Range:";
			this.lblSP_CODS.AutoSize = true;
			this.lblSP_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSP_CODS.Location = new System.Drawing.Point(45, 120);
			this.lblSP_CODS.Name = "lblSP_CODS";
			this.lblSP_CODS.Size = new System.Drawing.Size(69, 17);
			this.lblSP_CODS.TabIndex = 8;
			this.lblSP_CODS.Text = "Set Point:";
			this.lblPRp_CODS.AutoSize = true;
			this.lblPRp_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPRp_CODS.Location = new System.Drawing.Point(263, 25);
			this.lblPRp_CODS.Name = "lblPRp_CODS";
			this.lblPRp_CODS.Size = new System.Drawing.Size(35, 17);
			this.lblPRp_CODS.TabIndex = 3;
			this.lblPRp_CODS.Text = "ppm";
			this.cmbMode_CODS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
			this.cmbMode_CODS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMode_CODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbMode_CODS.FormattingEnabled = true;
			this.cmbMode_CODS.Items.AddRange(new object[] {
			"High Mode",
			"Low Mode"});
			this.cmbMode_CODS.Location = new System.Drawing.Point(18, 85);
			this.cmbMode_CODS.Name = "cmbMode_CODS";
			this.cmbMode_CODS.Size = new System.Drawing.Size(170, 24);
			this.cmbMode_CODS.TabIndex = 7;
			this.cmbMode_CODS.SelectedIndexChanged += new System.EventHandler(this.cmbMode_CODS_SelectedIndexChanged);
			this.cmbMode_CODS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMode_CODS_KeyPress);
			// Unlike the other two group boxes, this panel takes proportional range and hysteresis
			// as free text in TextBoxes rather than spin boxes. Its caption uses a degree sign,
			// and its height of 207 is shorter than the 240 of the other boxes.
			this.grbHLParams_TCDS.BackColor = System.Drawing.Color.Transparent;
			// As the first child added, the hysteresis text box sits on top of this group's
			// z-order.
			this.grbHLParams_TCDS.Controls.Add(this.txtHYST_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblMaxSp_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblMinSp_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblOLc_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblSPc_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblHYSTc_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.numMaxSpeed_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.numMinSpeed_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.txtPR_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.numOffLevel_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.numSPTE_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblHyst_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblMaxspeed_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblPR_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblMinspeed_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblOfflevel_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblSetPoint_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.lblPRc_TCDS);
			this.grbHLParams_TCDS.Controls.Add(this.cmbMode_TCDS);
			this.grbHLParams_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grbHLParams_TCDS.Location = new System.Drawing.Point(1530, 720);
			this.grbHLParams_TCDS.Name = "grbHLParams_TCDS";
			this.grbHLParams_TCDS.Size = new System.Drawing.Size(310, 207);
			this.grbHLParams_TCDS.TabIndex = 8;
			this.grbHLParams_TCDS.TabStop = false;
			this.grbHLParams_TCDS.Text = "t° Parameters";
			this.txtHYST_TCDS.BackColor = System.Drawing.SystemColors.Window;
			this.txtHYST_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHYST_TCDS.Location = new System.Drawing.Point(209, 42);
			// MaxLength 3 caps what the user can type or paste at three characters. It does not
			// limit text that code assigns through the Text property.
			this.txtHYST_TCDS.MaxLength = 3;
			this.txtHYST_TCDS.Name = "txtHYST_TCDS";
			this.txtHYST_TCDS.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtHYST_TCDS.Size = new System.Drawing.Size(52, 22);
			this.txtHYST_TCDS.TabIndex = 2;
			this.txtHYST_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// TextChanged fires on every keystroke and on every assignment to Text from code,
			// unlike ValueChanged on the spin boxes, which waits for validation. No Text is
			// assigned here, so the event does not fire during setup.
			this.txtHYST_TCDS.TextChanged += new System.EventHandler(this.txtHYST_TCDS_TextChanged);
			this.txtHYST_TCDS.Leave += new System.EventHandler(this.txtHYST_TCDS_Leave);
			this.txtHYST_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtHYST_TCDS_MouseClick);
			// KeyPress sees each character before the box inserts it. A handler that sets Handled
			// on its event args drops the character. Otherwise the TextBox accepts any character
			// up to MaxLength.
			this.txtHYST_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHYST_TCDS_KeyPress);
			this.txtHYST_TCDS.Enter += new System.EventHandler(this.txtHYST_TCDS_Enter);
			this.lblMaxSp_TCDS.AutoSize = true;
			this.lblMaxSp_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// In this panel the speed rows sit 24 pixels apart (unit labels at 151 and 175, boxes
			// at 148 and 172), compared with 29 in the other panels. This fits them into the
			// shorter group height.
			this.lblMaxSp_TCDS.Location = new System.Drawing.Point(273, 175);
			this.lblMaxSp_TCDS.Name = "lblMaxSp_TCDS";
			this.lblMaxSp_TCDS.Size = new System.Drawing.Size(20, 17);
			this.lblMaxSp_TCDS.TabIndex = 21;
			this.lblMaxSp_TCDS.Text = "%";
			this.lblMinSp_TCDS.AutoSize = true;
			this.lblMinSp_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinSp_TCDS.Location = new System.Drawing.Point(273, 151);
			this.lblMinSp_TCDS.Name = "lblMinSp_TCDS";
			this.lblMinSp_TCDS.Size = new System.Drawing.Size(20, 17);
			this.lblMinSp_TCDS.TabIndex = 18;
			this.lblMinSp_TCDS.Text = "%";
			this.lblOLc_TCDS.AutoSize = true;
			this.lblOLc_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOLc_TCDS.Location = new System.Drawing.Point(270, 127);
			this.lblOLc_TCDS.Name = "lblOLc_TCDS";
			this.lblOLc_TCDS.Size = new System.Drawing.Size(23, 17);
			this.lblOLc_TCDS.TabIndex = 15;
			// The "°C" labels give the temperature units for the off level, set point and
			// hysteresis rows. They sit at x 270, to the right of the input column.
			this.lblOLc_TCDS.Text = "°C";
			this.lblSPc_TCDS.AutoSize = true;
			this.lblSPc_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSPc_TCDS.Location = new System.Drawing.Point(270, 103);
			this.lblSPc_TCDS.Name = "lblSPc_TCDS";
			this.lblSPc_TCDS.Size = new System.Drawing.Size(23, 17);
			this.lblSPc_TCDS.TabIndex = 12;
			this.lblSPc_TCDS.Text = "°C";
			this.lblHYSTc_TCDS.AutoSize = true;
			this.lblHYSTc_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHYSTc_TCDS.Location = new System.Drawing.Point(270, 45);
			this.lblHYSTc_TCDS.Name = "lblHYSTc_TCDS";
			this.lblHYSTc_TCDS.Size = new System.Drawing.Size(23, 17);
			this.lblHYSTc_TCDS.TabIndex = 8;
			this.lblHYSTc_TCDS.Text = "°C";
			this.numMaxSpeed_TCDS.BackColor = System.Drawing.SystemColors.Window;
			this.numMaxSpeed_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMaxSpeed_TCDS.Location = new System.Drawing.Point(206, 172);
			// The speed bounds match the other panels: 45..100 for maximum speed and, below,
			// 25..80 for minimum speed. These boxes are 58 wide rather than 56.
			this.numMaxSpeed_TCDS.Minimum = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.numMaxSpeed_TCDS.Name = "numMaxSpeed_TCDS";
			this.numMaxSpeed_TCDS.Size = new System.Drawing.Size(58, 22);
			this.numMaxSpeed_TCDS.TabIndex = 9;
			this.numMaxSpeed_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numMaxSpeed_TCDS.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numMaxSpeed_TCDS.ValueChanged += new System.EventHandler(this.numMaxSpeed_TCDS_ValueChanged);
			this.numMaxSpeed_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMaxSpeed_TCDS_MouseClick);
			this.numMaxSpeed_TCDS.Leave += new System.EventHandler(this.numMaxSpeed_TCDS_Leave);
			this.numMaxSpeed_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMaxSpeed_TCDS_KeyPress);
			this.numMaxSpeed_TCDS.Enter += new System.EventHandler(this.numMaxSpeed_TCDS_Enter);
			this.numMinSpeed_TCDS.BackColor = System.Drawing.SystemColors.Window;
			this.numMinSpeed_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMinSpeed_TCDS.Location = new System.Drawing.Point(206, 148);
			this.numMinSpeed_TCDS.Maximum = new decimal(new int[] {
			80,
			0,
			0,
			0});
			this.numMinSpeed_TCDS.Minimum = new decimal(new int[] {
			25,
			0,
			0,
			0});
			this.numMinSpeed_TCDS.Name = "numMinSpeed_TCDS";
			this.numMinSpeed_TCDS.Size = new System.Drawing.Size(58, 22);
			this.numMinSpeed_TCDS.TabIndex = 8;
			this.numMinSpeed_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// As in the other panels, setting Minimum has already raised the default Value to 25,
			// and this assignment keeps it there.
			this.numMinSpeed_TCDS.Value = new decimal(new int[] {
			25,
			0,
			0,
			0});
			this.numMinSpeed_TCDS.ValueChanged += new System.EventHandler(this.numMinSpeed_TCDS_ValueChanged);
			this.numMinSpeed_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMinSpeed_TCDS_MouseClick);
			this.numMinSpeed_TCDS.Leave += new System.EventHandler(this.numMinSpeed_TCDS_Leave);
			this.numMinSpeed_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMinSpeed_TCDS_KeyPress);
			this.numMinSpeed_TCDS.Enter += new System.EventHandler(this.numMinSpeed_TCDS_Enter);
			this.txtPR_TCDS.BackColor = System.Drawing.SystemColors.Window;
			this.txtPR_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPR_TCDS.Location = new System.Drawing.Point(209, 17);
			// MaxLength 4 allows the proportional-range text one more character than the
			// hysteresis text. TabIndex 1 makes it the first stop inside this group, above the
			// hysteresis box at 2.
			this.txtPR_TCDS.MaxLength = 4;
			this.txtPR_TCDS.Name = "txtPR_TCDS";
			this.txtPR_TCDS.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPR_TCDS.Size = new System.Drawing.Size(52, 22);
			this.txtPR_TCDS.TabIndex = 1;
			this.txtPR_TCDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The same TextChanged, Leave, MouseClick, KeyPress and Enter set is wired here as on
			// the hysteresis text box. Edits reach the handler on each keystroke rather than on
			// validation.
			this.txtPR_TCDS.TextChanged += new System.EventHandler(this.txtPR_TCDS_TextChanged);
			this.txtPR_TCDS.Leave += new System.EventHandler(this.txtPR_TCDS_Leave);
			this.txtPR_TCDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPR_TCDS_MouseClick);
			this.txtPR_TCDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPR_TCDS_KeyPress);
			this.txtPR_TCDS.Enter += new System.EventHandler(this.txtPR_TCDS_Enter);
			// The temperature off-level box gets the same window background and regular font as
			// the other inputs. Without its own font it would inherit the bold font of its group
			// box.
			this.numOffLevel_TCDS.BackColor = System.Drawing.SystemColors.Window;
			this.numOffLevel_TCDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		}
	}
}
