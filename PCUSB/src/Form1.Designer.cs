using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using ClassExUSBIO;
using ClassExMonthCalendar;
using ClassCMyDGV;

namespace PCUSB
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : Form
	{
		protected void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.progressBar_Status = new System.Windows.Forms.ProgressBar();
			this.tmr_ThreadStatus = new System.Windows.Forms.Timer(this.components);
			this.dialog_ExportHex = new System.Windows.Forms.SaveFileDialog();
			this.grbMain = new System.Windows.Forms.GroupBox();
			this.datePicker = new System.Windows.Forms.DateTimePicker();
			this.timePicker = new System.Windows.Forms.DateTimePicker();
			this.lblMainSettings = new System.Windows.Forms.Label();
			this.txtICode = new System.Windows.Forms.TextBox();
			this.txtUCode = new System.Windows.Forms.TextBox();
			this.lblInstallerCode = new System.Windows.Forms.Label();
			this.lblUserCode = new System.Windows.Forms.Label();
			this.lblTimeDate = new System.Windows.Forms.Label();
			this.cmb_Language = new System.Windows.Forms.ComboBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.grbInstall = new System.Windows.Forms.GroupBox();
			this.grbHCParams_TEDS = new System.Windows.Forms.GroupBox();
			this.txtHYST_TEDS = new System.Windows.Forms.TextBox();
			this.lblMaxSp_TEDS = new System.Windows.Forms.Label();
			this.lblMinSp_TEDS = new System.Windows.Forms.Label();
			this.lblOLc_TEDS = new System.Windows.Forms.Label();
			this.lblSPc_TEDS = new System.Windows.Forms.Label();
			this.lblHYSTc_TEDS = new System.Windows.Forms.Label();
			this.numMaxSpeed_TEDS = new System.Windows.Forms.NumericUpDown();
			this.numMinSpeed_TEDS = new System.Windows.Forms.NumericUpDown();
			this.txtCPR_TEDS = new System.Windows.Forms.TextBox();
			this.numOffLevel_TEDS = new System.Windows.Forms.NumericUpDown();
			this.txtHPR_TEDS = new System.Windows.Forms.TextBox();
			this.numSP_TEDS = new System.Windows.Forms.NumericUpDown();
			this.lblHysteresis_TEDS = new System.Windows.Forms.Label();
			this.lblMaxspeed_TEDS = new System.Windows.Forms.Label();
			this.lblCPR_TEDS = new System.Windows.Forms.Label();
			this.lblMinspeed_TEDS = new System.Windows.Forms.Label();
			this.lblOfflevel_TEDS = new System.Windows.Forms.Label();
			this.lblSetPoint_TEDS = new System.Windows.Forms.Label();
			this.lblCPRc_TEDS = new System.Windows.Forms.Label();
			this.lblHPRc_TEDS = new System.Windows.Forms.Label();
			this.lblHPR_TEDS = new System.Windows.Forms.Label();
			this.cmbMode_TEDS = new System.Windows.Forms.ComboBox();
			this.cmbModeCool_TEDS = new System.Windows.Forms.ComboBox();
			this.cmbModeHeat_TEDS = new System.Windows.Forms.ComboBox();
			this.grbExceptions = new System.Windows.Forms.GroupBox();
			this.cmbEX = new System.Windows.Forms.ComboBox();
			this.btnConfirmEX = new System.Windows.Forms.Button();
			this.txtExDate = new System.Windows.Forms.TextBox();
			this.btnExDate = new System.Windows.Forms.Button();
			this.cbMC = new System.Windows.Forms.CheckBox();
			this.btnDeleteEX = new System.Windows.Forms.Button();
			this.lblStandByEX = new System.Windows.Forms.Label();
			this.dgvSB_EX = new System.Windows.Forms.DataGridView();
			this.SB_EX_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SB_EX_S = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SB_EX_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvH3 = new System.Windows.Forms.DataGridView();
			this.colH3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH3R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH3R2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH3R3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvEX = new ClassCMyDGV.CMyDGV();
			this.colDOWE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR1SE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR1EE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR2SE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR2EE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR3SE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR3EE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dpEX = new System.Windows.Forms.DateTimePicker();
			this.grbSwitchingTimes = new System.Windows.Forms.GroupBox();
			this.btnConfirmST = new System.Windows.Forms.Button();
			this.dgvH1 = new System.Windows.Forms.DataGridView();
			this.colH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH1R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH1R2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH1R3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblStandByST = new System.Windows.Forms.Label();
			this.dgvSB_ST = new System.Windows.Forms.DataGridView();
			this.SB_ST_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SB_ST_S = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SB_ST_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblDOW = new System.Windows.Forms.Label();
			this.dgvST = new ClassCMyDGV.CMyDGV();
			this.colDOW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR1S = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR1E = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR2S = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR2E = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR3S = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR3E = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmbDOW = new System.Windows.Forms.ComboBox();
			this.grbPreset = new System.Windows.Forms.GroupBox();
			this.lblStandByPR = new System.Windows.Forms.Label();
			this.dgvSB_PR = new System.Windows.Forms.DataGridView();
			this.SB_PR_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SB_PR_S = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SB_PR_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvH2 = new System.Windows.Forms.DataGridView();
			this.colH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH2R1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH2R2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colH2R3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnPreset = new System.Windows.Forms.Button();
			this.dgvPR = new ClassCMyDGV.CMyDGV();
			this.colDOWP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR1SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR1EP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR2SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR2EP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR3SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colR3EP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmbPreset = new System.Windows.Forms.ComboBox();
			this.lblPreset = new System.Windows.Forms.Label();
			this.grbMotor = new System.Windows.Forms.GroupBox();
			this.lblTimeToXSs = new System.Windows.Forms.Label();
			this.numAlert = new System.Windows.Forms.NumericUpDown();
			this.lblTimeToXS = new System.Windows.Forms.Label();
			this.lblTKsec = new System.Windows.Forms.Label();
			this.lblTKDelay = new System.Windows.Forms.Label();
			this.nudTKDelay = new System.Windows.Forms.NumericUpDown();
			this.lblSafespeed = new System.Windows.Forms.Label();
			this.lblKickstarts = new System.Windows.Forms.Label();
			this.lblKickstart = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.nudSafeMinSpeed = new System.Windows.Forms.NumericUpDown();
			this.nudKickstart = new System.Windows.Forms.NumericUpDown();
			this.lblDampDelay = new System.Windows.Forms.Label();
			this.grbInput = new System.Windows.Forms.GroupBox();
			this.cmbHC = new System.Windows.Forms.ComboBox();
			this.cmbInput = new System.Windows.Forms.ComboBox();
			this.grbCInput = new System.Windows.Forms.GroupBox();
			this.rbRemote = new System.Windows.Forms.RadioButton();
			this.rbMaxVent = new System.Windows.Forms.RadioButton();
			this.grbConfigAnInp = new System.Windows.Forms.GroupBox();
			this.rbVoltage = new System.Windows.Forms.RadioButton();
			this.rbCurrent = new System.Windows.Forms.RadioButton();
			this.grbAOConfig = new System.Windows.Forms.GroupBox();
			this.rbAO_Digital = new System.Windows.Forms.RadioButton();
			this.rbAO_PR = new System.Windows.Forms.RadioButton();
			this.grbIO_SEEC = new System.Windows.Forms.GroupBox();
			this.pnlOutput = new System.Windows.Forms.Panel();
			this.rbOutI = new System.Windows.Forms.RadioButton();
			this.rbOutV = new System.Windows.Forms.RadioButton();
			this.pnlInput = new System.Windows.Forms.Panel();
			this.rbInpV = new System.Windows.Forms.RadioButton();
			this.rbInpI = new System.Windows.Forms.RadioButton();
			this.dpCom1 = new System.Windows.Forms.DateTimePicker();
			this.dpCom = new System.Windows.Forms.DateTimePicker();
			this.grbHLParams_DPDS = new System.Windows.Forms.GroupBox();
			this.numSampleTime_DPDS = new System.Windows.Forms.NumericUpDown();
			this.numPkoef_DPDS = new System.Windows.Forms.NumericUpDown();
			this.numPropRange_DPDS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxSp_DPDS = new System.Windows.Forms.Label();
			this.lblMinSp_DPDS = new System.Windows.Forms.Label();
			this.lblSP_DPDS = new System.Windows.Forms.Label();
			this.numMaxSpeed_DPDS = new System.Windows.Forms.NumericUpDown();
			this.numMinSpeed_DPDS = new System.Windows.Forms.NumericUpDown();
			this.numSP_DPDS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxspeed_DPDS = new System.Windows.Forms.Label();
			this.lblMinspeed_DPDS = new System.Windows.Forms.Label();
			this.lblSample_DPDS = new System.Windows.Forms.Label();
			this.lblPkoef_DPDS = new System.Windows.Forms.Label();
			this.lblPR_DPDS = new System.Windows.Forms.Label();
			this.lblSetPoint_DPDS = new System.Windows.Forms.Label();
			this.lblMsec = new System.Windows.Forms.Label();
			this.lblPRc_DPDS = new System.Windows.Forms.Label();
			this.cmbMode_DPDS = new System.Windows.Forms.ComboBox();
			this.grbHLParams_RHDS = new System.Windows.Forms.GroupBox();
			this.lblHYSTp_RHDS = new System.Windows.Forms.Label();
			this.numHyst_RHDS = new System.Windows.Forms.NumericUpDown();
			this.lblHysteresis_RHDS = new System.Windows.Forms.Label();
			this.lblOLp_RHDS = new System.Windows.Forms.Label();
			this.numOffLevel_RHDS = new System.Windows.Forms.NumericUpDown();
			this.lblOL_RHDS = new System.Windows.Forms.Label();
			this.numPropRange_RHDS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxSp_RHDS = new System.Windows.Forms.Label();
			this.lblMinSp_RHDS = new System.Windows.Forms.Label();
			this.lblSPp_RHDS = new System.Windows.Forms.Label();
			this.numMaxSpeed_RHDS = new System.Windows.Forms.NumericUpDown();
			this.numMinSpeed_RHDS = new System.Windows.Forms.NumericUpDown();
			this.numSP_RHDS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxspeed_RHDS = new System.Windows.Forms.Label();
			this.lblMinspeed_RHDS = new System.Windows.Forms.Label();
			this.lblPR_RHDS = new System.Windows.Forms.Label();
			this.lblSP_RHDS = new System.Windows.Forms.Label();
			this.lblPRp_RHDS = new System.Windows.Forms.Label();
			this.cmbMode_RHDS = new System.Windows.Forms.ComboBox();
			this.grbHLParams_CODS = new System.Windows.Forms.GroupBox();
			this.lblHYSTp_CODS = new System.Windows.Forms.Label();
			this.numHyst_CODS = new System.Windows.Forms.NumericUpDown();
			this.lblHysteresis_CODS = new System.Windows.Forms.Label();
			this.lblOLp_CODS = new System.Windows.Forms.Label();
			this.numOffLevel_CODS = new System.Windows.Forms.NumericUpDown();
			this.lblOL_CODS = new System.Windows.Forms.Label();
			this.numPropRange_CODS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxSp_CODS = new System.Windows.Forms.Label();
			this.lblMinSp_CODS = new System.Windows.Forms.Label();
			this.lblSPp_CODS = new System.Windows.Forms.Label();
			this.numMaxSpeed_CODS = new System.Windows.Forms.NumericUpDown();
			this.numMinSpeed_CODS = new System.Windows.Forms.NumericUpDown();
			this.numSP_CODS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxspeed_CODS = new System.Windows.Forms.Label();
			this.lblMinspeed_CODS = new System.Windows.Forms.Label();
			this.lblPR_CODS = new System.Windows.Forms.Label();
			this.lblSP_CODS = new System.Windows.Forms.Label();
			this.lblPRp_CODS = new System.Windows.Forms.Label();
			this.cmbMode_CODS = new System.Windows.Forms.ComboBox();
			this.grbHLParams_TCDS = new System.Windows.Forms.GroupBox();
			this.txtHYST_TCDS = new System.Windows.Forms.TextBox();
			this.lblMaxSp_TCDS = new System.Windows.Forms.Label();
			this.lblMinSp_TCDS = new System.Windows.Forms.Label();
			this.lblOLc_TCDS = new System.Windows.Forms.Label();
			this.lblSPc_TCDS = new System.Windows.Forms.Label();
			this.lblHYSTc_TCDS = new System.Windows.Forms.Label();
			this.numMaxSpeed_TCDS = new System.Windows.Forms.NumericUpDown();
			this.numMinSpeed_TCDS = new System.Windows.Forms.NumericUpDown();
			this.txtPR_TCDS = new System.Windows.Forms.TextBox();
			this.numOffLevel_TCDS = new System.Windows.Forms.NumericUpDown();
			this.numSPTE_TCDS = new System.Windows.Forms.NumericUpDown();
			this.lblHyst_TCDS = new System.Windows.Forms.Label();
			this.lblMaxspeed_TCDS = new System.Windows.Forms.Label();
			this.lblPR_TCDS = new System.Windows.Forms.Label();
			this.lblMinspeed_TCDS = new System.Windows.Forms.Label();
			this.lblOfflevel_TCDS = new System.Windows.Forms.Label();
			this.lblSetPoint_TCDS = new System.Windows.Forms.Label();
			this.lblPRc_TCDS = new System.Windows.Forms.Label();
			this.cmbMode_TCDS = new System.Windows.Forms.ComboBox();
			this.grbSetRange_DPDS = new System.Windows.Forms.GroupBox();
			this.lblMaxRangep_DPDS = new System.Windows.Forms.Label();
			this.lblMinRangep_DPDS = new System.Windows.Forms.Label();
			this.nudMaxRange_DPDS = new System.Windows.Forms.NumericUpDown();
			this.nudMinRange_DPDS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxRange_DPDS = new System.Windows.Forms.Label();
			this.lblMinRange_DPDS = new System.Windows.Forms.Label();
			this.lblSRLimits_DPDS = new System.Windows.Forms.Label();
			this.lblSetRange_DPDS = new System.Windows.Forms.Label();
			this.cmbSetRange = new System.Windows.Forms.ComboBox();
			this.grbSetRange_TCDS = new System.Windows.Forms.GroupBox();
			this.lblHYSTp_TCDS = new System.Windows.Forms.Label();
			this.numHyst_TCDS = new System.Windows.Forms.NumericUpDown();
			this.lblHysteresis_TCDS = new System.Windows.Forms.Label();
			this.lblSPp_TCDS = new System.Windows.Forms.Label();
			this.numSP_TCDS = new System.Windows.Forms.NumericUpDown();
			this.lblSP_TCDS = new System.Windows.Forms.Label();
			this.lblMaxRangep_TCDS = new System.Windows.Forms.Label();
			this.lblMinRangep_TCDS = new System.Windows.Forms.Label();
			this.nudMaxRange_TCDS = new System.Windows.Forms.NumericUpDown();
			this.nudMinRange_TCDS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxRange_TCDS = new System.Windows.Forms.Label();
			this.lblMinRange_TCDS = new System.Windows.Forms.Label();
			this.grbSetRange_RHDS = new System.Windows.Forms.GroupBox();
			this.lblMaxRangep_RHDS = new System.Windows.Forms.Label();
			this.lblMinRangep_RHDS = new System.Windows.Forms.Label();
			this.nudMaxRange_RHDS = new System.Windows.Forms.NumericUpDown();
			this.nudMinRange_RHDS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxRange_RHDS = new System.Windows.Forms.Label();
			this.lblSRLimits_RHDS = new System.Windows.Forms.Label();
			this.lblMinRange_RHDS = new System.Windows.Forms.Label();
			this.grbSetRange_CODS = new System.Windows.Forms.GroupBox();
			this.lblMaxRangep_CODS = new System.Windows.Forms.Label();
			this.lblMinRangep_CODS = new System.Windows.Forms.Label();
			this.nudMaxRange_CODS = new System.Windows.Forms.NumericUpDown();
			this.nudMinRange_CODS = new System.Windows.Forms.NumericUpDown();
			this.lblMaxRange_CODS = new System.Windows.Forms.Label();
			this.lblSRLimits_CODS = new System.Windows.Forms.Label();
			this.lblMinRange_CODS = new System.Windows.Forms.Label();
			this.tmrDT = new System.Windows.Forms.Timer(this.components);
			this.toolTipMonthCalendar = new System.Windows.Forms.ToolTip(this.components);
			this.mCalendar = new ClassExMonthCalendar.ExtendedMonthCalendar();
			this.pic_Logo = new System.Windows.Forms.PictureBox();
			this.btn_DumpMemory = new System.Windows.Forms.Button();
			this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
			this.btnProgram = new System.Windows.Forms.Button();
			this.gbHexFile = new System.Windows.Forms.GroupBox();
			this.btn_ExportHex = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
			this.btn_OpenHexFile = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
			this.gbProgram = new System.Windows.Forms.GroupBox();
			this.btn_OpenProgramFile = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
			this.btn_Reset = new System.Windows.Forms.Button();
			this.pbSen4 = new System.Windows.Forms.PictureBox();
			this.panelDevice = new System.Windows.Forms.Panel();
			this.lblDevice = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pb_Logo_USB = new System.Windows.Forms.PictureBox();
			this.pic_Logo_IxviBex = new System.Windows.Forms.PictureBox();
			this.btn_SavePrm = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
			this.btn_ReadPrm = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
			this.btnExit = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
			this.btnDP = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
			this.grbMain.SuspendLayout();
			this.grbInstall.SuspendLayout();
			this.grbHCParams_TEDS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_TEDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_TEDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffLevel_TEDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSP_TEDS)).BeginInit();
			this.grbExceptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSB_EX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvH3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvEX)).BeginInit();
			this.grbSwitchingTimes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvH1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSB_ST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvST)).BeginInit();
			this.grbPreset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSB_PR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvH2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPR)).BeginInit();
			this.grbMotor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAlert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTKDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSafeMinSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudKickstart)).BeginInit();
			this.grbInput.SuspendLayout();
			this.grbCInput.SuspendLayout();
			this.grbConfigAnInp.SuspendLayout();
			this.grbAOConfig.SuspendLayout();
			this.grbIO_SEEC.SuspendLayout();
			this.pnlOutput.SuspendLayout();
			this.pnlInput.SuspendLayout();
			this.grbHLParams_DPDS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSampleTime_DPDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPkoef_DPDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPropRange_DPDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_DPDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_DPDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSP_DPDS)).BeginInit();
			this.grbHLParams_RHDS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHyst_RHDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffLevel_RHDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPropRange_RHDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_RHDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_RHDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSP_RHDS)).BeginInit();
			this.grbHLParams_CODS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHyst_CODS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffLevel_CODS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPropRange_CODS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_CODS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_CODS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSP_CODS)).BeginInit();
			this.grbHLParams_TCDS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_TCDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_TCDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOffLevel_TCDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSPTE_TCDS)).BeginInit();
			this.grbSetRange_DPDS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_DPDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinRange_DPDS)).BeginInit();
			this.grbSetRange_TCDS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHyst_TCDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSP_TCDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_TCDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinRange_TCDS)).BeginInit();
			this.grbSetRange_RHDS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_RHDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinRange_RHDS)).BeginInit();
			this.grbSetRange_CODS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_CODS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMinRange_CODS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
			this.gbHexFile.SuspendLayout();
			this.gbProgram.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSen4)).BeginInit();
			this.panelDevice.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_Logo_USB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_Logo_IxviBex)).BeginInit();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.BackColor = System.Drawing.Color.SteelBlue;
			this.listBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBox1.ForeColor = System.Drawing.Color.White;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.ItemHeight = 17;
			this.listBox1.Location = new System.Drawing.Point(16, 94);
			this.listBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(720, 123);
			this.listBox1.TabIndex = 6;
			this.listBox1.TabStop = false;
			// 
			// progressBar_Status
			// 
			this.progressBar_Status.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.progressBar_Status.Location = new System.Drawing.Point(244, 73);
			this.progressBar_Status.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.progressBar_Status.Name = "progressBar_Status";
			this.progressBar_Status.Size = new System.Drawing.Size(437, 12);
			this.progressBar_Status.TabIndex = 5;
			// 
			// tmr_ThreadStatus
			// 
			this.tmr_ThreadStatus.Interval = 1;
			this.tmr_ThreadStatus.Tick += new System.EventHandler(this.tmr_ThreadStatus_Tick);
			// 
			// dialog_ExportHex
			// 
			this.dialog_ExportHex.DefaultExt = "hex";
			this.dialog_ExportHex.Filter = "Hex Files|*.hex|All files|*.*";
			this.dialog_ExportHex.ShowHelp = true;
			// 
			// grbMain
			// 
			this.grbMain.BackColor = System.Drawing.Color.Transparent;
			this.grbMain.Controls.Add(this.datePicker);
			this.grbMain.Controls.Add(this.timePicker);
			this.grbMain.Controls.Add(this.lblMainSettings);
			this.grbMain.Controls.Add(this.txtICode);
			this.grbMain.Controls.Add(this.txtUCode);
			this.grbMain.Controls.Add(this.lblInstallerCode);
			this.grbMain.Controls.Add(this.lblUserCode);
			this.grbMain.Controls.Add(this.lblTimeDate);
			this.grbMain.Controls.Add(this.cmb_Language);
			this.grbMain.Controls.Add(this.lblLanguage);
			this.grbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.grbMain.Location = new System.Drawing.Point(16, 219);
			this.grbMain.Name = "grbMain";
			this.grbMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.grbMain.Size = new System.Drawing.Size(720, 103);
			this.grbMain.TabIndex = 8;
			this.grbMain.TabStop = false;
			this.grbMain.Visible = false;
			// 
			// datePicker
			// 
			this.datePicker.CalendarMonthBackground = System.Drawing.SystemColors.InactiveBorder;
			this.datePicker.CustomFormat = "d MMMM yyyy";
			this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.datePicker.Location = new System.Drawing.Point(294, 71);
			this.datePicker.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.datePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.datePicker.Name = "datePicker";
			this.datePicker.ShowUpDown = true;
			this.datePicker.Size = new System.Drawing.Size(155, 22);
			this.datePicker.TabIndex = 4;
			this.datePicker.ValueChanged += new System.EventHandler(this.datePicker_ValueChanged);
			this.datePicker.Validating += new System.ComponentModel.CancelEventHandler(this.datePicker_Validating);
			this.datePicker.Leave += new System.EventHandler(this.datePicker_Leave);
			this.datePicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.datePicker_KeyPress);
			this.datePicker.CloseUp += new System.EventHandler(this.datePicker_CloseUp);
			// 
			// timePicker
			// 
			this.timePicker.CalendarMonthBackground = System.Drawing.SystemColors.InactiveBorder;
			this.timePicker.CustomFormat = "H:mm:ss";
			this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timePicker.Location = new System.Drawing.Point(329, 40);
			this.timePicker.Name = "timePicker";
			this.timePicker.ShowUpDown = true;
			this.timePicker.Size = new System.Drawing.Size(120, 22);
			this.timePicker.TabIndex = 3;
			this.timePicker.ValueChanged += new System.EventHandler(this.timePicker_ValueChanged);
			this.timePicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timePicker_KeyPress);
			// 
			// lblMainSettings
			// 
			this.lblMainSettings.AutoSize = true;
			this.lblMainSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblMainSettings.Location = new System.Drawing.Point(8, 13);
			this.lblMainSettings.Name = "lblMainSettings";
			this.lblMainSettings.Size = new System.Drawing.Size(110, 18);
			this.lblMainSettings.TabIndex = 10;
			this.lblMainSettings.Text = "Main Settings";
			// 
			// txtICode
			// 
			this.txtICode.AcceptsReturn = true;
			this.txtICode.AcceptsTab = true;
			this.txtICode.BackColor = System.Drawing.SystemColors.Window;
			this.txtICode.Location = new System.Drawing.Point(600, 71);
			this.txtICode.MaxLength = 4;
			this.txtICode.Name = "txtICode";
			this.txtICode.PasswordChar = '*';
			this.txtICode.Size = new System.Drawing.Size(100, 22);
			this.txtICode.TabIndex = 8;
			this.txtICode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtICode_MouseClick);
			this.txtICode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtICode_KeyPress);
			this.txtICode.Enter += new System.EventHandler(this.txtICode_Enter);
			this.txtICode.Validating += new System.ComponentModel.CancelEventHandler(this.txtICode_Validating);
			// 
			// txtUCode
			// 
			this.txtUCode.AcceptsReturn = true;
			this.txtUCode.AcceptsTab = true;
			this.txtUCode.BackColor = System.Drawing.SystemColors.Window;
			this.txtUCode.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUCode.Location = new System.Drawing.Point(600, 40);
			this.txtUCode.MaxLength = 4;
			this.txtUCode.Name = "txtUCode";
			this.txtUCode.PasswordChar = '*';
			this.txtUCode.Size = new System.Drawing.Size(100, 22);
			this.txtUCode.TabIndex = 6;
			this.txtUCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtUCode_MouseClick);
			this.txtUCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUCode_KeyPress);
			this.txtUCode.Enter += new System.EventHandler(this.txtUCode_Enter);
			this.txtUCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtUCode_Validating);
			// 
			// lblInstallerCode
			// 
			this.lblInstallerCode.AutoSize = true;
			this.lblInstallerCode.Location = new System.Drawing.Point(463, 74);
			this.lblInstallerCode.Name = "lblInstallerCode";
			this.lblInstallerCode.Size = new System.Drawing.Size(98, 17);
			this.lblInstallerCode.TabIndex = 7;
			this.lblInstallerCode.Text = "Installer Code:";
			// 
			// lblUserCode
			// 
			this.lblUserCode.AutoSize = true;
			this.lblUserCode.Location = new System.Drawing.Point(463, 43);
			this.lblUserCode.Name = "lblUserCode";
			this.lblUserCode.Size = new System.Drawing.Size(79, 17);
			this.lblUserCode.TabIndex = 5;
			this.lblUserCode.Text = "User Code:";
			// 
			// lblTimeDate
			// 
			this.lblTimeDate.AllowDrop = true;
			this.lblTimeDate.AutoSize = true;
			this.lblTimeDate.Location = new System.Drawing.Point(229, 43);
			this.lblTimeDate.Name = "lblTimeDate";
			this.lblTimeDate.Size = new System.Drawing.Size(90, 17);
			this.lblTimeDate.TabIndex = 2;
			this.lblTimeDate.Text = "Time && Date:";
			// 
			// cmb_Language
			// 
			this.cmb_Language.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
			this.cmb_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_Language.FormattingEnabled = true;
			this.cmb_Language.Items.AddRange(new object[] {
            "English",
            "France",
            "Deutsch",
            "Nederlands"});
			this.cmb_Language.Location = new System.Drawing.Point(100, 39);
			this.cmb_Language.Name = "cmb_Language";
			this.cmb_Language.Size = new System.Drawing.Size(120, 24);
			this.cmb_Language.TabIndex = 1;
			this.cmb_Language.SelectedIndexChanged += new System.EventHandler(this.cmb_Language_SelectedIndexChanged);
			this.cmb_Language.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_Language_KeyPress);
			// 
			// lblLanguage
			// 
			this.lblLanguage.AutoSize = true;
			this.lblLanguage.Location = new System.Drawing.Point(20, 43);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(76, 17);
			this.lblLanguage.TabIndex = 0;
			this.lblLanguage.Text = "Language:";
			// 
			// grbInstall
			// 
			this.grbInstall.BackColor = System.Drawing.Color.Transparent;
			this.grbInstall.Controls.Add(this.grbHCParams_TEDS);
			this.grbInstall.Controls.Add(this.grbExceptions);
			this.grbInstall.Controls.Add(this.grbSwitchingTimes);
			this.grbInstall.Controls.Add(this.grbPreset);
			this.grbInstall.Controls.Add(this.grbMotor);
			this.grbInstall.Controls.Add(this.grbInput);
			this.grbInstall.Controls.Add(this.grbCInput);
			this.grbInstall.Controls.Add(this.grbConfigAnInp);
			this.grbInstall.Controls.Add(this.grbAOConfig);
			this.grbInstall.Controls.Add(this.grbIO_SEEC);
			this.grbInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grbInstall.Location = new System.Drawing.Point(16, 328);
			this.grbInstall.Name = "grbInstall";
			this.grbInstall.Size = new System.Drawing.Size(1125, 575);
			this.grbInstall.TabIndex = 9;
			this.grbInstall.TabStop = false;
			this.grbInstall.Text = "Installation";
			this.grbInstall.Visible = false;
			// 
			// grbHCParams_TEDS
			// 
			this.grbHCParams_TEDS.BackColor = System.Drawing.Color.Transparent;
			this.grbHCParams_TEDS.Controls.Add(this.txtHYST_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblMaxSp_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblMinSp_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblOLc_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblSPc_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblHYSTc_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.numMaxSpeed_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.numMinSpeed_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.txtCPR_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.numOffLevel_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.txtHPR_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.numSP_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblHysteresis_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblMaxspeed_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblCPR_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblMinspeed_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblOfflevel_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblSetPoint_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblCPRc_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblHPRc_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.lblHPR_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.cmbMode_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.cmbModeCool_TEDS);
			this.grbHCParams_TEDS.Controls.Add(this.cmbModeHeat_TEDS);
			this.grbHCParams_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grbHCParams_TEDS.Location = new System.Drawing.Point(15, 250);
			this.grbHCParams_TEDS.Name = "grbHCParams_TEDS";
			this.grbHCParams_TEDS.Size = new System.Drawing.Size(310, 240);
			this.grbHCParams_TEDS.TabIndex = 5;
			this.grbHCParams_TEDS.TabStop = false;
			this.grbHCParams_TEDS.Text = "Heat / Cool Parameters";
			// 
			// txtHYST_TEDS
			// 
			this.txtHYST_TEDS.BackColor = System.Drawing.SystemColors.Window;
			this.txtHYST_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHYST_TEDS.Location = new System.Drawing.Point(217, 71);
			this.txtHYST_TEDS.MaxLength = 3;
			this.txtHYST_TEDS.Name = "txtHYST_TEDS";
			this.txtHYST_TEDS.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtHYST_TEDS.Size = new System.Drawing.Size(44, 22);
			this.txtHYST_TEDS.TabIndex = 2;
			this.txtHYST_TEDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHYST_TEDS.TextChanged += new System.EventHandler(this.txtHYST_TEDS_TextChanged);
			this.txtHYST_TEDS.Leave += new System.EventHandler(this.txtHYST_TEDS_Leave);
			this.txtHYST_TEDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtHYST_TEDS_MouseClick);
			this.txtHYST_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHYST_TEDS_KeyPress);
			this.txtHYST_TEDS.Enter += new System.EventHandler(this.txtHYST_TEDS_Enter);
			// 
			// lblMaxSp_TEDS
			// 
			this.lblMaxSp_TEDS.AutoSize = true;
			this.lblMaxSp_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxSp_TEDS.Location = new System.Drawing.Point(273, 214);
			this.lblMaxSp_TEDS.Name = "lblMaxSp_TEDS";
			this.lblMaxSp_TEDS.Size = new System.Drawing.Size(20, 17);
			this.lblMaxSp_TEDS.TabIndex = 21;
			this.lblMaxSp_TEDS.Text = "%";
			// 
			// lblMinSp_TEDS
			// 
			this.lblMinSp_TEDS.AutoSize = true;
			this.lblMinSp_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinSp_TEDS.Location = new System.Drawing.Point(273, 186);
			this.lblMinSp_TEDS.Name = "lblMinSp_TEDS";
			this.lblMinSp_TEDS.Size = new System.Drawing.Size(20, 17);
			this.lblMinSp_TEDS.TabIndex = 18;
			this.lblMinSp_TEDS.Text = "%";
			// 
			// lblOLc_TEDS
			// 
			this.lblOLc_TEDS.AutoSize = true;
			this.lblOLc_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOLc_TEDS.Location = new System.Drawing.Point(270, 158);
			this.lblOLc_TEDS.Name = "lblOLc_TEDS";
			this.lblOLc_TEDS.Size = new System.Drawing.Size(23, 17);
			this.lblOLc_TEDS.TabIndex = 15;
			this.lblOLc_TEDS.Text = "°C";
			// 
			// lblSPc_TEDS
			// 
			this.lblSPc_TEDS.AutoSize = true;
			this.lblSPc_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSPc_TEDS.Location = new System.Drawing.Point(270, 130);
			this.lblSPc_TEDS.Name = "lblSPc_TEDS";
			this.lblSPc_TEDS.Size = new System.Drawing.Size(23, 17);
			this.lblSPc_TEDS.TabIndex = 12;
			this.lblSPc_TEDS.Text = "°C";
			// 
			// lblHYSTc_TEDS
			// 
			this.lblHYSTc_TEDS.AutoSize = true;
			this.lblHYSTc_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHYSTc_TEDS.Location = new System.Drawing.Point(270, 74);
			this.lblHYSTc_TEDS.Name = "lblHYSTc_TEDS";
			this.lblHYSTc_TEDS.Size = new System.Drawing.Size(23, 17);
			this.lblHYSTc_TEDS.TabIndex = 8;
			this.lblHYSTc_TEDS.Text = "°C";
			// 
			// numMaxSpeed_TEDS
			// 
			this.numMaxSpeed_TEDS.BackColor = System.Drawing.SystemColors.Window;
			this.numMaxSpeed_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMaxSpeed_TEDS.Location = new System.Drawing.Point(206, 211);
			this.numMaxSpeed_TEDS.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            0});
			this.numMaxSpeed_TEDS.Name = "numMaxSpeed_TEDS";
			this.numMaxSpeed_TEDS.Size = new System.Drawing.Size(58, 22);
			this.numMaxSpeed_TEDS.TabIndex = 9;
			this.numMaxSpeed_TEDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numMaxSpeed_TEDS.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numMaxSpeed_TEDS.ValueChanged += new System.EventHandler(this.numMaxSpeed_TEDS_ValueChanged);
			this.numMaxSpeed_TEDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMaxSpeed_TEDS_MouseClick);
			this.numMaxSpeed_TEDS.Leave += new System.EventHandler(this.numMaxSpeed_TEDS_Leave);
			this.numMaxSpeed_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMaxSpeed_TEDS_KeyPress);
			this.numMaxSpeed_TEDS.Enter += new System.EventHandler(this.numMaxSpeed_TEDS_Enter);
			// 
			// numMinSpeed_TEDS
			// 
			this.numMinSpeed_TEDS.BackColor = System.Drawing.SystemColors.Window;
			this.numMinSpeed_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numMinSpeed_TEDS.Location = new System.Drawing.Point(206, 183);
			this.numMinSpeed_TEDS.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
			this.numMinSpeed_TEDS.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.numMinSpeed_TEDS.Name = "numMinSpeed_TEDS";
			this.numMinSpeed_TEDS.Size = new System.Drawing.Size(58, 22);
			this.numMinSpeed_TEDS.TabIndex = 8;
			this.numMinSpeed_TEDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numMinSpeed_TEDS.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.numMinSpeed_TEDS.ValueChanged += new System.EventHandler(this.numMinSpeed_TEDS_ValueChanged);
			this.numMinSpeed_TEDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numMinSpeed_TEDS_MouseClick);
			this.numMinSpeed_TEDS.Leave += new System.EventHandler(this.numMinSpeed_TEDS_Leave);
			this.numMinSpeed_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMinSpeed_TEDS_KeyPress);
			this.numMinSpeed_TEDS.Enter += new System.EventHandler(this.numMinSpeed_TEDS_Enter);
			// 
			// txtCPR_TEDS
			// 
			this.txtCPR_TEDS.BackColor = System.Drawing.SystemColors.Window;
			this.txtCPR_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCPR_TEDS.Location = new System.Drawing.Point(217, 44);
			this.txtCPR_TEDS.MaxLength = 4;
			this.txtCPR_TEDS.Name = "txtCPR_TEDS";
			this.txtCPR_TEDS.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCPR_TEDS.Size = new System.Drawing.Size(44, 22);
			this.txtCPR_TEDS.TabIndex = 1;
			this.txtCPR_TEDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCPR_TEDS.TextChanged += new System.EventHandler(this.txtCPR_TEDS_TextChanged);
			this.txtCPR_TEDS.Leave += new System.EventHandler(this.txtCPR_TEDS_Leave);
			this.txtCPR_TEDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtCPR_TEDS_MouseClick);
			this.txtCPR_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCPR_TEDS_KeyPress);
			this.txtCPR_TEDS.Enter += new System.EventHandler(this.txtCPR_TEDS_Enter);
			// 
			// numOffLevel_TEDS
			// 
			this.numOffLevel_TEDS.BackColor = System.Drawing.SystemColors.Window;
			this.numOffLevel_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numOffLevel_TEDS.Location = new System.Drawing.Point(206, 155);
			this.numOffLevel_TEDS.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.numOffLevel_TEDS.Name = "numOffLevel_TEDS";
			this.numOffLevel_TEDS.Size = new System.Drawing.Size(58, 22);
			this.numOffLevel_TEDS.TabIndex = 7;
			this.numOffLevel_TEDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numOffLevel_TEDS.ValueChanged += new System.EventHandler(this.numOffLevel_TEDS_ValueChanged);
			this.numOffLevel_TEDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numOffLevel_TEDS_MouseClick);
			this.numOffLevel_TEDS.Leave += new System.EventHandler(this.numOffLevel_TEDS_Leave);
			this.numOffLevel_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOffLevel_TEDS_KeyPress);
			this.numOffLevel_TEDS.Enter += new System.EventHandler(this.numOffLevel_TEDS_Enter);
			// 
			// txtHPR_TEDS
			// 
			this.txtHPR_TEDS.AcceptsReturn = true;
			this.txtHPR_TEDS.BackColor = System.Drawing.SystemColors.Window;
			this.txtHPR_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHPR_TEDS.Location = new System.Drawing.Point(217, 20);
			this.txtHPR_TEDS.MaxLength = 4;
			this.txtHPR_TEDS.Name = "txtHPR_TEDS";
			this.txtHPR_TEDS.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtHPR_TEDS.Size = new System.Drawing.Size(44, 22);
			this.txtHPR_TEDS.TabIndex = 0;
			this.txtHPR_TEDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHPR_TEDS.TextChanged += new System.EventHandler(this.txtHPR_TEDS_TextChanged);
			this.txtHPR_TEDS.Leave += new System.EventHandler(this.txtHPR_TEDS_Leave);
			this.txtHPR_TEDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtHPR_TEDS_MouseClick);
			this.txtHPR_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHPR_TEDS_KeyPress);
			this.txtHPR_TEDS.Enter += new System.EventHandler(this.txtHPR_TEDS_Enter);
			// 
			// numSP_TEDS
			// 
			this.numSP_TEDS.BackColor = System.Drawing.SystemColors.Window;
			this.numSP_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numSP_TEDS.Location = new System.Drawing.Point(206, 127);
			this.numSP_TEDS.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
			this.numSP_TEDS.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numSP_TEDS.Name = "numSP_TEDS";
			this.numSP_TEDS.Size = new System.Drawing.Size(58, 22);
			this.numSP_TEDS.TabIndex = 6;
			this.numSP_TEDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numSP_TEDS.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numSP_TEDS.ValueChanged += new System.EventHandler(this.numSP_TEDS_ValueChanged);
			this.numSP_TEDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numSP_TEDS_MouseClick);
			this.numSP_TEDS.Leave += new System.EventHandler(this.numSP_TEDS_Leave);
			this.numSP_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSP_TEDS_KeyPress);
			this.numSP_TEDS.Enter += new System.EventHandler(this.numSP_TEDS_Enter);
			// 
			// lblHysteresis_TEDS
			// 
			this.lblHysteresis_TEDS.AutoSize = true;
			this.lblHysteresis_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHysteresis_TEDS.Location = new System.Drawing.Point(18, 74);
			this.lblHysteresis_TEDS.Name = "lblHysteresis_TEDS";
			this.lblHysteresis_TEDS.Size = new System.Drawing.Size(78, 17);
			this.lblHysteresis_TEDS.TabIndex = 6;
			this.lblHysteresis_TEDS.Text = "Hysteresis:";
			// 
			// lblMaxspeed_TEDS
			// 
			this.lblMaxspeed_TEDS.AutoSize = true;
			this.lblMaxspeed_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxspeed_TEDS.Location = new System.Drawing.Point(47, 214);
			this.lblMaxspeed_TEDS.Name = "lblMaxspeed_TEDS";
			this.lblMaxspeed_TEDS.Size = new System.Drawing.Size(115, 17);
			this.lblMaxspeed_TEDS.TabIndex = 19;
			this.lblMaxspeed_TEDS.Text = "Maximum Speed:";
			// 
			// lblCPR_TEDS
			// 
			this.lblCPR_TEDS.AutoSize = true;
			this.lblCPR_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCPR_TEDS.Location = new System.Drawing.Point(18, 47);
			this.lblCPR_TEDS.Name = "lblCPR_TEDS";
			this.lblCPR_TEDS.Size = new System.Drawing.Size(167, 17);
			this.lblCPR_TEDS.TabIndex = 3;
			this.lblCPR_TEDS.Text = "Cool Proportional Range:";
			// 
			// lblMinspeed_TEDS
			// 
			this.lblMinspeed_TEDS.AutoSize = true;
			this.lblMinspeed_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinspeed_TEDS.Location = new System.Drawing.Point(47, 186);
			this.lblMinspeed_TEDS.Name = "lblMinspeed_TEDS";
			this.lblMinspeed_TEDS.Size = new System.Drawing.Size(112, 17);
			this.lblMinspeed_TEDS.TabIndex = 16;
			this.lblMinspeed_TEDS.Text = "Minimum Speed:";
			// 
			// lblOfflevel_TEDS
			// 
			this.lblOfflevel_TEDS.AutoSize = true;
			this.lblOfflevel_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOfflevel_TEDS.Location = new System.Drawing.Point(47, 158);
			this.lblOfflevel_TEDS.Name = "lblOfflevel_TEDS";
			this.lblOfflevel_TEDS.Size = new System.Drawing.Size(69, 17);
			this.lblOfflevel_TEDS.TabIndex = 13;
			this.lblOfflevel_TEDS.Text = "Off Level:";
			// 
			// lblSetPoint_TEDS
			// 
			this.lblSetPoint_TEDS.AutoSize = true;
			this.lblSetPoint_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSetPoint_TEDS.Location = new System.Drawing.Point(47, 130);
			this.lblSetPoint_TEDS.Name = "lblSetPoint_TEDS";
			this.lblSetPoint_TEDS.Size = new System.Drawing.Size(69, 17);
			this.lblSetPoint_TEDS.TabIndex = 10;
			this.lblSetPoint_TEDS.Text = "Set Point:";
			// 
			// lblCPRc_TEDS
			// 
			this.lblCPRc_TEDS.AutoSize = true;
			this.lblCPRc_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCPRc_TEDS.Location = new System.Drawing.Point(270, 47);
			this.lblCPRc_TEDS.Name = "lblCPRc_TEDS";
			this.lblCPRc_TEDS.Size = new System.Drawing.Size(23, 17);
			this.lblCPRc_TEDS.TabIndex = 5;
			this.lblCPRc_TEDS.Text = "°C";
			// 
			// lblHPRc_TEDS
			// 
			this.lblHPRc_TEDS.AutoSize = true;
			this.lblHPRc_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHPRc_TEDS.Location = new System.Drawing.Point(270, 23);
			this.lblHPRc_TEDS.Name = "lblHPRc_TEDS";
			this.lblHPRc_TEDS.Size = new System.Drawing.Size(23, 17);
			this.lblHPRc_TEDS.TabIndex = 2;
			this.lblHPRc_TEDS.Text = "°C";
			// 
			// lblHPR_TEDS
			// 
			this.lblHPR_TEDS.AutoSize = true;
			this.lblHPR_TEDS.BackColor = System.Drawing.Color.Transparent;
			this.lblHPR_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHPR_TEDS.Location = new System.Drawing.Point(18, 23);
			this.lblHPR_TEDS.Name = "lblHPR_TEDS";
			this.lblHPR_TEDS.Size = new System.Drawing.Size(169, 17);
			this.lblHPR_TEDS.TabIndex = 0;
			this.lblHPR_TEDS.Text = "Heat Proportional Range:";
			// 
			// cmbMode_TEDS
			// 
			this.cmbMode_TEDS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
			this.cmbMode_TEDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMode_TEDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbMode_TEDS.FormattingEnabled = true;
			this.cmbMode_TEDS.Items.AddRange(new object[] {
            "Heat / High Mode",
            "Heat / Low Mode",
            "Cool / High Mode",
            "Cool / Low Mode"});
			this.cmbMode_TEDS.Location = new System.Drawing.Point(18, 98);
			this.cmbMode_TEDS.Name = "cmbMode_TEDS";
			this.cmbMode_TEDS.Size = new System.Drawing.Size(170, 24);
			this.cmbMode_TEDS.TabIndex = 5;
			this.cmbMode_TEDS.SelectedIndexChanged += new System.EventHandler(this.cmbMode_TEDS_SelectedIndexChanged);
			this.cmbMode_TEDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMode_TEDS_KeyPress);
			// 
			// cmbModeCool_TEDS
			// 
			this.cmbModeCool_TEDS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(195)))), ((int)(((byte)(230)))));
			this.cmbModeCool_TEDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InitializeComponentSchedule();
			this.InitializeComponentMotorInput();
			this.InitializeComponentSensorPanels();
			this.InitializeComponentSetRanges();
			this.InitializeComponentConfiguration();
		}
	}
}
