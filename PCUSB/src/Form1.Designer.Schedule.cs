/*
 * Lays out and wires the schedule editing area of Form1. Three group boxes of equal size are
 * stacked at the same x, for Presets, Switching Times and Exceptions. Each holds a selector
 * control, a header strip grid, a seven-column time grid and a small stand-by grid. The method
 * only assigns properties, fills combo box lists and attaches handlers; it creates no controls
 * apart from cell styles. Every control field it touches must therefore already be constructed
 * before it runs, or the first assignment throws NullReferenceException. Behaviour comes only from
 * the Form1 handler methods it names.
 */
namespace PCUSB {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Lays out the Exceptions, Switching Times and Presets groups, with 50 exception slots.
        /// </summary>
        private void InitializeComponentSchedule() {
            // Each cell style created here is assigned to exactly one grid or column property
            // further down. Changing a style's colour, font or alignment therefore affects only
            // that one target. The last two, 34 and 35, belong to the Presets stand-by grid.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            // cmbModeCool_TEDS and cmbModeHeat_TEDS receive the same Location (18,98) and Size
            // (170 by 24), so they cover exactly the same rectangle. This method sets neither
            // their Visible state nor their parent, so which one the user sees is decided by
            // settings made outside it.
            this.cmbModeCool_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbModeCool_TEDS.FormattingEnabled = true;
            // Index 0 is the High entry and index 1 the Low entry, and the Heat list keeps the
            // same order. A SelectedIndex from either combo box therefore means High for 0 and Low
            // for 1.
            this.cmbModeCool_TEDS.Items.AddRange(new object[] {
            "Cool / High Mode",
            "Cool / Low Mode"});
            this.cmbModeCool_TEDS.Location = new System.Drawing.Point(18, 98);
            this.cmbModeCool_TEDS.Name = "cmbModeCool_TEDS";
            this.cmbModeCool_TEDS.Size = new System.Drawing.Size(170, 24);
            this.cmbModeCool_TEDS.TabIndex = 3;
            // Both handlers must exist as Form1 methods with matching EventHandler and
            // KeyPressEventHandler signatures. Renaming a handler without changing this
            // subscription stops the class from compiling.
            this.cmbModeCool_TEDS.SelectedIndexChanged += new System.EventHandler(this.cmbModeCool_TEDS_SelectedIndexChanged);
            this.cmbModeCool_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbModeCool_TEDS_KeyPress);
            // The RGB triple 172,195,230 recurs on every combo box back colour, grid background
            // and alternating row in this method. No shared value holds it, so restyling the page
            // means changing each occurrence by hand.
            this.cmbModeHeat_TEDS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            // DropDownList lets the user pick only listed entries and never type free text.
            // SelectedIndex is therefore -1 before a choice and otherwise 0 or 1.
            this.cmbModeHeat_TEDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeHeat_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbModeHeat_TEDS.FormattingEnabled = true;
            this.cmbModeHeat_TEDS.Items.AddRange(new object[] {
            "Heat / High Mode",
            "Heat / Low Mode"});
            this.cmbModeHeat_TEDS.Location = new System.Drawing.Point(18, 98);
            this.cmbModeHeat_TEDS.Name = "cmbModeHeat_TEDS";
            this.cmbModeHeat_TEDS.Size = new System.Drawing.Size(170, 24);
            this.cmbModeHeat_TEDS.TabIndex = 4;
            this.cmbModeHeat_TEDS.SelectedIndexChanged += new System.EventHandler(this.cmbModeHeat_TEDS_SelectedIndexChanged);
            this.cmbModeHeat_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbModeHeat_TEDS_KeyPress);
            // Controls added to grbExceptions become its children, so every Location given to them
            // below is measured from the group box's top-left corner, not from the form.
            this.grbExceptions.BackColor = System.Drawing.Color.Transparent;
            this.grbExceptions.Controls.Add(this.cmbEX);
            this.grbExceptions.Controls.Add(this.btnConfirmEX);
            this.grbExceptions.Controls.Add(this.txtExDate);
            this.grbExceptions.Controls.Add(this.btnExDate);
            this.grbExceptions.Controls.Add(this.cbMC);
            this.grbExceptions.Controls.Add(this.btnDeleteEX);
            this.grbExceptions.Controls.Add(this.lblStandByEX);
            this.grbExceptions.Controls.Add(this.dgvSB_EX);
            this.grbExceptions.Controls.Add(this.dgvH3);
            this.grbExceptions.Controls.Add(this.dgvEX);
            this.grbExceptions.Controls.Add(this.dpEX);
            // The group box uses a bold font so its caption stands out. Children that set no font
            // of their own would inherit this bold font.
            this.grbExceptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The three group boxes share x 340, width 770 and height 173. Presets starts at y 20,
            // Switching Times at 203 and Exceptions at 386, so each begins 10 pixels after the
            // previous one ends: 20 + 173 = 193 then 203, and 203 + 173 = 376 then 386.
            this.grbExceptions.Location = new System.Drawing.Point(340, 386);
            this.grbExceptions.Name = "grbExceptions";
            this.grbExceptions.Size = new System.Drawing.Size(770, 173);
            this.grbExceptions.TabIndex = 13;
            this.grbExceptions.TabStop = false;
            this.grbExceptions.Text = "Exceptions";
            // A container's Leave fires when focus moves from any control inside it to a control
            // outside it. The handler therefore runs once per exit from the whole Exceptions area,
            // not when focus moves between its children.
            this.grbExceptions.Leave += new System.EventHandler(this.grbExceptions_Leave);
            this.cmbEX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.cmbEX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEX.FormattingEnabled = true;
            // The fifty entries map SelectedIndex 0 to 49 onto the labels Exception 1 to Exception
            // 50, so the number in the text is always the index plus one. For example, picking
            // Exception 7 gives SelectedIndex 6. Adding or removing entries changes how many slots
            // the user can reach.
            this.cmbEX.Items.AddRange(new object[] {
            "Exception 1",
            "Exception 2",
            "Exception 3",
            "Exception 4",
            "Exception 5",
            "Exception 6",
            "Exception 7",
            "Exception 8",
            "Exception 9",
            "Exception 10",
            "Exception 11",
            "Exception 12",
            "Exception 13",
            "Exception 14",
            "Exception 15",
            "Exception 16",
            "Exception 17",
            "Exception 18",
            "Exception 19",
            "Exception 20",
            "Exception 21",
            "Exception 22",
            "Exception 23",
            "Exception 24",
            "Exception 25",
            "Exception 26",
            "Exception 27",
            "Exception 28",
            "Exception 29",
            "Exception 30",
            "Exception 31",
            "Exception 32",
            "Exception 33",
            "Exception 34",
            "Exception 35",
            "Exception 36",
            "Exception 37",
            "Exception 38",
            "Exception 39",
            "Exception 40",
            "Exception 41",
            "Exception 42",
            "Exception 43",
            "Exception 44",
            "Exception 45",
            "Exception 46",
            "Exception 47",
            "Exception 48",
            "Exception 49",
            "Exception 50"});
            // cmbEX at 170,24 and txtExDate at 170,25 are both 150 pixels wide, so they occupy
            // nearly the same spot on the group's first row. dpEX at x 215 and cbMC at x 187 also
            // start inside that span, and both start hidden.
            this.cmbEX.Location = new System.Drawing.Point(170, 24);
            this.cmbEX.Name = "cmbEX";
            this.cmbEX.Size = new System.Drawing.Size(150, 24);
            this.cmbEX.TabIndex = 1;
            // SelectedIndexChanged fires whenever SelectedIndex changes, including when code sets
            // it. It fires as well as when the user picks from the list.
            this.cmbEX.SelectedIndexChanged += new System.EventHandler(this.cmbEX_SelectedIndexChanged);
            this.cmbEX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEX_KeyPress);
            // Each child control sets its own Regular font. Without it, controls inside a group
            // box would take the group's bold font, because Windows Forms controls inherit an
            // unset Font from their parent.
            this.btnConfirmEX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Confirm sits at x 376 (105 wide) and Delete at x 497 (88 wide), so Delete ends at
            // 585. That is the same right edge as btnConfirmST in the Switching Times group, and
            // 15 pixels left of the stand-by label and grid at x 600.
            this.btnConfirmEX.Location = new System.Drawing.Point(376, 21);
            this.btnConfirmEX.Name = "btnConfirmEX";
            this.btnConfirmEX.Size = new System.Drawing.Size(105, 30);
            this.btnConfirmEX.TabIndex = 3;
            this.btnConfirmEX.Text = "Confirm";
            this.btnConfirmEX.UseVisualStyleBackColor = true;
            this.btnConfirmEX.Click += new System.EventHandler(this.btnConfirmEX_Click);
            // txtExDate is read-only and has TabStop false, so the user can neither type into it
            // nor reach it with Tab. Its Text changes only through code.
            this.txtExDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExDate.Location = new System.Drawing.Point(170, 25);
            this.txtExDate.Name = "txtExDate";
            this.txtExDate.ReadOnly = true;
            this.txtExDate.Size = new System.Drawing.Size(150, 22);
            this.txtExDate.TabIndex = 18;
            this.txtExDate.TabStop = false;
            // btnExDate has TabIndex 0, so it is the first stop when Tab enters the group. It is
            // followed by cmbEX (1), then dpEX and dgvEX (both 2), btnConfirmEX (3) and
            // btnDeleteEX (4).
            this.btnExDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExDate.Location = new System.Drawing.Point(27, 24);
            this.btnExDate.Name = "btnExDate";
            this.btnExDate.Size = new System.Drawing.Size(138, 25);
            this.btnExDate.TabIndex = 0;
            this.btnExDate.Text = "Choose Exc Date:";
            this.btnExDate.UseVisualStyleBackColor = true;
            this.btnExDate.Click += new System.EventHandler(this.btnExDate_Click);
            // cbMC has no Text and starts hidden, so when shown only its 18 by 17 box appears at
            // 187,28, inside the area used by cmbEX and txtExDate. CheckedChanged runs whenever
            // Checked changes, whether by a click or by code.
            this.cbMC.AutoSize = true;
            this.cbMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMC.Location = new System.Drawing.Point(187, 28);
            this.cbMC.Name = "cbMC";
            this.cbMC.Size = new System.Drawing.Size(18, 17);
            this.cbMC.TabIndex = 16;
            this.cbMC.UseVisualStyleBackColor = true;
            this.cbMC.Visible = false;
            this.cbMC.CheckedChanged += new System.EventHandler(this.cbMC_CheckedChanged);
            this.btnDeleteEX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteEX.Location = new System.Drawing.Point(497, 21);
            this.btnDeleteEX.Name = "btnDeleteEX";
            this.btnDeleteEX.Size = new System.Drawing.Size(88, 30);
            this.btnDeleteEX.TabIndex = 4;
            this.btnDeleteEX.Text = "Delete";
            this.btnDeleteEX.UseVisualStyleBackColor = true;
            this.btnDeleteEX.Click += new System.EventHandler(this.btnDeleteEX_Click);
            // A y of -2 puts the label on the group box's top frame line. It sits directly above
            // the stand-by grid, which shares its x of 600.
            this.lblStandByEX.AutoSize = true;
            this.lblStandByEX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.lblStandByEX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblStandByEX.ForeColor = System.Drawing.Color.Black;
            this.lblStandByEX.Location = new System.Drawing.Point(600, -2);
            this.lblStandByEX.Name = "lblStandByEX";
            this.lblStandByEX.Size = new System.Drawing.Size(108, 17);
            this.lblStandByEX.TabIndex = 14;
            this.lblStandByEX.Text = "Stand-by mode:";
            // dgvSB_EX is display only: users cannot add, delete or resize rows or columns. Cells
            // edit only through code, the grid has no scroll bars and it is out of the tab order.
            // Its rows must therefore be filled by code and must fit the visible area.
            this.dgvSB_EX.AllowUserToAddRows = false;
            this.dgvSB_EX.AllowUserToDeleteRows = false;
            this.dgvSB_EX.AllowUserToResizeColumns = false;
            this.dgvSB_EX.AllowUserToResizeRows = false;
            // Alternating rows take the light blue background while the default cell style set
            // below is white. Rows in this grid therefore alternate between white and 172,195,230.
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvSB_EX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSB_EX.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvSB_EX.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            // These header colours show only because EnableHeadersVisualStyles is set to false
            // further down. With visual styles enabled, headers are drawn by the system theme and
            // the BackColor and ForeColor here are ignored. WrapMode True lets a header caption
            // break onto a second line when it is wider than its column.
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(88)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSB_EX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            // The header is 22 pixels, rows are 18 pixels and the grid is 150 pixels high, so (150
            // - 22) / 18 gives 7 whole rows with 2 pixels to spare. Because ScrollBars is None, an
            // eighth row could be added but never scrolled into view.
            this.dgvSB_EX.ColumnHeadersHeight = 22;
            this.dgvSB_EX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Column widths 40 + 60 + 60 add up to 160, the grid's full width. With row headers
            // hidden, the three columns fill the grid exactly, left to right in this order.
            this.dgvSB_EX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SB_EX_1,
            this.SB_EX_S,
            this.SB_EX_E});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSB_EX.DefaultCellStyle = dataGridViewCellStyle4;
            // EditProgrammatically means a cell enters edit mode only when code calls BeginEdit. A
            // click or keystroke never opens an editor.
            this.dgvSB_EX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSB_EX.EnableHeadersVisualStyles = false;
            this.dgvSB_EX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(41)))), ((int)(((byte)(123)))));
            this.dgvSB_EX.Location = new System.Drawing.Point(600, 16);
            this.dgvSB_EX.MultiSelect = false;
            this.dgvSB_EX.Name = "dgvSB_EX";
            this.dgvSB_EX.RowHeadersVisible = false;
            this.dgvSB_EX.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSB_EX.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSB_EX.RowTemplate.Height = 18;
            this.dgvSB_EX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSB_EX.Size = new System.Drawing.Size(160, 150);
            this.dgvSB_EX.TabIndex = 13;
            this.dgvSB_EX.TabStop = false;
            // SelectionChanged can fire when code fills rows or moves the current cell, not only
            // on user clicks. Its handler therefore also runs while the grid is being populated.
            this.dgvSB_EX.SelectionChanged += new System.EventHandler(this.dgvSB_EX_SelectionChanged);
            this.SB_EX_1.HeaderText = "";
            this.SB_EX_1.MaxInputLength = 3;
            this.SB_EX_1.Name = "SB_EX_1";
            // All three stand-by columns are ReadOnly. Together with EditProgrammatically, this
            // means their values change only when code assigns cell Value directly.
            this.SB_EX_1.ReadOnly = true;
            this.SB_EX_1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SB_EX_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SB_EX_1.Width = 40;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SB_EX_S.DefaultCellStyle = dataGridViewCellStyle5;
            this.SB_EX_S.HeaderText = "Start";
            this.SB_EX_S.MaxInputLength = 5;
            this.SB_EX_S.Name = "SB_EX_S";
            this.SB_EX_S.ReadOnly = true;
            this.SB_EX_S.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SB_EX_S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SB_EX_S.Width = 60;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SB_EX_E.DefaultCellStyle = dataGridViewCellStyle6;
            this.SB_EX_E.HeaderText = "End";
            this.SB_EX_E.MaxInputLength = 5;
            this.SB_EX_E.Name = "SB_EX_E";
            this.SB_EX_E.ReadOnly = true;
            this.SB_EX_E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SB_EX_E.Width = 60;
            // dgvH3 serves as a header strip. Its 33-pixel column header band is taller than the
            // control's 25-pixel height, so only the top 25 pixels of the header row show and no
            // data row is visible. It is also out of the tab order and cannot be edited by the
            // user.
            this.dgvH3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(41)))), ((int)(((byte)(123)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvH3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            // ColumnHeadersHeight takes effect at a fixed 33 pixels only because
            // ColumnHeadersHeightSizeMode below is DisableResizing. With AutoSize the grid would
            // compute the height itself.
            this.dgvH3.ColumnHeadersHeight = 33;
            this.dgvH3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // colH3 is 90 wide and the three range columns are 160 each, for 570 in total. The
            // grid below has a 90-wide Mode column and six 80-wide time columns, also 570. Each
            // 160-wide Range header therefore lies exactly over one Start Time and End Time pair
            // (80 + 80).
            this.dgvH3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colH3,
            this.colH3R1,
            this.colH3R2,
            this.colH3R3});
            this.dgvH3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvH3.EnableHeadersVisualStyles = false;
            this.dgvH3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(119)))), ((int)(((byte)(187)))));
            // dgvH3 spans y 58 to 83 and dgvEX starts at y 81, so the strip sits directly above
            // the editing grid with a 2-pixel overlap. Both start at x 15 with width 573, so their
            // column edges line up.
            this.dgvH3.Location = new System.Drawing.Point(15, 58);
            this.dgvH3.Name = "dgvH3";
            this.dgvH3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvH3.RowHeadersVisible = false;
            this.dgvH3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvH3.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvH3.RowTemplate.Height = 24;
            this.dgvH3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvH3.Size = new System.Drawing.Size(573, 25);
            this.dgvH3.TabIndex = 1;
            this.dgvH3.TabStop = false;
            // colH3 has an empty caption so that its 90-pixel cell stands above the Mode column of
            // dgvEX.
            this.colH3.HeaderText = "";
            this.colH3.Name = "colH3";
            this.colH3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH3.Width = 90;
            // The captions in this strip are Range1 to Range3 without a space, while the Switching
            // Times strip uses Range 1 to Range 3.
            this.colH3R1.HeaderText = "Range1";
            this.colH3R1.Name = "colH3R1";
            this.colH3R1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH3R1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH3R1.Width = 160;
            this.colH3R2.HeaderText = "Range2";
            this.colH3R2.Name = "colH3R2";
            this.colH3R2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH3R2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH3R2.Width = 160;
            this.colH3R3.HeaderText = "Range3";
            this.colH3R3.Name = "colH3R3";
            this.colH3R3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH3R3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH3R3.Width = 160;
            // dgvEX is the editable exception grid. Users cannot add, delete or resize rows, so
            // every row it shows must be created by code. MultiSelect false with CellSelect means
            // exactly one cell is selected at a time.
            this.dgvEX.AllowUserToAddRows = false;
            this.dgvEX.AllowUserToDeleteRows = false;
            this.dgvEX.AllowUserToResizeColumns = false;
            this.dgvEX.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvEX.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvEX.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvEX.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(88)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvEX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Columns are added in order: Mode, then Start and End for ranges 1, 2 and 3. Index 0
            // is Mode, and range n uses index 2n-1 for its start and 2n for its end; for example,
            // range 2 uses columns 3 and 4. Reordering this array changes every index-based
            // access.
            this.dgvEX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDOWE,
            this.colR1SE,
            this.colR1EE,
            this.colR2SE,
            this.colR2EE,
            this.colR3SE,
            this.colR3EE});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEX.DefaultCellStyle = dataGridViewCellStyle10;
            // EditOnEnter opens the cell editor as soon as a cell becomes current, so typing goes
            // straight into the cell without F2 or a double click. Cancelling CellValidating keeps
            // focus in the edited cell.
            this.dgvEX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEX.EnableHeadersVisualStyles = false;
            this.dgvEX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(41)))), ((int)(((byte)(123)))));
            this.dgvEX.Location = new System.Drawing.Point(15, 81);
            this.dgvEX.MultiSelect = false;
            this.dgvEX.Name = "dgvEX";
            this.dgvEX.RowHeadersVisible = false;
            this.dgvEX.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // No ColumnHeadersHeight is set for dgvEX, so its header takes the default height. The
            // 24-pixel rows fill only what remains of the 73 pixels, and with ScrollBars None any
            // rows beyond that cannot be reached.
            this.dgvEX.RowTemplate.Height = 24;
            this.dgvEX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvEX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEX.Size = new System.Drawing.Size(573, 73);
            // StandardTab true makes Tab leave the grid for the next control in tab order instead
            // of moving from cell to cell. Moving between cells is then done with arrow keys or
            // the mouse.
            this.dgvEX.StandardTab = true;
            this.dgvEX.TabIndex = 2;
            // Nine handlers are attached, and each must exist on Form1 with the matching delegate
            // type. Enter and Leave fire for the grid as a whole, while CellEnter, CellLeave,
            // CellValidating and CellEndEdit fire per cell.
            this.dgvEX.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEX_CellLeave);
            this.dgvEX.Enter += new System.EventHandler(this.dgvEX_Enter);
            this.dgvEX.Leave += new System.EventHandler(this.dgvEX_Leave);
            this.dgvEX.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvEX_CellValidating);
            this.dgvEX.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEX_CellEndEdit);
            this.dgvEX.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEX_CellClick);
            this.dgvEX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEX_KeyDown);
            this.dgvEX.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEX_CellEnter);
            this.dgvEX.SelectionChanged += new System.EventHandler(this.dgvEX_SelectionChanged);
            // The Mode column is read-only and drawn bold, italic and centred, so it labels each
            // row with text the user cannot change.
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colDOWE.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDOWE.HeaderText = "Mode";
            this.colDOWE.MaxInputLength = 4;
            this.colDOWE.Name = "colDOWE";
            this.colDOWE.ReadOnly = true;
            this.colDOWE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOWE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOWE.Width = 90;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR1SE.DefaultCellStyle = dataGridViewCellStyle12;
            this.colR1SE.HeaderText = "Start Time";
            // Each Start Time and End Time column caps typed text at five characters, which fits a
            // time written as two digits, a separator and two digits. Longer text cannot be typed
            // into the editing box at all.
            this.colR1SE.MaxInputLength = 5;
            this.colR1SE.Name = "colR1SE";
            this.colR1SE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR1SE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1SE.Width = 80;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR1EE.DefaultCellStyle = dataGridViewCellStyle13;
            this.colR1EE.HeaderText = "End Time";
            this.colR1EE.MaxInputLength = 5;
            this.colR1EE.Name = "colR1EE";
            this.colR1EE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR1EE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1EE.Width = 80;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR2SE.DefaultCellStyle = dataGridViewCellStyle14;
            this.colR2SE.HeaderText = "Start Time";
            this.colR2SE.MaxInputLength = 5;
            this.colR2SE.Name = "colR2SE";
            this.colR2SE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR2SE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2SE.Width = 80;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR2EE.DefaultCellStyle = dataGridViewCellStyle15;
            this.colR2EE.HeaderText = "End Time";
            this.colR2EE.MaxInputLength = 5;
            this.colR2EE.Name = "colR2EE";
            this.colR2EE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR2EE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2EE.Width = 80;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR3SE.DefaultCellStyle = dataGridViewCellStyle16;
            this.colR3SE.HeaderText = "Start Time";
            this.colR3SE.MaxInputLength = 5;
            this.colR3SE.Name = "colR3SE";
            this.colR3SE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR3SE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR3SE.Width = 80;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR3EE.DefaultCellStyle = dataGridViewCellStyle17;
            this.colR3EE.HeaderText = "End Time";
            this.colR3EE.MaxInputLength = 5;
            this.colR3EE.Name = "colR3EE";
            this.colR3EE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR3EE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR3EE.Width = 80;
            // dpEX starts hidden. Because of MinDate and MaxDate, assigning a Value outside that
            // range throws ArgumentOutOfRangeException, so any code setting Value must keep within
            // them.
            this.dpEX.CalendarMonthBackground = System.Drawing.SystemColors.InactiveBorder;
            // CustomFormat takes effect only because Format is set to Custom just below. The
            // pattern shows an abbreviated weekday name, the day number without a leading zero,
            // the full month name and a four-digit year, using the current culture's names.
            this.dpEX.CustomFormat = "ddd d MMMM yyyy";
            this.dpEX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpEX.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpEX.Location = new System.Drawing.Point(215, 25);
            // MaxDate is assigned before MinDate. Setting MinDate above the current MaxDate, or
            // MaxDate below the current MinDate, throws, and this order keeps MinDate no greater
            // than MaxDate at every step.
            this.dpEX.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dpEX.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dpEX.Name = "dpEX";
            // ShowUpDown replaces the drop-down calendar with spin arrows that change the date
            // part under the caret. The user steps through values with the arrows or keyboard
            // instead of picking from a month view.
            this.dpEX.ShowUpDown = true;
            this.dpEX.Size = new System.Drawing.Size(190, 22);
            this.dpEX.TabIndex = 2;
            this.dpEX.Visible = false;
            // Four handlers cover focus entering and leaving the picker, key presses, and the
            // closing of its drop-down.
            this.dpEX.Leave += new System.EventHandler(this.dpEX_Leave);
            this.dpEX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dpEX_KeyPress);
            this.dpEX.CloseUp += new System.EventHandler(this.dpEX_CloseUp);
            this.dpEX.Enter += new System.EventHandler(this.dpEX_Enter);
            // The Switching Times group mirrors the Exceptions group: a selector row at the top, a
            // header strip at y 58, an editing grid at y 81 and a stand-by label and grid at x
            // 600.
            this.grbSwitchingTimes.BackColor = System.Drawing.Color.Transparent;
            this.grbSwitchingTimes.Controls.Add(this.btnConfirmST);
            this.grbSwitchingTimes.Controls.Add(this.dgvH1);
            this.grbSwitchingTimes.Controls.Add(this.lblStandByST);
            this.grbSwitchingTimes.Controls.Add(this.dgvSB_ST);
            this.grbSwitchingTimes.Controls.Add(this.lblDOW);
            this.grbSwitchingTimes.Controls.Add(this.dgvST);
            this.grbSwitchingTimes.Controls.Add(this.cmbDOW);
            this.grbSwitchingTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSwitchingTimes.Location = new System.Drawing.Point(340, 203);
            this.grbSwitchingTimes.Name = "grbSwitchingTimes";
            this.grbSwitchingTimes.Size = new System.Drawing.Size(770, 173);
            this.grbSwitchingTimes.TabIndex = 12;
            this.grbSwitchingTimes.TabStop = false;
            this.grbSwitchingTimes.Tag = "                    ";
            this.grbSwitchingTimes.Text = "Switching Times";
            // btnConfirmST at x 439 is 146 wide and ends at 585, the same right edge as
            // btnDeleteEX in the Exceptions group. Both groups therefore keep a 15-pixel gap
            // before the stand-by grid at 600.
            this.btnConfirmST.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmST.Location = new System.Drawing.Point(439, 21);
            this.btnConfirmST.Name = "btnConfirmST";
            this.btnConfirmST.Size = new System.Drawing.Size(146, 30);
            this.btnConfirmST.TabIndex = 11;
            this.btnConfirmST.Text = "Confirm";
            this.btnConfirmST.UseVisualStyleBackColor = true;
            this.btnConfirmST.Click += new System.EventHandler(this.btnConfirmST_Click);
            // dgvH1 mirrors dgvH3. It has the same 15,58 location, the same 573 by 25 size, a
            // 33-pixel header and columns of 90 + 3 × 160 = 570, so it heads dgvST the same way
            // dgvH3 heads dgvEX. It is likewise not editable by the user and out of the tab order.
            this.dgvH1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(41)))), ((int)(((byte)(123)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvH1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvH1.ColumnHeadersHeight = 33;
            this.dgvH1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvH1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colH1,
            this.colH1R1,
            this.colH1R2,
            this.colH1R3});
            this.dgvH1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvH1.EnableHeadersVisualStyles = false;
            this.dgvH1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(119)))), ((int)(((byte)(187)))));
            this.dgvH1.Location = new System.Drawing.Point(15, 58);
            this.dgvH1.Name = "dgvH1";
            this.dgvH1.RowHeadersVisible = false;
            this.dgvH1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvH1.RowTemplate.Height = 24;
            this.dgvH1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvH1.Size = new System.Drawing.Size(573, 25);
            this.dgvH1.TabIndex = 2;
            this.dgvH1.TabStop = false;
            this.colH1.HeaderText = "";
            this.colH1.Name = "colH1";
            this.colH1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH1.Width = 90;
            this.colH1R1.HeaderText = "Range 1";
            this.colH1R1.Name = "colH1R1";
            this.colH1R1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH1R1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH1R1.Width = 160;
            this.colH1R2.HeaderText = "Range 2";
            this.colH1R2.Name = "colH1R2";
            this.colH1R2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH1R2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH1R2.Width = 160;
            this.colH1R3.HeaderText = "Range 3";
            this.colH1R3.Name = "colH1R3";
            this.colH1R3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colH1R3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colH1R3.Width = 160;
            this.lblStandByST.AutoSize = true;
            this.lblStandByST.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(207)))), ((int)(((byte)(229)))));
            this.lblStandByST.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblStandByST.ForeColor = System.Drawing.Color.Black;
            this.lblStandByST.Location = new System.Drawing.Point(600, -2);
            this.lblStandByST.Name = "lblStandByST";
            this.lblStandByST.Size = new System.Drawing.Size(108, 17);
            this.lblStandByST.TabIndex = 10;
            this.lblStandByST.Text = "Stand-by mode:";
            // dgvSB_ST mirrors dgvSB_EX: no user changes to rows or columns, no scroll bars,
            // code-only editing and no tab stop. The 22-pixel header and 18-pixel rows again leave
            // room for 7 whole rows in 150 pixels.
            this.dgvSB_ST.AllowUserToAddRows = false;
            this.dgvSB_ST.AllowUserToDeleteRows = false;
            this.dgvSB_ST.AllowUserToResizeColumns = false;
            this.dgvSB_ST.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvSB_ST.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvSB_ST.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvSB_ST.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(88)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSB_ST.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            // The fixed 22-pixel header is part of the seven-row calculation. Raising it to 23 or
            // more leaves (150 - 23) / 18, still 7 rows, but at 41 or more it drops to 6.
            this.dgvSB_ST.ColumnHeadersHeight = 22;
            this.dgvSB_ST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSB_ST.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SB_ST_1,
            this.SB_ST_S,
            this.SB_ST_E});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSB_ST.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvSB_ST.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSB_ST.EnableHeadersVisualStyles = false;
            this.dgvSB_ST.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(41)))), ((int)(((byte)(123)))));
            this.dgvSB_ST.Location = new System.Drawing.Point(600, 16);
            this.dgvSB_ST.MultiSelect = false;
            this.dgvSB_ST.Name = "dgvSB_ST";
            this.dgvSB_ST.RowHeadersVisible = false;
            this.dgvSB_ST.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSB_ST.RowTemplate.Height = 18;
            this.dgvSB_ST.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSB_ST.Size = new System.Drawing.Size(160, 150);
            this.dgvSB_ST.TabIndex = 9;
            this.dgvSB_ST.TabStop = false;
            this.dgvSB_ST.SelectionChanged += new System.EventHandler(this.dgvSB_ST_SelectionChanged);
            this.SB_ST_1.HeaderText = "";
            this.SB_ST_1.MaxInputLength = 3;
            this.SB_ST_1.Name = "SB_ST_1";
            this.SB_ST_1.ReadOnly = true;
            this.SB_ST_1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SB_ST_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SB_ST_1.Width = 40;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SB_ST_S.DefaultCellStyle = dataGridViewCellStyle22;
            this.SB_ST_S.HeaderText = "Start";
            this.SB_ST_S.MaxInputLength = 5;
            this.SB_ST_S.Name = "SB_ST_S";
            this.SB_ST_S.ReadOnly = true;
            this.SB_ST_S.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SB_ST_S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SB_ST_S.Width = 60;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SB_ST_E.DefaultCellStyle = dataGridViewCellStyle23;
            this.SB_ST_E.HeaderText = "End";
            this.SB_ST_E.MaxInputLength = 5;
            this.SB_ST_E.Name = "SB_ST_E";
            this.SB_ST_E.ReadOnly = true;
            this.SB_ST_E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SB_ST_E.Width = 60;
            // Labels cannot take focus, so although lblDOW has TabIndex 0, the first Tab stop in
            // this group is cmbDOW with TabIndex 1. Its text has no ampersand, so it defines no
            // access key.
            this.lblDOW.AutoSize = true;
            this.lblDOW.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOW.Location = new System.Drawing.Point(18, 28);
            this.lblDOW.Name = "lblDOW";
            this.lblDOW.Size = new System.Drawing.Size(163, 17);
            this.lblDOW.TabIndex = 0;
            this.lblDOW.Text = "Choose day of the week:";
            // dgvST mirrors dgvEX: fixed rows created by code, single-cell selection, EditOnEnter
            // editing and StandardTab. Its handlers are the Switching Times counterparts of the
            // Exceptions ones.
            this.dgvST.AllowUserToAddRows = false;
            this.dgvST.AllowUserToDeleteRows = false;
            this.dgvST.AllowUserToResizeColumns = false;
            this.dgvST.AllowUserToResizeRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvST.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvST.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvST.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(88)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvST.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The column order matches dgvEX: Mode at index 0, then Start and End pairs. Range n
            // again uses indexes 2n-1 and 2n, so code that reads both grids by index can use the
            // same arithmetic.
            this.dgvST.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDOW,
            this.colR1S,
            this.colR1E,
            this.colR2S,
            this.colR2E,
            this.colR3S,
            this.colR3E});
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvST.DefaultCellStyle = dataGridViewCellStyle26;
            // As in dgvEX, a cell's editor opens the moment it becomes current. Validation and
            // end-of-edit handlers therefore run on every cell the user edits, even with a single
            // keystroke.
            this.dgvST.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvST.EnableHeadersVisualStyles = false;
            this.dgvST.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(41)))), ((int)(((byte)(123)))));
            this.dgvST.Location = new System.Drawing.Point(15, 81);
            this.dgvST.MultiSelect = false;
            this.dgvST.Name = "dgvST";
            this.dgvST.RowHeadersVisible = false;
            this.dgvST.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvST.RowTemplate.Height = 24;
            this.dgvST.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvST.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvST.Size = new System.Drawing.Size(573, 73);
            this.dgvST.StandardTab = true;
            this.dgvST.TabIndex = 3;
            this.dgvST.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvST_CellLeave);
            this.dgvST.Enter += new System.EventHandler(this.dgvST_Enter);
            this.dgvST.Leave += new System.EventHandler(this.dgvST_Leave);
            this.dgvST.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvST_CellValidating);
            this.dgvST.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvST_CellEndEdit);
            this.dgvST.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvST_CellClick);
            this.dgvST.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvST_KeyDown);
            this.dgvST.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvST_CellEnter);
            // These nine subscriptions parallel those on dgvEX one for one. A change made to one
            // grid's behaviour usually needs the same change on the other.
            this.dgvST.SelectionChanged += new System.EventHandler(this.dgvST_SelectionChanged);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colDOW.DefaultCellStyle = dataGridViewCellStyle27;
            // Frozen keeps the Mode column pinned at the left edge and fixes it, along with any
            // column before it, at the start of the display order. It is the only frozen column in
            // these grids.
            this.colDOW.Frozen = true;
            this.colDOW.HeaderText = "Mode";
            this.colDOW.Name = "colDOW";
            this.colDOW.ReadOnly = true;
            this.colDOW.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOW.Width = 90;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // Only this time column sets NullValue explicitly on its style; the other five time
            // columns keep their styles' default.
            dataGridViewCellStyle28.NullValue = null;
            this.colR1S.DefaultCellStyle = dataGridViewCellStyle28;
            this.colR1S.HeaderText = "Start Time";
            this.colR1S.MaxInputLength = 5;
            this.colR1S.Name = "colR1S";
            this.colR1S.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR1S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1S.Width = 80;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR1E.DefaultCellStyle = dataGridViewCellStyle29;
            this.colR1E.HeaderText = "End Time";
            this.colR1E.MaxInputLength = 5;
            this.colR1E.Name = "colR1E";
            this.colR1E.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR1E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR1E.Width = 80;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR2S.DefaultCellStyle = dataGridViewCellStyle30;
            this.colR2S.HeaderText = "Start Time";
            this.colR2S.MaxInputLength = 5;
            this.colR2S.Name = "colR2S";
            this.colR2S.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR2S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2S.Width = 80;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR2E.DefaultCellStyle = dataGridViewCellStyle31;
            this.colR2E.HeaderText = "End Time";
            this.colR2E.MaxInputLength = 5;
            this.colR2E.Name = "colR2E";
            this.colR2E.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR2E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR2E.Width = 80;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR3S.DefaultCellStyle = dataGridViewCellStyle32;
            this.colR3S.HeaderText = "Start Time";
            this.colR3S.MaxInputLength = 5;
            this.colR3S.Name = "colR3S";
            this.colR3S.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR3S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR3S.Width = 80;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colR3E.DefaultCellStyle = dataGridViewCellStyle33;
            this.colR3E.HeaderText = "End Time";
            this.colR3E.MaxInputLength = 5;
            this.colR3E.Name = "colR3E";
            this.colR3E.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colR3E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colR3E.Width = 80;
            // cmbDOW uses DropDownList, so its value is always one of the seven listed days or no
            // selection (-1).
            this.cmbDOW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.cmbDOW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDOW.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDOW.FormattingEnabled = true;
            // The list runs from Monday at index 0 to Sunday at index 6. This differs from
            // System.DayOfWeek, where Sunday is 0 and Monday is 1, so any conversion between them
            // needs (index + 1) % 7; for example, Sunday at 6 gives 0.
            this.cmbDOW.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            // cmbDOW spans x 220 to 410, leaving 29 pixels before btnConfirmST at 439. Widening it
            // beyond 219 pixels would overlap the button.
            this.cmbDOW.Location = new System.Drawing.Point(220, 24);
            this.cmbDOW.Name = "cmbDOW";
            this.cmbDOW.Size = new System.Drawing.Size(190, 24);
            this.cmbDOW.TabIndex = 1;
            this.cmbDOW.SelectedIndexChanged += new System.EventHandler(this.cmbDOW_SelectedIndexChanged);
            this.cmbDOW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDOW_KeyPress);
            // The Presets group holds the same set of parts as the other two groups, with
            // cmbPreset and btnPreset on its top row.
            this.grbPreset.BackColor = System.Drawing.Color.Transparent;
            this.grbPreset.Controls.Add(this.lblStandByPR);
            this.grbPreset.Controls.Add(this.dgvSB_PR);
            this.grbPreset.Controls.Add(this.dgvH2);
            this.grbPreset.Controls.Add(this.btnPreset);
            this.grbPreset.Controls.Add(this.dgvPR);
            this.grbPreset.Controls.Add(this.cmbPreset);
            this.grbPreset.Controls.Add(this.lblPreset);
            this.grbPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Presets is topmost at y 20 and has tab index 11, before Switching Times (12) and
            // Exceptions (13). Tab therefore visits the groups from top to bottom.
            this.grbPreset.Location = new System.Drawing.Point(340, 20);
            this.grbPreset.Name = "grbPreset";
            this.grbPreset.Size = new System.Drawing.Size(770, 173);
            this.grbPreset.TabIndex = 11;
            this.grbPreset.TabStop = false;
            this.grbPreset.Tag = "     ";
            this.grbPreset.Text = "Presets";
            this.lblStandByPR.AutoSize = true;
            this.lblStandByPR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(190)))), ((int)(((byte)(219)))));
            this.lblStandByPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblStandByPR.ForeColor = System.Drawing.Color.Black;
            this.lblStandByPR.Location = new System.Drawing.Point(600, -2);
            this.lblStandByPR.Name = "lblStandByPR";
            this.lblStandByPR.Size = new System.Drawing.Size(108, 17);
            this.lblStandByPR.TabIndex = 13;
            this.lblStandByPR.Text = "Stand-by mode:";
            // dgvSB_PR gets the same display-only flags as the other two stand-by grids: no user
            // rows, deletions or resizing.
            this.dgvSB_PR.AllowUserToAddRows = false;
            this.dgvSB_PR.AllowUserToDeleteRows = false;
            this.dgvSB_PR.AllowUserToResizeColumns = false;
            this.dgvSB_PR.AllowUserToResizeRows = false;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvSB_PR.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvSB_PR.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
            this.dgvSB_PR.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(88)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSB_PR.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvSB_PR.ColumnHeadersHeight = 22;
            this.dgvSB_PR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The Presets stand-by grid receives the same three-column order as the other stand-by
            // grids: the unlabeled column first, then Start, then End. Index-based access can
            // therefore treat all three stand-by grids alike.
            this.dgvSB_PR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SB_PR_1,
            this.SB_PR_S,
            this.SB_PR_E});
        }
    }
}
