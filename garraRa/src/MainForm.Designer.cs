namespace _garraRa
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.buttonConnect = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.buttonFindDevices = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.listBoxDevices = new System.Windows.Forms.ListBox();
            this.flowLayoutPanelPseudoButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.modbusPanelDevice = new Garretor.UIControls.WinForms.ModbusPanel();
            this.labelUid = new System.Windows.Forms.Label();
            this.labelUidUnified = new System.Windows.Forms.Label();
            this.labelPid = new System.Windows.Forms.Label();
            this.labelPidUnified = new System.Windows.Forms.Label();
            this.buttonChart = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.buttonSaveConfig = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.buttonRestoreConfig = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.tabControlMain = new Garretor.UIControls.WinForms.TabControlX();
            this.tabPageInputRegisters = new System.Windows.Forms.TabPage();
            this.dataGridViewIR = new System.Windows.Forms.DataGridView();
            this.tabPageHoldingRegisters = new System.Windows.Forms.TabPage();
            this.dataGridViewHR = new System.Windows.Forms.DataGridView();
            this.tabPageAutoAssignment = new System.Windows.Forms.TabPage();
            this.buttonAutoAssign = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.textBoxAutoAssignment = new System.Windows.Forms.TextBox();
            this.tabPageCatalog = new System.Windows.Forms.TabPage();
            this.listBoxCatalog = new System.Windows.Forms.ListBox();
            this.bindingSourceIR = new Garretor.UIControls.WinForms.BindingSourceFilteredView<Garretor.UIControls.Model.InputRegister>();
            this.bindingSourceHR = new Garretor.UIControls.WinForms.BindingSourceFilteredView<Garretor.UIControls.Model.HoldingRegister>();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.columnIRShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnIRNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIRName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIRData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIRDecimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIRHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIRComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHRNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHRName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHRData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHRSet = new System.Windows.Forms.DataGridViewButtonColumn();
            this.columnHRDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHRDecimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHRHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHRComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHR)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.modbusPanelDevice.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageInputRegisters.SuspendLayout();
            this.tabPageHoldingRegisters.SuspendLayout();
            this.tabPageAutoAssignment.SuspendLayout();
            this.tabPageCatalog.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.labelStatus);
            this.panelTop.Controls.Add(this.buttonFindDevices);
            this.panelTop.Controls.Add(this.buttonConnect);
            this.panelTop.Controls.Add(this.comboBoxPort);
            this.panelTop.Controls.Add(this.labelPort);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1100, 52);
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.BackColor = System.Drawing.Color.Transparent;
            this.labelPort.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelPort.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.labelPort.Location = new System.Drawing.Point(10, 16);
            this.labelPort.Name = "labelPort";
            this.labelPort.Text = "Port";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.comboBoxPort.Location = new System.Drawing.Point(50, 12);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(140, 25);
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.buttonConnect.BorderColor = System.Drawing.Color.DarkBlue;
            this.buttonConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonConnect.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonConnect.ForeColor = System.Drawing.Color.White;
            this.buttonConnect.InnerBorderColor = System.Drawing.Color.LightGray;
            this.buttonConnect.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.buttonConnect.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.buttonConnect.Location = new System.Drawing.Point(200, 8);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.OffsetPressedContent = true;
            this.buttonConnect.Size = new System.Drawing.Size(110, 36);
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            this.buttonConnect.TextDropShadow = true;
            this.buttonConnect.UseVisualStyleBackColor = false;
            // 
            // buttonFindDevices
            // 
            this.buttonFindDevices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.buttonFindDevices.BorderColor = System.Drawing.Color.DarkBlue;
            this.buttonFindDevices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFindDevices.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonFindDevices.ForeColor = System.Drawing.Color.White;
            this.buttonFindDevices.InnerBorderColor = System.Drawing.Color.LightGray;
            this.buttonFindDevices.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.buttonFindDevices.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.buttonFindDevices.Location = new System.Drawing.Point(320, 8);
            this.buttonFindDevices.Name = "buttonFindDevices";
            this.buttonFindDevices.OffsetPressedContent = true;
            this.buttonFindDevices.Size = new System.Drawing.Size(130, 36);
            this.buttonFindDevices.Text = "Find devices";
            this.buttonFindDevices.Click += new System.EventHandler(this.buttonFindDevices_Click);
            this.buttonFindDevices.TextDropShadow = true;
            this.buttonFindDevices.UseVisualStyleBackColor = false;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelStatus.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.labelStatus.Location = new System.Drawing.Point(465, 16);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Text = "";
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.Transparent;
            this.panelLeft.Controls.Add(this.flowLayoutPanelPseudoButtons);
            this.panelLeft.Controls.Add(this.listBoxDevices);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(230, 648);
            // 
            // listBoxDevices
            // 
            this.listBoxDevices.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxDevices.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.listBoxDevices.IntegralHeight = false;
            this.listBoxDevices.Name = "listBoxDevices";
            this.listBoxDevices.SelectedIndexChanged += new System.EventHandler(this.listBoxDevices_SelectedIndexChanged);
            this.listBoxDevices.SelectedIndexChanged += new System.EventHandler(this.listBoxDevices_SelectedSavedData);
            this.listBoxDevices.Size = new System.Drawing.Size(230, 260);
            // 
            // flowLayoutPanelPseudoButtons
            // 
            this.flowLayoutPanelPseudoButtons.AutoScroll = true;
            this.flowLayoutPanelPseudoButtons.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelPseudoButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelPseudoButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelPseudoButtons.Name = "flowLayoutPanelPseudoButtons";
            this.flowLayoutPanelPseudoButtons.Padding = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanelPseudoButtons.WrapContents = false;
            // 
            // modbusPanelDevice
            // 
            this.modbusPanelDevice.BackColor = System.Drawing.Color.Transparent;
            this.modbusPanelDevice.Controls.Add(this.buttonRestoreConfig);
            this.modbusPanelDevice.Controls.Add(this.buttonSaveConfig);
            this.modbusPanelDevice.Controls.Add(this.buttonChart);
            this.modbusPanelDevice.Controls.Add(this.labelPidUnified);
            this.modbusPanelDevice.Controls.Add(this.labelPid);
            this.modbusPanelDevice.Controls.Add(this.labelUidUnified);
            this.modbusPanelDevice.Controls.Add(this.labelUid);
            this.modbusPanelDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.modbusPanelDevice.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.modbusPanelDevice.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(50)))));
            this.modbusPanelDevice.HeaderFont = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
            this.modbusPanelDevice.HeaderTextColor = System.Drawing.Color.PaleGoldenrod;
            this.modbusPanelDevice.HeaderTextPosition = new System.Drawing.Point(140, 12);
            this.modbusPanelDevice.ImageLocation = new System.Drawing.Point(10, 10);
            this.modbusPanelDevice.ImageSize = new System.Drawing.Size(120, 120);
            this.modbusPanelDevice.Name = "modbusPanelDevice";
            this.modbusPanelDevice.Size = new System.Drawing.Size(870, 145);
            // 
            // labelUid
            // 
            this.labelUid.AutoSize = true;
            this.labelUid.BackColor = System.Drawing.Color.Transparent;
            this.labelUid.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelUid.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.labelUid.Location = new System.Drawing.Point(140, 60);
            this.labelUid.Name = "labelUid";
            this.labelUid.Text = "Unique ID:";
            // 
            // labelUidUnified
            // 
            this.labelUidUnified.AutoSize = true;
            this.labelUidUnified.BackColor = System.Drawing.Color.Transparent;
            this.labelUidUnified.Font = new System.Drawing.Font("Consolas", 10F);
            this.labelUidUnified.ForeColor = System.Drawing.Color.White;
            this.labelUidUnified.Location = new System.Drawing.Point(240, 60);
            this.labelUidUnified.Name = "labelUidUnified";
            this.labelUidUnified.Text = "";
            // 
            // labelPid
            // 
            this.labelPid.AutoSize = true;
            this.labelPid.BackColor = System.Drawing.Color.Transparent;
            this.labelPid.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelPid.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.labelPid.Location = new System.Drawing.Point(140, 90);
            this.labelPid.Name = "labelPid";
            this.labelPid.Text = "Product ID:";
            // 
            // labelPidUnified
            // 
            this.labelPidUnified.AutoSize = true;
            this.labelPidUnified.BackColor = System.Drawing.Color.Transparent;
            this.labelPidUnified.Font = new System.Drawing.Font("Consolas", 10F);
            this.labelPidUnified.ForeColor = System.Drawing.Color.White;
            this.labelPidUnified.Location = new System.Drawing.Point(240, 90);
            this.labelPidUnified.Name = "labelPidUnified";
            this.labelPidUnified.Text = "";
            // 
            // buttonChart
            // 
            this.buttonChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.buttonChart.BorderColor = System.Drawing.Color.DarkBlue;
            this.buttonChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonChart.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonChart.ForeColor = System.Drawing.Color.White;
            this.buttonChart.InnerBorderColor = System.Drawing.Color.LightGray;
            this.buttonChart.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.buttonChart.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.buttonChart.Location = new System.Drawing.Point(560, 12);
            this.buttonChart.Name = "buttonChart";
            this.buttonChart.OffsetPressedContent = true;
            this.buttonChart.Size = new System.Drawing.Size(110, 36);
            this.buttonChart.Text = "Graph";
            this.buttonChart.TextDropShadow = true;
            this.buttonChart.UseVisualStyleBackColor = false;
            this.buttonChart.Click += new System.EventHandler(this.buttonChart_Click);
            // 
            // buttonSaveConfig
            // 
            this.buttonSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.buttonSaveConfig.BorderColor = System.Drawing.Color.DarkBlue;
            this.buttonSaveConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveConfig.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonSaveConfig.ForeColor = System.Drawing.Color.White;
            this.buttonSaveConfig.InnerBorderColor = System.Drawing.Color.LightGray;
            this.buttonSaveConfig.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.buttonSaveConfig.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.buttonSaveConfig.Location = new System.Drawing.Point(680, 12);
            this.buttonSaveConfig.Name = "buttonSaveConfig";
            this.buttonSaveConfig.OffsetPressedContent = true;
            this.buttonSaveConfig.Size = new System.Drawing.Size(170, 36);
            this.buttonSaveConfig.Text = "Save config";
            this.buttonSaveConfig.Click += new System.EventHandler(this.buttonSaveConfig_Click);
            this.buttonSaveConfig.TextDropShadow = true;
            this.buttonSaveConfig.UseVisualStyleBackColor = false;
            // 
            // buttonRestoreConfig
            // 
            this.buttonRestoreConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRestoreConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.buttonRestoreConfig.BorderColor = System.Drawing.Color.DarkBlue;
            this.buttonRestoreConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRestoreConfig.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonRestoreConfig.ForeColor = System.Drawing.Color.White;
            this.buttonRestoreConfig.InnerBorderColor = System.Drawing.Color.LightGray;
            this.buttonRestoreConfig.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.buttonRestoreConfig.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.buttonRestoreConfig.Location = new System.Drawing.Point(680, 56);
            this.buttonRestoreConfig.Name = "buttonRestoreConfig";
            this.buttonRestoreConfig.OffsetPressedContent = true;
            this.buttonRestoreConfig.Size = new System.Drawing.Size(170, 36);
            this.buttonRestoreConfig.Text = "Restore config";
            this.buttonRestoreConfig.Click += new System.EventHandler(this.buttonRestoreConfig_Click);
            this.buttonRestoreConfig.TextDropShadow = true;
            this.buttonRestoreConfig.UseVisualStyleBackColor = false;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageInputRegisters);
            this.tabControlMain.Controls.Add(this.tabPageHoldingRegisters);
            this.tabControlMain.Controls.Add(this.tabPageAutoAssignment);
            this.tabControlMain.Controls.Add(this.tabPageCatalog);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            // 
            // tabPageInputRegisters
            // 
            this.tabPageInputRegisters.Controls.Add(this.dataGridViewIR);
            this.tabPageInputRegisters.Name = "tabPageInputRegisters";
            this.tabPageInputRegisters.Text = "Input registers";
            this.tabPageInputRegisters.UseVisualStyleBackColor = true;
            // 
            // dataGridViewIR
            // 
            this.dataGridViewIR.AllowUserToAddRows = false;
            this.dataGridViewIR.AllowUserToDeleteRows = false;
            this.dataGridViewIR.AutoGenerateColumns = false;
            this.dataGridViewIR.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(40)))), ((int)(((byte)(55)))));
            this.dataGridViewIR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnIRShow, this.columnIRNumber, this.columnIRName, this.columnIRData, this.columnIRDecimal, this.columnIRHex, this.columnIRComment});
            this.dataGridViewIR.DataSource = this.bindingSourceIR;
            this.dataGridViewIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewIR.Name = "dataGridViewIR";
            this.dataGridViewIR.RowHeadersVisible = false;
            this.dataGridViewIR.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewRegisters_CellFormatting);
            this.dataGridViewIR.VirtualMode = true;
            this.dataGridViewIR.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewRegisters_CellValueNeeded);
            this.dataGridViewIR.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewRegisters_CellValuePushed);
            this.dataGridViewIR.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIR_CellValueChanged);
            this.dataGridViewIR.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewIR_ColumnHeaderMouseClick);
            // 
            // columnIRShow
            // 
            this.columnIRShow.HeaderText = "Show";
            this.columnIRShow.Name = "columnIRShow";
            this.columnIRShow.Width = 50;
            // 
            // columnIRNumber
            // 
            this.columnIRNumber.DataPropertyName = "Number";
            this.columnIRNumber.HeaderText = "No.";
            this.columnIRNumber.Name = "columnIRNumber";
            this.columnIRNumber.ReadOnly = true;
            this.columnIRNumber.Width = 50;
            // 
            // columnIRName
            // 
            this.columnIRName.DataPropertyName = "Name";
            this.columnIRName.HeaderText = "Description";
            this.columnIRName.Name = "columnIRName";
            this.columnIRName.Width = 260;
            // 
            // columnIRData
            // 
            this.columnIRData.DataPropertyName = "Data";
            this.columnIRData.HeaderText = "Value";
            this.columnIRData.Name = "columnIRData";
            this.columnIRData.ReadOnly = true;
            this.columnIRData.Width = 200;
            // 
            // columnIRDecimal
            // 
            this.columnIRDecimal.DataPropertyName = "DecimalValue";
            this.columnIRDecimal.HeaderText = "Decimal";
            this.columnIRDecimal.Name = "columnIRDecimal";
            this.columnIRDecimal.ReadOnly = true;
            this.columnIRDecimal.Width = 80;
            // 
            // columnIRHex
            // 
            this.columnIRHex.DataPropertyName = "HexValue";
            this.columnIRHex.HeaderText = "Hex";
            this.columnIRHex.Name = "columnIRHex";
            this.columnIRHex.ReadOnly = true;
            this.columnIRHex.Width = 70;
            // 
            // columnIRComment
            // 
            this.columnIRComment.HeaderText = "Comment";
            this.columnIRComment.Name = "columnIRComment";
            this.columnIRComment.Width = 200;
            // 
            // tabPageHoldingRegisters
            // 
            this.tabPageHoldingRegisters.Controls.Add(this.dataGridViewHR);
            this.tabPageHoldingRegisters.Name = "tabPageHoldingRegisters";
            this.tabPageHoldingRegisters.Text = "Holding registers";
            this.tabPageHoldingRegisters.UseVisualStyleBackColor = true;
            // 
            // dataGridViewHR
            // 
            this.dataGridViewHR.AllowUserToAddRows = false;
            this.dataGridViewHR.AllowUserToDeleteRows = false;
            this.dataGridViewHR.AutoGenerateColumns = false;
            this.dataGridViewHR.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(40)))), ((int)(((byte)(55)))));
            this.dataGridViewHR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnHRNumber, this.columnHRName, this.columnHRData, this.columnHRSet, this.columnHRDefault, this.columnHRDecimal, this.columnHRHex, this.columnHRComment});
            this.dataGridViewHR.DataSource = this.bindingSourceHR;
            this.dataGridViewHR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewHR.Name = "dataGridViewHR";
            this.dataGridViewHR.RowHeadersVisible = false;
            this.dataGridViewHR.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewRegisters_CellFormatting);
            this.dataGridViewHR.VirtualMode = true;
            this.dataGridViewHR.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewRegisters_CellValueNeeded);
            this.dataGridViewHR.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewRegisters_CellValuePushed);
            this.dataGridViewHR.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewHR_CellContentClick);
            // 
            // columnHRNumber
            // 
            this.columnHRNumber.DataPropertyName = "Number";
            this.columnHRNumber.HeaderText = "No.";
            this.columnHRNumber.Name = "columnHRNumber";
            this.columnHRNumber.ReadOnly = true;
            this.columnHRNumber.Width = 50;
            // 
            // columnHRName
            // 
            this.columnHRName.DataPropertyName = "Name";
            this.columnHRName.HeaderText = "Description";
            this.columnHRName.Name = "columnHRName";
            this.columnHRName.ReadOnly = true;
            this.columnHRName.Width = 260;
            // 
            // columnHRData
            // 
            this.columnHRData.DataPropertyName = "Data";
            this.columnHRData.HeaderText = "Value";
            this.columnHRData.Name = "columnHRData";
            this.columnHRData.Width = 160;
            // 
            // columnHRSet
            // 
            this.columnHRSet.HeaderText = "Set";
            this.columnHRSet.Name = "columnHRSet";
            this.columnHRSet.ReadOnly = true;
            this.columnHRSet.Width = 50;
            // 
            // columnHRDefault
            // 
            this.columnHRDefault.DataPropertyName = "DefaultValue";
            this.columnHRDefault.HeaderText = "Default";
            this.columnHRDefault.Name = "columnHRDefault";
            this.columnHRDefault.ReadOnly = true;
            this.columnHRDefault.Width = 80;
            // 
            // columnHRDecimal
            // 
            this.columnHRDecimal.DataPropertyName = "DecimalValue";
            this.columnHRDecimal.HeaderText = "Decimal";
            this.columnHRDecimal.Name = "columnHRDecimal";
            this.columnHRDecimal.ReadOnly = true;
            this.columnHRDecimal.Width = 80;
            // 
            // columnHRHex
            // 
            this.columnHRHex.DataPropertyName = "HexValue";
            this.columnHRHex.HeaderText = "Hex";
            this.columnHRHex.Name = "columnHRHex";
            this.columnHRHex.ReadOnly = true;
            this.columnHRHex.Width = 70;
            // 
            // columnHRComment
            // 
            this.columnHRComment.HeaderText = "Comment";
            this.columnHRComment.Name = "columnHRComment";
            this.columnHRComment.Width = 200;
            this.columnHRSet.Text = "Set";
            this.columnHRSet.UseColumnTextForButtonValue = true;
            // 
            // tabPageAutoAssignment
            // 
            this.tabPageAutoAssignment.Controls.Add(this.textBoxAutoAssignment);
            this.tabPageAutoAssignment.Controls.Add(this.buttonAutoAssign);
            this.tabPageAutoAssignment.Name = "tabPageAutoAssignment";
            this.tabPageAutoAssignment.Text = "ID assignment";
            this.tabPageAutoAssignment.UseVisualStyleBackColor = true;
            // 
            // buttonAutoAssign
            // 
            this.buttonAutoAssign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.buttonAutoAssign.BorderColor = System.Drawing.Color.DarkBlue;
            this.buttonAutoAssign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAutoAssign.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonAutoAssign.ForeColor = System.Drawing.Color.White;
            this.buttonAutoAssign.InnerBorderColor = System.Drawing.Color.LightGray;
            this.buttonAutoAssign.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.buttonAutoAssign.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.buttonAutoAssign.Location = new System.Drawing.Point(8, 8);
            this.buttonAutoAssign.Name = "buttonAutoAssign";
            this.buttonAutoAssign.OffsetPressedContent = true;
            this.buttonAutoAssign.Size = new System.Drawing.Size(140, 36);
            this.buttonAutoAssign.Text = "Assign IDs";
            this.buttonAutoAssign.Click += new System.EventHandler(this.buttonAutoAssign_Click);
            this.buttonAutoAssign.TextDropShadow = true;
            this.buttonAutoAssign.UseVisualStyleBackColor = false;
            // 
            // textBoxAutoAssignment
            // 
            this.textBoxAutoAssignment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAutoAssignment.Font = new System.Drawing.Font("Consolas", 9F);
            this.textBoxAutoAssignment.Location = new System.Drawing.Point(8, 52);
            this.textBoxAutoAssignment.Multiline = true;
            this.textBoxAutoAssignment.Name = "textBoxAutoAssignment";
            this.textBoxAutoAssignment.ReadOnly = true;
            this.textBoxAutoAssignment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxAutoAssignment.Size = new System.Drawing.Size(845, 400);
            this.textBoxAutoAssignment.WordWrap = false;
            // 
            // tabPageCatalog
            // 
            this.tabPageCatalog.Controls.Add(this.listBoxCatalog);
            this.tabPageCatalog.Name = "tabPageCatalog";
            this.tabPageCatalog.Text = "Known devices";
            this.tabPageCatalog.UseVisualStyleBackColor = true;
            // 
            // listBoxCatalog
            // 
            this.listBoxCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxCatalog.Font = new System.Drawing.Font("Consolas", 10F);
            this.listBoxCatalog.IntegralHeight = false;
            this.listBoxCatalog.Name = "listBoxCatalog";
            // 
            // timerPoll
            // 
            this.timerPoll.Interval = 1000;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImage = global::_garraRa.Properties.Resources.Background_Image;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.modbusPanelDevice);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "garraRa";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHR)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.modbusPanelDevice.ResumeLayout(false);
            this.modbusPanelDevice.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlMain.PerformLayout();
            this.tabPageInputRegisters.ResumeLayout(false);
            this.tabPageInputRegisters.PerformLayout();
            this.tabPageHoldingRegisters.ResumeLayout(false);
            this.tabPageHoldingRegisters.PerformLayout();
            this.tabPageAutoAssignment.ResumeLayout(false);
            this.tabPageAutoAssignment.PerformLayout();
            this.tabPageCatalog.ResumeLayout(false);
            this.tabPageCatalog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton buttonConnect;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton buttonFindDevices;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.ListBox listBoxDevices;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPseudoButtons;
        private Garretor.UIControls.WinForms.ModbusPanel modbusPanelDevice;
        private System.Windows.Forms.Label labelUid;
        private System.Windows.Forms.Label labelUidUnified;
        private System.Windows.Forms.Label labelPid;
        private System.Windows.Forms.Label labelPidUnified;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton buttonChart;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton buttonSaveConfig;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton buttonRestoreConfig;
        private Garretor.UIControls.WinForms.TabControlX tabControlMain;
        private System.Windows.Forms.TabPage tabPageInputRegisters;
        private System.Windows.Forms.DataGridView dataGridViewIR;
        private System.Windows.Forms.TabPage tabPageHoldingRegisters;
        private System.Windows.Forms.DataGridView dataGridViewHR;
        private System.Windows.Forms.TabPage tabPageAutoAssignment;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton buttonAutoAssign;
        private System.Windows.Forms.TextBox textBoxAutoAssignment;
        private System.Windows.Forms.TabPage tabPageCatalog;
        private System.Windows.Forms.ListBox listBoxCatalog;
        private Garretor.UIControls.WinForms.BindingSourceFilteredView<Garretor.UIControls.Model.InputRegister> bindingSourceIR;
        private Garretor.UIControls.WinForms.BindingSourceFilteredView<Garretor.UIControls.Model.HoldingRegister> bindingSourceHR;
        private System.Windows.Forms.Timer timerPoll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnIRShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIRNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIRName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIRData;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIRDecimal;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIRHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIRComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHRNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHRName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHRData;
        private System.Windows.Forms.DataGridViewButtonColumn columnHRSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHRDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHRDecimal;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHRHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHRComment;
    }
}
