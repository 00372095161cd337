/*
 * Sets up, in code, the controls of one section of Form1: a small start and end grid, a header
 * grid above a schedule grid with three time ranges, a preset chooser, a motor parameter group,
 * several input and output option groups, two hidden controls named dpCom and dpCom1, and a
 * parameter group with the _DPDS suffix. Each block gives a control its look, place, size, limits
 * and tab order, then hooks it to Form1 handlers. All these controls must already exist when this
 * runs. Because it subscribes events, calling it a second time would make each handler run twice
 * per event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace PCUSB
{
    public partial class Form1 : Form
    {
        #region PRIVATE METHODS

        /*************
         *     INITIALIZE
         *************/
        private void InitializeComponentMotorInput( ) {
            // Each grid part and column gets its own style object, so a later change to one style
            // does not alter another; a style has no effect until it is assigned to a grid or
            // column below.
            DataGridViewCellStyle sbPrCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sbPrRowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sbPrStartCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sbPrEndCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle h2HeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle prAlternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle prHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle prCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dowCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle r1StartCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle r1EndCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle r2StartCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle r2EndCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle r3StartCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle r3EndCellStyle = new DataGridViewCellStyle();

            // dgvSB_PR
            sbPrCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sbPrCellStyle.BackColor = Color.White;
            sbPrCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            sbPrCellStyle.ForeColor = SystemColors.ControlText;
            sbPrCellStyle.SelectionBackColor = SystemColors.Highlight;
            sbPrCellStyle.SelectionForeColor = SystemColors.HighlightText;
            sbPrCellStyle.WrapMode = DataGridViewTriState.False;
            // Default style for every dgvSB_PR cell. The rows style assigned below takes
            // precedence for row cells, so its regular font replaces this bold one there.
            dgvSB_PR.DefaultCellStyle = sbPrCellStyle;
            // With EditProgrammatically, typing or clicking never opens an editor; cell values
            // change only from code.
            dgvSB_PR.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvSB_PR.EnableHeadersVisualStyles = false;
            // Grid lines use the same dark blue as dgvH2's header background.
            dgvSB_PR.GridColor = Color.FromArgb(43, 41, 123);
            dgvSB_PR.Location = new Point(600, 16);
            dgvSB_PR.MultiSelect = false;
            dgvSB_PR.Name = "dgvSB_PR";
            dgvSB_PR.RowHeadersVisible = false;
            // Row headers are hidden and cannot be resized, so the columns alone fill the grid
            // width.
            dgvSB_PR.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            sbPrRowsCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dgvSB_PR.RowsDefaultCellStyle = sbPrRowsCellStyle;
            dgvSB_PR.RowTemplate.Height = 18;
            // With no scroll bars, rows beyond the 150-pixel height cannot be scrolled into view;
            // each row is 18 high by the row template.
            dgvSB_PR.ScrollBars = ScrollBars.None;
            dgvSB_PR.Size = new Size(160, 150);
            dgvSB_PR.TabIndex = 12;
            // TabStop false keeps the grid out of the Tab order, though it can still be clicked.
            dgvSB_PR.TabStop = false;
            // MultiSelect is off, so dgvSB_PR_SelectionChanged in Form1 sees at most one selected
            // cell.
            dgvSB_PR.SelectionChanged += dgvSB_PR_SelectionChanged;

            // SB_PR_1
            SB_PR_1.HeaderText = "";
            // MaxInputLength only limits typing in an editor, and this column is read-only.
            SB_PR_1.MaxInputLength = 3;
            SB_PR_1.Name = "SB_PR_1";
            SB_PR_1.ReadOnly = true;
            SB_PR_1.Resizable = DataGridViewTriState.False;
            SB_PR_1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The widths 40 + 60 + 60 add up to 160, the full width of dgvSB_PR.
            SB_PR_1.Width = 40;

            // SB_PR_S
            sbPrStartCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SB_PR_S.DefaultCellStyle = sbPrStartCellStyle;
            SB_PR_S.HeaderText = "Start";
            SB_PR_S.MaxInputLength = 5;
            SB_PR_S.Name = "SB_PR_S";
            SB_PR_S.ReadOnly = true;
            SB_PR_S.Resizable = DataGridViewTriState.False;
            SB_PR_S.SortMode = DataGridViewColumnSortMode.NotSortable;
            SB_PR_S.Width = 60;

            // SB_PR_E
            sbPrEndCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SB_PR_E.DefaultCellStyle = sbPrEndCellStyle;
            SB_PR_E.HeaderText = "End";
            SB_PR_E.MaxInputLength = 5;
            SB_PR_E.Name = "SB_PR_E";
            SB_PR_E.ReadOnly = true;
            SB_PR_E.SortMode = DataGridViewColumnSortMode.NotSortable;
            SB_PR_E.Width = 60;

            // dgvH2
            dgvH2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            h2HeaderCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            h2HeaderCellStyle.BackColor = Color.FromArgb(43, 41, 123);
            h2HeaderCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            h2HeaderCellStyle.ForeColor = Color.White;
            h2HeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            h2HeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            h2HeaderCellStyle.WrapMode = DataGridViewTriState.True;
            dgvH2.ColumnHeadersDefaultCellStyle = h2HeaderCellStyle;
            // Header height stays at 33 because resizing is turned off on the next line; wrapped
            // header text has to fit within it.
            dgvH2.ColumnHeadersHeight = 33;
            dgvH2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // AddRange sets the left-to-right order; the same column objects are configured
            // further down, so setting them after adding still takes effect.
            dgvH2.Columns.AddRange(new DataGridViewColumn[] {
                colH2,
                colH2R1,
                colH2R2,
                colH2R3});
            dgvH2.EditMode = DataGridViewEditMode.EditProgrammatically;
            // Header visual styles must be off for the header colours in h2HeaderCellStyle to be
            // used; with them on, the system theme draws the headers.
            dgvH2.EnableHeadersVisualStyles = false;
            dgvH2.GridColor = Color.FromArgb(91, 119, 187);
            // dgvPR is placed at x 15 with the same width of 573, so the two grids stack in one
            // column.
            dgvH2.Location = new Point(15, 58);
            dgvH2.Name = "dgvH2";
            dgvH2.RowHeadersVisible = false;
            dgvH2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvH2.RowTemplate.Height = 24;
            dgvH2.ScrollBars = ScrollBars.None;
            // The width of 573 is 3 pixels more than the 570 taken by the columns.
            dgvH2.Size = new Size(573, 25);
            dgvH2.TabIndex = 2;
            dgvH2.TabStop = false;

            // colH2
            colH2.HeaderText = "";
            // The empty header lies above the Mode column of dgvPR, which has the same width of
            // 90.
            colH2.Name = "colH2";
            colH2.Resizable = DataGridViewTriState.False;
            colH2.SortMode = DataGridViewColumnSortMode.NotSortable;
            colH2.Width = 90;

            // colH2R1
            colH2R1.HeaderText = "Range 1";
            colH2R1.Name = "colH2R1";
            colH2R1.Resizable = DataGridViewTriState.False;
            colH2R1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Each Range header is 160 wide, the width of one Start Time and End Time pair below
            // it.
            colH2R1.Width = 160;

            // colH2R2
            colH2R2.HeaderText = "Range 2";
            colH2R2.Name = "colH2R2";
            colH2R2.Resizable = DataGridViewTriState.False;
            colH2R2.SortMode = DataGridViewColumnSortMode.NotSortable;
            colH2R2.Width = 160;

            // colH2R3
            colH2R3.HeaderText = "Range 3";
            colH2R3.Name = "colH2R3";
            colH2R3.Resizable = DataGridViewTriState.False;
            colH2R3.SortMode = DataGridViewColumnSortMode.NotSortable;
            colH2R3.Width = 160;

            // btnPreset
            btnPreset.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnPreset.Location = new Point(439, 21);
            btnPreset.Name = "btnPreset";
            btnPreset.Size = new Size(146, 30);
            btnPreset.TabIndex = 4;
            btnPreset.Text = "Copy preset";
            btnPreset.UseVisualStyleBackColor = true;
            // Hidden at start. A hidden button cannot be clicked, so btnPreset_Click runs only
            // after Visible is set to true.
            btnPreset.Visible = false;
            btnPreset.Click += btnPreset_Click;

            // dgvPR
            dgvPR.AllowUserToAddRows = false;
            dgvPR.AllowUserToDeleteRows = false;
            dgvPR.AllowUserToResizeColumns = false;
            dgvPR.AllowUserToResizeRows = false;
            // Alternating rows use the same light blue as the grid background and the preset
            // combo, while the other rows use the white of prCellStyle.
            prAlternatingCellStyle.BackColor = Color.FromArgb(172, 195, 230);
            dgvPR.AlternatingRowsDefaultCellStyle = prAlternatingCellStyle;
            dgvPR.BackgroundColor = Color.FromArgb(172, 195, 230);
            dgvPR.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Compared with dgvH2's headers, these use a lighter blue and centred text.
            prHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            prHeaderCellStyle.BackColor = Color.FromArgb(64, 88, 168);
            prHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            prHeaderCellStyle.ForeColor = Color.White;
            prHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            prHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            prHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            dgvPR.ColumnHeadersDefaultCellStyle = prHeaderCellStyle;
            dgvPR.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Seven columns: Mode, then a Start Time and an End Time for each of the three ranges.
            dgvPR.Columns.AddRange(new DataGridViewColumn[] {
                colDOWP,
                colR1SP,
                colR1EP,
                colR2SP,
                colR2EP,
                colR3SP,
                colR3EP});
            prCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            prCellStyle.BackColor = Color.White;
            prCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            prCellStyle.ForeColor = SystemColors.ControlText;
            prCellStyle.SelectionBackColor = SystemColors.Highlight;
            prCellStyle.SelectionForeColor = SystemColors.HighlightText;
            prCellStyle.WrapMode = DataGridViewTriState.False;
            dgvPR.DefaultCellStyle = prCellStyle;
            // EditOnEnter opens an editor as soon as a cell gets focus, except in colDOWP, which
            // is read-only.
            dgvPR.EditMode = DataGridViewEditMode.EditOnEnter;
            // Header visual styles are off here as well, so prHeaderCellStyle's colours are what
            // is shown.
            dgvPR.EnableHeadersVisualStyles = false;
            dgvPR.GridColor = Color.FromArgb(43, 41, 123);
            dgvPR.Location = new Point(15, 81);
            dgvPR.MultiSelect = false;
            dgvPR.Name = "dgvPR";
            dgvPR.RowHeadersVisible = false;
            dgvPR.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvPR.RowTemplate.Height = 24;
            // With no scroll bars and a fixed size of 573 by 73, only the rows that fit below the
            // headers can be seen.
            dgvPR.ScrollBars = ScrollBars.None;
            // CellSelect with MultiSelect off means one cell is selected at a time, never a whole
            // row.
            dgvPR.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvPR.Size = new Size(573, 73);
            // With StandardTab on, Tab moves to the next control instead of the next cell, and
            // Ctrl+Tab moves between cells.
            dgvPR.StandardTab = true;
            dgvPR.TabIndex = 3;
            // The order of these subscriptions does not decide the order in which the events fire;
            // the grid raises them in its own sequence.
            dgvPR.CellLeave += dgvPR_CellLeave;
            dgvPR.Enter += dgvPR_Enter;
            dgvPR.Leave += dgvPR_Leave;
            dgvPR.CellValidating += dgvPR_CellValidating;
            dgvPR.CellEndEdit += dgvPR_CellEndEdit;
            dgvPR.CellClick += dgvPR_CellClick;
            dgvPR.KeyDown += dgvPR_KeyDown;
            dgvPR.CellEnter += dgvPR_CellEnter;
            dgvPR.SelectionChanged += dgvPR_SelectionChanged;

            // colDOWP
            dowCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Bold and italic, and it passes character set 204 where every other font in this
            // method passes 0.
            dowCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            colDOWP.DefaultCellStyle = dowCellStyle;
            colDOWP.HeaderText = "Mode";
            colDOWP.MaxInputLength = 9;
            colDOWP.Name = "colDOWP";
            // Read-only, so Mode cells are never edited even though dgvPR opens an editor on
            // entering a cell.
            colDOWP.ReadOnly = true;
            colDOWP.Resizable = DataGridViewTriState.False;
            colDOWP.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDOWP.Width = 90;

            // colR1SP
            r1StartCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colR1SP.DefaultCellStyle = r1StartCellStyle;
            colR1SP.HeaderText = "Start Time";
            // MaxInputLength 5 caps the text typed into the cell editor at five characters.
            colR1SP.MaxInputLength = 5;
            colR1SP.Name = "colR1SP";
            colR1SP.Resizable = DataGridViewTriState.False;
            colR1SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR1SP.Width = 80;

            // colR1EP
            r1EndCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colR1EP.DefaultCellStyle = r1EndCellStyle;
            colR1EP.HeaderText = "End Time";
            colR1EP.MaxInputLength = 5;
            colR1EP.Name = "colR1EP";
            colR1EP.Resizable = DataGridViewTriState.False;
            colR1EP.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR1EP.Width = 80;

            // colR2SP
            r2StartCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colR2SP.DefaultCellStyle = r2StartCellStyle;
            colR2SP.HeaderText = "Start Time";
            colR2SP.MaxInputLength = 5;
            colR2SP.Name = "colR2SP";
            colR2SP.Resizable = DataGridViewTriState.False;
            colR2SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR2SP.Width = 80;

            // colR2EP
            r2EndCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colR2EP.DefaultCellStyle = r2EndCellStyle;
            colR2EP.HeaderText = "End Time";
            colR2EP.MaxInputLength = 5;
            colR2EP.Name = "colR2EP";
            colR2EP.Resizable = DataGridViewTriState.False;
            colR2EP.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR2EP.Width = 80;

            // colR3SP
            r3StartCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colR3SP.DefaultCellStyle = r3StartCellStyle;
            colR3SP.HeaderText = "Start Time";
            colR3SP.MaxInputLength = 5;
            colR3SP.Name = "colR3SP";
            colR3SP.Resizable = DataGridViewTriState.False;
            colR3SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR3SP.Width = 80;

            // colR3EP
            r3EndCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Only this column sets NullValue, and it sets it to null; the other time columns keep
            // the style default.
            r3EndCellStyle.NullValue = null;
            colR3EP.DefaultCellStyle = r3EndCellStyle;
            colR3EP.HeaderText = "End Time";
            colR3EP.MaxInputLength = 5;
            colR3EP.Name = "colR3EP";
            colR3EP.Resizable = DataGridViewTriState.False;
            colR3EP.SortMode = DataGridViewColumnSortMode.NotSortable;
            colR3EP.Width = 80;

            // cmbPreset
            cmbPreset.BackColor = Color.FromArgb(172, 195, 230);
            // DropDownList allows only the listed items. Index 0 is "Monday - Friday" and 1 is
            // "Saturday - Sunday", and until one is chosen SelectedIndex is -1.
            cmbPreset.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPreset.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmbPreset.FormattingEnabled = true;
            cmbPreset.Items.AddRange(new object[] {
                "Monday - Friday",
                "Saturday - Sunday"});
            cmbPreset.Location = new Point(220, 25);
            cmbPreset.Name = "cmbPreset";
            cmbPreset.Size = new Size(190, 24);
            cmbPreset.TabIndex = 1;
            // SelectedIndexChanged fires on a user pick and also when SelectedIndex is set from
            // code.
            cmbPreset.SelectedIndexChanged += cmbPreset_SelectedIndexChanged;
            cmbPreset.KeyPress += cmbPreset_KeyPress;

            // lblPreset
            lblPreset.AutoSize = true;
            lblPreset.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPreset.Location = new Point(18, 28);
            lblPreset.Name = "lblPreset";
            lblPreset.Size = new Size(104, 17);
            // Labels cannot take focus, so tabbing passes over TabIndex 0 to cmbPreset at 1.
            lblPreset.TabIndex = 0;
            lblPreset.Text = "Choose preset:";

            // grbMotor
            grbMotor.BackColor = Color.Transparent;
            grbMotor.BackgroundImageLayout = ImageLayout.Stretch;
            // Thirteen children in four rows at y 16 to 19, 40 to 43, 64 to 67 and 88 to 91. Each
            // row pairs a label at x 18 with a numeric box at x 206 and a unit label at x 271, and
            // each box sits 3 pixels above its labels.
            grbMotor.Controls.Add(lblTimeToXSs);
            grbMotor.Controls.Add(numAlert);
            grbMotor.Controls.Add(lblTimeToXS);
            grbMotor.Controls.Add(lblTKsec);
            grbMotor.Controls.Add(lblTKDelay);
            grbMotor.Controls.Add(nudTKDelay);
            grbMotor.Controls.Add(lblSafespeed);
            grbMotor.Controls.Add(lblKickstarts);
            grbMotor.Controls.Add(lblKickstart);
            grbMotor.Controls.Add(label1);
            grbMotor.Controls.Add(nudSafeMinSpeed);
            grbMotor.Controls.Add(nudKickstart);
            grbMotor.Controls.Add(lblDampDelay);
            // The group font is bold for its caption; every child below sets its own regular font,
            // since children otherwise take on the group's font.
            grbMotor.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grbMotor.Location = new Point(15, 20);
            grbMotor.Name = "grbMotor";
            grbMotor.Size = new Size(310, 115);
            grbMotor.TabIndex = 0;
            grbMotor.TabStop = false;
            // The whole motor group, with every box in it, starts hidden.
            grbMotor.Visible = false;

            // lblTimeToXSs
            lblTimeToXSs.AutoSize = true;
            lblTimeToXSs.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTimeToXSs.Location = new Point(271, 91);
            lblTimeToXSs.Name = "lblTimeToXSs";
            lblTimeToXSs.Size = new Size(30, 17);
            lblTimeToXSs.TabIndex = 37;
            lblTimeToXSs.Text = "sec";

            // numAlert
            numAlert.BackColor = SystemColors.Window;
            numAlert.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numAlert.Location = new Point(206, 88);
            // The four ints are the low, middle and high 32 bits and the flags of a decimal, so {
            // 2, 0, 0, 0 } is 2 with no decimal places. With Maximum left at its default of 100,
            // the range is 2 to 100.
            numAlert.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numAlert.Name = "numAlert";
            numAlert.Size = new Size(58, 22);
            numAlert.TabIndex = 36;
            // TextAlign Center centres the number in its box, as in every numeric box of this
            // method.
            numAlert.TextAlign = HorizontalAlignment.Center;
            // Minimum is already 2 when Value is assigned; NumericUpDown throws when Value lies
            // outside Minimum to Maximum, so the limits must come first.
            numAlert.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // ValueChanged is hooked after Value is set, so setting the starting 60 does not reach
            // numAlert_ValueChanged.
            numAlert.ValueChanged += numAlert_ValueChanged;
            // Every numeric box in grbMotor hooks ValueChanged, MouseClick, Leave, KeyPress and
            // Enter, each to a Form1 handler named after that box.
            numAlert.MouseClick += numAlert_MouseClick;
            numAlert.Leave += numAlert_Leave;
            numAlert.KeyPress += numAlert_KeyPress;
            numAlert.Enter += numAlert_Enter;

            // lblTimeToXS
            lblTimeToXS.AutoSize = true;
            lblTimeToXS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTimeToXS.Location = new Point(18, 91);
            lblTimeToXS.Name = "lblTimeToXS";
            lblTimeToXS.Size = new Size(137, 17);
            lblTimeToXS.TabIndex = 35;
            lblTimeToXS.Text = "Time to Max. Speed:";

            // lblTKsec
            lblTKsec.AutoSize = true;
            lblTKsec.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTKsec.Location = new Point(271, 67);
            lblTKsec.Name = "lblTKsec";
            lblTKsec.Size = new Size(30, 17);
            lblTKsec.TabIndex = 9;
            lblTKsec.Text = "sec";

            // lblTKDelay
            lblTKDelay.AutoSize = true;
            lblTKDelay.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTKDelay.Location = new Point(18, 67);
            lblTKDelay.Name = "lblTKDelay";
            lblTKDelay.Size = new Size(70, 17);
            lblTKDelay.TabIndex = 7;
            lblTKDelay.Text = "TK Delay:";

            // nudTKDelay
            nudTKDelay.BackColor = SystemColors.Window;
            nudTKDelay.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nudTKDelay.Location = new Point(206, 64);
            // Maximum 60, with Minimum and Value left at 0, so the range is 0 to 60 and the box
            // starts at 0.
            nudTKDelay.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nudTKDelay.Name = "nudTKDelay";
            nudTKDelay.Size = new Size(58, 22);
            nudTKDelay.TabIndex = 8;
            nudTKDelay.TextAlign = HorizontalAlignment.Center;
            nudTKDelay.ValueChanged += nudTKDelay_ValueChanged;
            nudTKDelay.MouseClick += nudTKDelay_MouseClick;
            nudTKDelay.Leave += nudTKDelay_Leave;
            nudTKDelay.KeyPress += nudTKDelay_KeyPress;
            nudTKDelay.Enter += nudTKDelay_Enter;

            // lblSafespeed
            lblSafespeed.AutoSize = true;
            lblSafespeed.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The label text reads "Safe min speed:" and the unit label "%" sits in the same row.
            lblSafespeed.Location = new Point(18, 19);
            lblSafespeed.Name = "lblSafespeed";
            lblSafespeed.Size = new Size(110, 17);
            lblSafespeed.TabIndex = 1;
            lblSafespeed.Text = "Safe min speed:";

            // lblKickstarts
            lblKickstarts.AutoSize = true;
            lblKickstarts.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblKickstarts.Location = new Point(271, 43);
            lblKickstarts.Name = "lblKickstarts";
            lblKickstarts.Size = new Size(30, 17);
            lblKickstarts.TabIndex = 6;
            lblKickstarts.Text = "sec";

            // lblKickstart
            lblKickstart.AutoSize = true;
            lblKickstart.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblKickstart.Location = new Point(18, 43);
            lblKickstart.Name = "lblKickstart";
            lblKickstart.Size = new Size(66, 17);
            lblKickstart.TabIndex = 4;
            lblKickstart.Text = "Kickstart:";

            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(271, 19);
            label1.Name = "label1";
            label1.Size = new Size(20, 17);
            label1.TabIndex = 3;
            // label1 holds the "%" unit for the safe min speed row.
            label1.Text = "%";

            // nudSafeMinSpeed
            nudSafeMinSpeed.BackColor = SystemColors.Window;
            nudSafeMinSpeed.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nudSafeMinSpeed.Location = new Point(206, 16);
            // Maximum 80 is set first, then Minimum 25, then Value 25, so every assignment finds
            // the value in range and the box starts at its lowest.
            nudSafeMinSpeed.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            nudSafeMinSpeed.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            nudSafeMinSpeed.Name = "nudSafeMinSpeed";
            nudSafeMinSpeed.Size = new Size(58, 22);
            nudSafeMinSpeed.TabIndex = 2;
            nudSafeMinSpeed.TextAlign = HorizontalAlignment.Center;
            nudSafeMinSpeed.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // As with the other boxes, ValueChanged is hooked after Value is set, so the starting
            // 25 raises no handler.
            nudSafeMinSpeed.ValueChanged += nudSafeMinSpeed_ValueChanged;
            nudSafeMinSpeed.MouseClick += nudSafeMinSpeed_MouseClick;
            nudSafeMinSpeed.Leave += nudSafeMinSpeed_Leave;
            nudSafeMinSpeed.KeyPress += nudSafeMinSpeed_KeyPress;
            nudSafeMinSpeed.Enter += nudSafeMinSpeed_Enter;

            // nudKickstart
            nudKickstart.BackColor = SystemColors.Window;
            nudKickstart.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nudKickstart.Location = new Point(206, 40);
            // Range 0 to 30, and the box starts at 0 because Value is not set.
            nudKickstart.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            nudKickstart.Name = "nudKickstart";
            nudKickstart.Size = new Size(58, 22);
            nudKickstart.TabIndex = 5;
            nudKickstart.TextAlign = HorizontalAlignment.Center;
            nudKickstart.ValueChanged += nudKickstart_ValueChanged;
            nudKickstart.MouseClick += nudKickstart_MouseClick;
            nudKickstart.Leave += nudKickstart_Leave;
            nudKickstart.KeyPress += nudKickstart_KeyPress;
            nudKickstart.Enter += nudKickstart_Enter;

            // lblDampDelay
            lblDampDelay.AutoSize = true;
            lblDampDelay.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Same place as lblKickstart at (18, 43), but hidden, so the "Kickstart:" text is what
            // shows.
            lblDampDelay.Location = new Point(18, 43);
            lblDampDelay.Name = "lblDampDelay";
            lblDampDelay.Size = new Size(89, 17);
            lblDampDelay.TabIndex = 38;
            lblDampDelay.Text = "Damp Delay:";
            lblDampDelay.Visible = false;

            // grbInput
            grbInput.BackColor = Color.Transparent;
            grbInput.Controls.Add(cmbHC);
            grbInput.Controls.Add(cmbInput);
            grbInput.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grbInput.Location = new Point(15, 145);
            grbInput.Name = "grbInput";
            grbInput.Size = new Size(310, 95);
            grbInput.TabIndex = 1;
            grbInput.TabStop = false;
            grbInput.Text = "Configure input";

            // cmbHC
            cmbHC.BackColor = Color.FromArgb(172, 195, 230);
            // Only the two listed modes can be chosen: index 0 "Cool mode" and 1 "Heat mode".
            cmbHC.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHC.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmbHC.FormattingEnabled = true;
            cmbHC.Items.AddRange(new object[] {
                "Cool mode",
                "Heat mode"});
            cmbHC.Location = new Point(75, 57);
            cmbHC.Name = "cmbHC";
            cmbHC.Size = new Size(198, 24);
            cmbHC.TabIndex = 4;
            cmbHC.Visible = false;
            cmbHC.SelectedIndexChanged += cmbHC_SelectedIndexChanged;
            cmbHC.KeyPress += cmbHC_KeyPress;

            // cmbInput
            cmbInput.BackColor = Color.FromArgb(172, 195, 230);
            cmbInput.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbInput.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmbInput.FormattingEnabled = true;
            // Three choices, from index 0 for "Remote Heat/Cool" to index 2 for "Max.
            // ventilation".
            cmbInput.Items.AddRange(new object[] {
                "Remote Heat/Cool",
                "Remote ON/OFF",
                "Max. ventilation"});
            cmbInput.Location = new Point(33, 27);
            cmbInput.Name = "cmbInput";
            cmbInput.Size = new Size(240, 24);
            // Within grbInput, TabIndex 3 puts cmbInput before cmbHC at 4.
            cmbInput.TabIndex = 3;
            cmbInput.SelectedIndexChanged += cmbInput_SelectedIndexChanged;
            cmbInput.KeyPress += cmbInput_KeyPress;

            // grbCInput
            grbCInput.BackColor = Color.Transparent;
            // Radio buttons in one container form one group: checking rbMaxVent clears rbRemote,
            // which starts checked.
            grbCInput.Controls.Add(rbRemote);
            grbCInput.Controls.Add(rbMaxVent);
            grbCInput.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // grbCInput and grbIO_SEEC share the place (15, 500) and a height of 60, with
            // grbAOConfig beside them at x 180; all three start hidden.
            grbCInput.Location = new Point(15, 500);
            grbCInput.Name = "grbCInput";
            grbCInput.Size = new Size(162, 60);
            grbCInput.TabIndex = 9;
            grbCInput.TabStop = false;
            grbCInput.Text = "Configure input";
            grbCInput.Visible = false;

            // rbRemote
            rbRemote.AutoSize = true;
            rbRemote.Checked = true;
            rbRemote.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rbRemote.Location = new Point(8, 15);
            rbRemote.Name = "rbRemote";
            rbRemote.Size = new Size(117, 21);
            rbRemote.TabIndex = 4;
            // In a radio group, Tab stops only on the checked button and the arrow keys move
            // between the buttons.
            rbRemote.TabStop = true;
            rbRemote.Text = "Remote mode";
            rbRemote.UseVisualStyleBackColor = true;
            // Click is hooked rather than CheckedChanged; setting Checked from code does not raise
            // Click.
            rbRemote.Click += rbRemote_Click;

            // rbMaxVent
            rbMaxVent.AutoSize = true;
            rbMaxVent.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rbMaxVent.Location = new Point(8, 35);
            rbMaxVent.Name = "rbMaxVent";
            rbMaxVent.Size = new Size(126, 21);
            rbMaxVent.TabIndex = 3;
            rbMaxVent.Text = "Max. ventilation";
            rbMaxVent.UseVisualStyleBackColor = true;
            rbMaxVent.Click += rbMaxVent_Click;

            // grbConfigAnInp
            grbConfigAnInp.BackColor = Color.Transparent;
            grbConfigAnInp.Controls.Add(rbVoltage);
            grbConfigAnInp.Controls.Add(rbCurrent);
            grbConfigAnInp.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // At (14, 450), hidden at start, with rbVoltage checked and rbCurrent clear.
            grbConfigAnInp.Location = new Point(14, 450);
            grbConfigAnInp.Name = "grbConfigAnInp";
            grbConfigAnInp.Size = new Size(310, 40);
            grbConfigAnInp.TabIndex = 28;
            grbConfigAnInp.TabStop = false;
            grbConfigAnInp.Text = "Configure analog input";
            grbConfigAnInp.Visible = false;

            // rbVoltage
            rbVoltage.AutoSize = true;
            rbVoltage.Checked = true;
            rbVoltage.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rbVoltage.Location = new Point(4, 16);
            rbVoltage.Name = "rbVoltage";
            rbVoltage.Size = new Size(129, 21);
            rbVoltage.TabIndex = 4;
            rbVoltage.TabStop = true;
            rbVoltage.Text = "Voltage (0-10V)";
            rbVoltage.UseVisualStyleBackColor = true;
            rbVoltage.Click += rbVoltage_Click;

            // rbCurrent
            rbCurrent.AutoSize = true;
            rbCurrent.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rbCurrent.Location = new Point(165, 16);
            rbCurrent.Name = "rbCurrent";
            rbCurrent.Size = new Size(139, 21);
            rbCurrent.TabIndex = 3;
            rbCurrent.Text = "Current (4-20mA)";
            rbCurrent.UseVisualStyleBackColor = true;
            rbCurrent.Click += rbCurrent_Click;

            // grbAOConfig
            grbAOConfig.BackColor = Color.Transparent;
            grbAOConfig.Controls.Add(rbAO_Digital);
            // rbAO_PR starts checked and sits above rbAO_Digital at y 15.
            grbAOConfig.Controls.Add(rbAO_PR);
            grbAOConfig.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grbAOConfig.Location = new Point(180, 500);
            grbAOConfig.Name = "grbAOConfig";
            grbAOConfig.Size = new Size(145, 60);
            grbAOConfig.TabIndex = 10;
            grbAOConfig.TabStop = false;
            grbAOConfig.Text = "Analog Output";
            grbAOConfig.Visible = false;

            // rbAO_Digital
            rbAO_Digital.AutoSize = true;
            rbAO_Digital.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rbAO_Digital.Location = new Point(8, 35);
            rbAO_Digital.Name = "rbAO_Digital";
            rbAO_Digital.Size = new Size(68, 21);
            rbAO_Digital.TabIndex = 4;
            rbAO_Digital.Text = "Digital";
            rbAO_Digital.UseVisualStyleBackColor = true;
            rbAO_Digital.Click += rbAO_Digital_Click;

            // rbAO_PR
            rbAO_PR.AutoSize = true;
            rbAO_PR.Checked = true;
            rbAO_PR.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rbAO_PR.Location = new Point(8, 15);
            rbAO_PR.Name = "rbAO_PR";
            rbAO_PR.Size = new Size(106, 21);
            rbAO_PR.TabIndex = 3;
            rbAO_PR.TabStop = true;
            rbAO_PR.Text = "Proportional";
            rbAO_PR.UseVisualStyleBackColor = true;
            rbAO_PR.Click += rbAO_PR_Click;

            // grbIO_SEEC
            grbIO_SEEC.BackColor = Color.Transparent;
            // The two panels split the four radio buttons into two separate groups, so one input
            // choice and one output choice can be checked at the same time.
            grbIO_SEEC.Controls.Add(pnlOutput);
            grbIO_SEEC.Controls.Add(pnlInput);
            grbIO_SEEC.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grbIO_SEEC.Location = new Point(15, 500);
            grbIO_SEEC.Name = "grbIO_SEEC";
            grbIO_SEEC.Size = new Size(310, 60);
            grbIO_SEEC.TabIndex = 13;
            grbIO_SEEC.TabStop = false;
            grbIO_SEEC.Text = "iom";
            grbIO_SEEC.Visible = false;

            // pnlOutput
            pnlOutput.Controls.Add(rbOutI);
            pnlOutput.Controls.Add(rbOutV);
            // The panels use a 9-point regular font, which their radio buttons take on since they
            // set no font of their own.
            pnlOutput.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            pnlOutput.Location = new Point(151, 17);
            pnlOutput.Name = "pnlOutput";
            pnlOutput.Size = new Size(140, 42);
            pnlOutput.TabIndex = 5;

            // rbOutI
            rbOutI.AutoSize = true;
            rbOutI.Location = new Point(5, 20);
            rbOutI.Name = "rbOutI";
            rbOutI.Size = new Size(135, 22);
            rbOutI.TabIndex = 3;
            // Neither radio button in pnlOutput or pnlInput starts checked.
            rbOutI.TabStop = true;
            rbOutI.Text = "Output - Current";
            rbOutI.UseVisualStyleBackColor = true;
            rbOutI.Click += rbOutI_Click;

            // rbOutV
            rbOutV.AutoSize = true;
            rbOutV.Location = new Point(5, 1);
            rbOutV.Name = "rbOutV";
            rbOutV.Size = new Size(135, 22);
            rbOutV.TabIndex = 2;
            rbOutV.TabStop = true;
            rbOutV.Text = "Output - Voltage";
            rbOutV.UseVisualStyleBackColor = true;
            rbOutV.Click += rbOutV_Click;

            // pnlInput
            pnlInput.Controls.Add(rbInpV);
            pnlInput.Controls.Add(rbInpI);
            pnlInput.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            pnlInput.Location = new Point(10, 17);
            pnlInput.Name = "pnlInput";
            pnlInput.Size = new Size(135, 42);
            pnlInput.TabIndex = 4;

            // rbInpV
            rbInpV.AutoSize = true;
            rbInpV.Location = new Point(10, 1);
            rbInpV.Name = "rbInpV";
            rbInpV.Size = new Size(122, 22);
            rbInpV.TabIndex = 0;
            rbInpV.Text = "Input - Voltage";
            rbInpV.UseVisualStyleBackColor = true;
            rbInpV.Click += rbInpV_Click;

            // rbInpI
            rbInpI.AutoSize = true;
            rbInpI.Location = new Point(10, 20);
            rbInpI.Name = "rbInpI";
            rbInpI.Size = new Size(122, 22);
            rbInpI.TabIndex = 1;
            rbInpI.Text = "Input - Current";
            rbInpI.UseVisualStyleBackColor = true;
            rbInpI.Click += rbInpI_Click;

            // dpCom1
            dpCom1.Location = new Point(1200, 519);
            // dpCom and dpCom1 sit at x 1200, well to the right of the other controls placed here,
            // and both start hidden.
            dpCom1.Name = "dpCom1";
            dpCom1.Size = new Size(200, 22);
            dpCom1.TabIndex = 12;
            dpCom1.Visible = false;

            // dpCom
            dpCom.Location = new Point(1200, 490);
            dpCom.Name = "dpCom";
            dpCom.Size = new Size(200, 22);
            dpCom.TabIndex = 8;
            dpCom.Visible = false;

            // grbHLParams_DPDS
            grbHLParams_DPDS.BackColor = Color.Transparent;
            // Eighteen children. numSampleTime_DPDS and numPkoef_DPDS start hidden, and
            // numPropRange_DPDS at (194, 30) takes up part of the space of both.
            grbHLParams_DPDS.Controls.Add(numSampleTime_DPDS);
            grbHLParams_DPDS.Controls.Add(numPkoef_DPDS);
            grbHLParams_DPDS.Controls.Add(numPropRange_DPDS);
            grbHLParams_DPDS.Controls.Add(lblMaxSp_DPDS);
            grbHLParams_DPDS.Controls.Add(lblMinSp_DPDS);
            grbHLParams_DPDS.Controls.Add(lblSP_DPDS);
            grbHLParams_DPDS.Controls.Add(numMaxSpeed_DPDS);
            grbHLParams_DPDS.Controls.Add(numMinSpeed_DPDS);
            grbHLParams_DPDS.Controls.Add(numSP_DPDS);
            grbHLParams_DPDS.Controls.Add(lblMaxspeed_DPDS);
            grbHLParams_DPDS.Controls.Add(lblMinspeed_DPDS);
            grbHLParams_DPDS.Controls.Add(lblSample_DPDS);
            grbHLParams_DPDS.Controls.Add(lblPkoef_DPDS);
            grbHLParams_DPDS.Controls.Add(lblPR_DPDS);
            grbHLParams_DPDS.Controls.Add(lblSetPoint_DPDS);
            grbHLParams_DPDS.Controls.Add(lblMsec);
            grbHLParams_DPDS.Controls.Add(lblPRc_DPDS);
            grbHLParams_DPDS.Controls.Add(cmbMode_DPDS);
            // Bold for the caption; the numeric boxes and labels below set regular fonts of their
            // own.
            grbHLParams_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grbHLParams_DPDS.Location = new Point(1530, 20);
            grbHLParams_DPDS.Name = "grbHLParams_DPDS";
            grbHLParams_DPDS.Size = new Size(310, 190);
            grbHLParams_DPDS.TabIndex = 7;
            grbHLParams_DPDS.TabStop = false;
            grbHLParams_DPDS.Text = "Parameters";

            // numSampleTime_DPDS
            numSampleTime_DPDS.BackColor = SystemColors.Window;
            numSampleTime_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numSampleTime_DPDS.Location = new Point(163, 41);
            // Minimum 1 before Value 1, so the box starts at its lowest, with the default Maximum
            // of 100 as its top.
            numSampleTime_DPDS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numSampleTime_DPDS.Name = "numSampleTime_DPDS";
            numSampleTime_DPDS.Size = new Size(70, 22);
            numSampleTime_DPDS.TabIndex = 1;
            numSampleTime_DPDS.TextAlign = HorizontalAlignment.Center;
            numSampleTime_DPDS.ThousandsSeparator = true;
            numSampleTime_DPDS.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numSampleTime_DPDS.Visible = false;
            numSampleTime_DPDS.ValueChanged += numSampleTime_DPDS_ValueChanged;
            numSampleTime_DPDS.MouseClick += numSampleTime_DPDS_MouseClick;
            numSampleTime_DPDS.Leave += numSampleTime_DPDS_Leave;
            numSampleTime_DPDS.KeyPress += numSampleTime_DPDS_KeyPress;
            numSampleTime_DPDS.Enter += numSampleTime_DPDS_Enter;

            // numPkoef_DPDS
            numPkoef_DPDS.BackColor = SystemColors.Window;
            numPkoef_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numPkoef_DPDS.Location = new Point(163, 19);
            numPkoef_DPDS.Name = "numPkoef_DPDS";
            numPkoef_DPDS.Size = new Size(70, 22);
            numPkoef_DPDS.TabIndex = 0;
            numPkoef_DPDS.TextAlign = HorizontalAlignment.Center;
            numPkoef_DPDS.Visible = false;
            numPkoef_DPDS.ValueChanged += numPkoef_DPDS_ValueChanged;
            numPkoef_DPDS.MouseClick += numPkoef_DPDS_MouseClick;
            numPkoef_DPDS.Leave += numPkoef_DPDS_Leave;
            numPkoef_DPDS.KeyPress += numPkoef_DPDS_KeyPress;
            numPkoef_DPDS.Enter += numPkoef_DPDS_Enter;

            // numPropRange_DPDS
            numPropRange_DPDS.BackColor = SystemColors.Window;
            numPropRange_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Increment 10 makes each arrow press step the value by 10 between 0 and 10000; typed
            // values need not be multiples of 10.
            numPropRange_DPDS.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            numPropRange_DPDS.Location = new Point(194, 30);
            numPropRange_DPDS.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numPropRange_DPDS.Name = "numPropRange_DPDS";
            numPropRange_DPDS.Size = new Size(70, 22);
            numPropRange_DPDS.TabIndex = 2;
            numPropRange_DPDS.TextAlign = HorizontalAlignment.Center;
            numPropRange_DPDS.ValueChanged += numPropRange_DPDS_ValueChanged;
            numPropRange_DPDS.MouseClick += numPropRange_DPDS_MouseClick;
            numPropRange_DPDS.Leave += numPropRange_DPDS_Leave;
            numPropRange_DPDS.KeyPress += numPropRange_DPDS_KeyPress;
            numPropRange_DPDS.Enter += numPropRange_DPDS_Enter;

            // lblMaxSp_DPDS
            lblMaxSp_DPDS.AutoSize = true;
            lblMaxSp_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMaxSp_DPDS.Location = new Point(275, 160);
            lblMaxSp_DPDS.Name = "lblMaxSp_DPDS";
            lblMaxSp_DPDS.Size = new Size(20, 17);
            lblMaxSp_DPDS.TabIndex = 13;
            lblMaxSp_DPDS.Text = "%";

            // lblMinSp_DPDS
            lblMinSp_DPDS.AutoSize = true;
            lblMinSp_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMinSp_DPDS.Location = new Point(275, 130);
            lblMinSp_DPDS.Name = "lblMinSp_DPDS";
            lblMinSp_DPDS.Size = new Size(20, 17);
            lblMinSp_DPDS.TabIndex = 10;
            lblMinSp_DPDS.Text = "%";

            // lblSP_DPDS
            lblSP_DPDS.AutoSize = true;
            lblSP_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSP_DPDS.Location = new Point(270, 100);
            lblSP_DPDS.Name = "lblSP_DPDS";
            lblSP_DPDS.Size = new Size(25, 17);
            lblSP_DPDS.TabIndex = 7;
            lblSP_DPDS.Text = "Pa";

            // numMaxSpeed_DPDS
            numMaxSpeed_DPDS.BackColor = SystemColors.Window;
            numMaxSpeed_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numMaxSpeed_DPDS.Location = new Point(206, 157);
            // Minimum 45 with the default Maximum of 100; Value 100 starts the box at its highest,
            // and Minimum is set first so that 100 is in range.
            numMaxSpeed_DPDS.Minimum = new decimal(new int[] { 45, 0, 0, 0 });
            numMaxSpeed_DPDS.Name = "numMaxSpeed_DPDS";
            numMaxSpeed_DPDS.Size = new Size(58, 22);
            numMaxSpeed_DPDS.TabIndex = 12;
            numMaxSpeed_DPDS.TextAlign = HorizontalAlignment.Center;
            numMaxSpeed_DPDS.Value = new decimal(new int[] { 100, 0, 0, 0 });
            numMaxSpeed_DPDS.ValueChanged += numMaxSpeed_DPDS_ValueChanged;
            numMaxSpeed_DPDS.MouseClick += numMaxSpeed_DPDS_MouseClick;
            numMaxSpeed_DPDS.Leave += numMaxSpeed_DPDS_Leave;
            numMaxSpeed_DPDS.KeyPress += numMaxSpeed_DPDS_KeyPress;
            numMaxSpeed_DPDS.Enter += numMaxSpeed_DPDS_Enter;

            // numMinSpeed_DPDS
            numMinSpeed_DPDS.BackColor = SystemColors.Window;
            numMinSpeed_DPDS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numMinSpeed_DPDS.Location = new Point(206, 127);
            // Same 25 to 80 range and starting value as nudSafeMinSpeed in grbMotor.
            numMinSpeed_DPDS.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            numMinSpeed_DPDS.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            numMinSpeed_DPDS.Name = "numMinSpeed_DPDS";
            numMinSpeed_DPDS.Size = new Size(58, 22);
            numMinSpeed_DPDS.TabIndex = 9;
            numMinSpeed_DPDS.TextAlign = HorizontalAlignment.Center;
            numMinSpeed_DPDS.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // ValueChanged is hooked after Value is set, so the starting 25 raises no handler.
            numMinSpeed_DPDS.ValueChanged += numMinSpeed_DPDS_ValueChanged;
        }
        #endregion PRIVATE METHODS
    }
}
