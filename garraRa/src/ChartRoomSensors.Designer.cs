namespace _garraRa
{
    partial class ChartRoomSensors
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartRoomSensors));
            this.chartAnOut = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAnOutOverride = new System.Windows.Forms.Label();
            this.lblCtrlRange = new System.Windows.Forms.Label();
            this.btnGraphAo3 = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.btnGraphAo2 = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            this.btnGraphAo1 = new Garretor.UIControls.WinForms.CustomButtons.BlendButton();
            ((System.ComponentModel.ISupportInitialize)(this.chartAnOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartAnOut
            // 
            this.chartAnOut.BackColor = System.Drawing.Color.Transparent;
            this.chartAnOut.BackImageTransparentColor = System.Drawing.Color.LightGray;
            this.chartAnOut.BorderlineWidth = 3;
            this.chartAnOut.BorderSkin.BackColor = System.Drawing.Color.LightGray;
            this.chartAnOut.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            chartArea1.Area3DStyle.Inclination = 15;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.Maximum = 70D;
            chartArea1.AxisX.Minimum = -30D;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
            chartArea1.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisX.Title = "Temp, [°C]";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Maximum = 105D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Temp, [°C]";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(178)))), ((int)(((byte)(255)))));
            chartArea1.CursorX.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.CursorY.LineColor = System.Drawing.Color.Empty;
            chartArea1.CursorY.SelectionColor = System.Drawing.Color.Empty;
            chartArea1.Name = "ChartAreaOut";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 90F;
            chartArea1.Position.Width = 95F;
            chartArea1.Position.Y = 5F;
            this.chartAnOut.ChartAreas.Add(chartArea1);
            legend1.AutoFitMinFontSize = 5;
            legend1.Enabled = false;
            legend1.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.chartAnOut.Legends.Add(legend1);
            this.chartAnOut.Location = new System.Drawing.Point(51, 105);
            this.chartAnOut.Margin = new System.Windows.Forms.Padding(4);
            this.chartAnOut.Name = "chartAnOut";
            this.chartAnOut.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.BorderWidth = 4;
            series1.ChartArea = "ChartAreaOut";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.DodgerBlue;
            series1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.LabelForeColor = System.Drawing.Color.White;
            series1.Legend = "Legend1";
            series1.Name = "Analog Out 1";
            dataPoint1.Color = System.Drawing.Color.DarkSlateBlue;
            dataPoint1.IsValueShownAsLabel = false;
            dataPoint1.MarkerBorderColor = System.Drawing.Color.Empty;
            dataPoint1.MarkerBorderWidth = 2;
            dataPoint1.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataPoint1.MarkerSize = 10;
            dataPoint1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            dataPoint2.Color = System.Drawing.Color.DarkSlateBlue;
            dataPoint2.MarkerBorderWidth = 0;
            dataPoint2.MarkerSize = 10;
            dataPoint2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            dataPoint3.Color = System.Drawing.Color.DarkSlateBlue;
            dataPoint3.MarkerBorderWidth = 0;
            dataPoint3.MarkerSize = 10;
            dataPoint3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            dataPoint4.Color = System.Drawing.Color.DarkSlateBlue;
            dataPoint4.MarkerBorderWidth = 0;
            dataPoint4.MarkerSize = 10;
            dataPoint4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            dataPoint5.Color = System.Drawing.Color.DarkSlateBlue;
            dataPoint5.MarkerBorderWidth = 0;
            dataPoint5.MarkerSize = 10;
            dataPoint5.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            dataPoint6.BorderColor = System.Drawing.Color.Empty;
            dataPoint6.Color = System.Drawing.Color.DarkSlateBlue;
            dataPoint6.MarkerBorderWidth = 0;
            dataPoint6.MarkerSize = 10;
            dataPoint6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series2.ChartArea = "ChartAreaOut";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.Color = System.Drawing.Color.MistyRose;
            series2.CustomProperties = "IsXAxisQuantitative=False, LabelStyle=TopLeft";
            series2.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.IsValueShownAsLabel = true;
            series2.IsVisibleInLegend = false;
            series2.LabelBackColor = System.Drawing.Color.Lime;
            series2.LabelBorderColor = System.Drawing.Color.Lavender;
            series2.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series2.LabelForeColor = System.Drawing.Color.Red;
            series2.LabelFormat = "{0.0} %";
            series2.Legend = "Legend1";
            series2.Name = "CurrValue";
            dataPoint7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            dataPoint7.IsVisibleInLegend = false;
            dataPoint7.LabelAngle = 90;
            dataPoint7.LabelBackColor = System.Drawing.Color.MidnightBlue;
            dataPoint7.LabelBorderColor = System.Drawing.Color.Lavender;
            dataPoint7.LabelForeColor = System.Drawing.Color.White;
            dataPoint7.LabelFormat = "{ 0.0} %";
            dataPoint7.MarkerColor = System.Drawing.Color.White;
            dataPoint7.MarkerSize = 10;
            dataPoint7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Points.Add(dataPoint7);
            series2.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.No;
            series2.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.Black;
            series2.SmartLabelStyle.MinMovingDistance = 10D;
            series3.BorderWidth = 5;
            series3.ChartArea = "ChartAreaOut";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series3.Legend = "Legend1";
            series3.Name = "Controlled Graph";
            dataPoint8.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            dataPoint8.BorderWidth = 0;
            dataPoint8.Color = System.Drawing.Color.Red;
            dataPoint9.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            dataPoint9.BorderWidth = 3;
            dataPoint9.Color = System.Drawing.Color.Red;
            dataPoint10.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            dataPoint10.BorderWidth = 0;
            dataPoint10.Color = System.Drawing.Color.Red;
            dataPoint11.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            dataPoint11.BorderWidth = 3;
            dataPoint11.Color = System.Drawing.Color.Red;
            series3.Points.Add(dataPoint8);
            series3.Points.Add(dataPoint9);
            series3.Points.Add(dataPoint10);
            series3.Points.Add(dataPoint11);
            this.chartAnOut.Series.Add(series1);
            this.chartAnOut.Series.Add(series2);
            this.chartAnOut.Series.Add(series3);
            this.chartAnOut.Size = new System.Drawing.Size(740, 374);
            this.chartAnOut.TabIndex = 1;
            this.chartAnOut.Text = "Output Graphics";
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Enabled = true;
            this.tmrUpdate.Interval = 500;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTitle.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(843, 90);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Analog Output";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::_garraRa.Properties.Resources.Graph_110x110;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(784, 466);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 49);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lblAnOutOverride
            // 
            this.lblAnOutOverride.AutoSize = true;
            this.lblAnOutOverride.BackColor = System.Drawing.Color.Transparent;
            this.lblAnOutOverride.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.lblAnOutOverride.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblAnOutOverride.Location = new System.Drawing.Point(174, 87);
            this.lblAnOutOverride.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAnOutOverride.Name = "lblAnOutOverride";
            this.lblAnOutOverride.Size = new System.Drawing.Size(381, 32);
            this.lblAnOutOverride.TabIndex = 4;
            this.lblAnOutOverride.Text = "Analog Output Overwrite Enabled!";
            this.lblAnOutOverride.Visible = false;
            // 
            // lblCtrlRange
            // 
            this.lblCtrlRange.AutoSize = true;
            this.lblCtrlRange.BackColor = System.Drawing.Color.Transparent;
            this.lblCtrlRange.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCtrlRange.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.lblCtrlRange.Location = new System.Drawing.Point(16, 496);
            this.lblCtrlRange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCtrlRange.Name = "lblCtrlRange";
            this.lblCtrlRange.Size = new System.Drawing.Size(181, 19);
            this.lblCtrlRange.TabIndex = 5;
            this.lblCtrlRange.Text = "Control range: -20°C - 45°C";
            // 
            // btnGraphAo3
            // 
            this.btnGraphAo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGraphAo3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.btnGraphAo3.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnGraphAo3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphAo3.FocusRectangleEnabled = true;
            this.btnGraphAo3.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnGraphAo3.ForeColor = System.Drawing.Color.White;
            this.btnGraphAo3.Image = null;
            this.btnGraphAo3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraphAo3.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnGraphAo3.ImageBorderEnabled = false;
            this.btnGraphAo3.ImageDropShadow = false;
            this.btnGraphAo3.ImageFocused = null;
            this.btnGraphAo3.ImageInactive = null;
            this.btnGraphAo3.ImageMouseOver = null;
            this.btnGraphAo3.ImageNormal = null;
            this.btnGraphAo3.ImagePressed = null;
            this.btnGraphAo3.ImgPadding = 15;
            this.btnGraphAo3.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnGraphAo3.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnGraphAo3.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnGraphAo3.Location = new System.Drawing.Point(764, 94);
            this.btnGraphAo3.Margin = new System.Windows.Forms.Padding(4);
            this.btnGraphAo3.Name = "btnGraphAo3";
            this.btnGraphAo3.OffsetPressedContent = true;
            this.btnGraphAo3.Size = new System.Drawing.Size(73, 37);
            this.btnGraphAo3.StretchImage = false;
            this.btnGraphAo3.TabIndex = 125;
            this.btnGraphAo3.Text = "Ao3";
            this.btnGraphAo3.TextDropShadow = true;
            this.btnGraphAo3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnGraphAo3.UseVisualStyleBackColor = false;
            this.btnGraphAo3.Click += new System.EventHandler(this.btnGraphAo3_Click);
            // 
            // btnGraphAo2
            // 
            this.btnGraphAo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGraphAo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.btnGraphAo2.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnGraphAo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphAo2.FocusRectangleEnabled = true;
            this.btnGraphAo2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnGraphAo2.ForeColor = System.Drawing.Color.White;
            this.btnGraphAo2.Image = null;
            this.btnGraphAo2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraphAo2.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnGraphAo2.ImageBorderEnabled = false;
            this.btnGraphAo2.ImageDropShadow = false;
            this.btnGraphAo2.ImageFocused = null;
            this.btnGraphAo2.ImageInactive = null;
            this.btnGraphAo2.ImageMouseOver = null;
            this.btnGraphAo2.ImageNormal = null;
            this.btnGraphAo2.ImagePressed = null;
            this.btnGraphAo2.ImgPadding = 15;
            this.btnGraphAo2.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnGraphAo2.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnGraphAo2.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnGraphAo2.Location = new System.Drawing.Point(764, 50);
            this.btnGraphAo2.Margin = new System.Windows.Forms.Padding(4);
            this.btnGraphAo2.Name = "btnGraphAo2";
            this.btnGraphAo2.OffsetPressedContent = true;
            this.btnGraphAo2.Size = new System.Drawing.Size(73, 37);
            this.btnGraphAo2.StretchImage = false;
            this.btnGraphAo2.TabIndex = 124;
            this.btnGraphAo2.Text = "Ao2";
            this.btnGraphAo2.TextDropShadow = true;
            this.btnGraphAo2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnGraphAo2.UseVisualStyleBackColor = false;
            this.btnGraphAo2.Click += new System.EventHandler(this.btnGraphAo2_Click);
            // 
            // btnGraphAo1
            // 
            this.btnGraphAo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGraphAo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(90)))), ((int)(((byte)(130)))));
            this.btnGraphAo1.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnGraphAo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraphAo1.FocusRectangleEnabled = true;
            this.btnGraphAo1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnGraphAo1.ForeColor = System.Drawing.Color.White;
            this.btnGraphAo1.Image = null;
            this.btnGraphAo1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraphAo1.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnGraphAo1.ImageBorderEnabled = false;
            this.btnGraphAo1.ImageDropShadow = false;
            this.btnGraphAo1.ImageFocused = null;
            this.btnGraphAo1.ImageInactive = null;
            this.btnGraphAo1.ImageMouseOver = null;
            this.btnGraphAo1.ImageNormal = null;
            this.btnGraphAo1.ImagePressed = null;
            this.btnGraphAo1.ImgPadding = 15;
            this.btnGraphAo1.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnGraphAo1.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnGraphAo1.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnGraphAo1.Location = new System.Drawing.Point(764, 7);
            this.btnGraphAo1.Margin = new System.Windows.Forms.Padding(4);
            this.btnGraphAo1.Name = "btnGraphAo1";
            this.btnGraphAo1.OffsetPressedContent = true;
            this.btnGraphAo1.Size = new System.Drawing.Size(73, 37);
            this.btnGraphAo1.StretchImage = false;
            this.btnGraphAo1.TabIndex = 123;
            this.btnGraphAo1.Text = "Ao1";
            this.btnGraphAo1.TextDropShadow = true;
            this.btnGraphAo1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnGraphAo1.UseVisualStyleBackColor = false;
            this.btnGraphAo1.Click += new System.EventHandler(this.btnGraphAo1_Click);
            // 
            // ChartRoomSensors
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImage = global::_garraRa.Properties.Resources.Background_Image;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(843, 515);
            this.Controls.Add(this.lblAnOutOverride);
            this.Controls.Add(this.btnGraphAo3);
            this.Controls.Add(this.btnGraphAo2);
            this.Controls.Add(this.btnGraphAo1);
            this.Controls.Add(this.lblCtrlRange);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chartAnOut);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(863, 558);
            this.MinimumSize = new System.Drawing.Size(863, 558);
            this.Name = "ChartRoomSensors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Graphics";
            this.Load += new System.EventHandler(this.ChartRoomSensors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartAnOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chartAnOut;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblAnOutOverride;
        private System.Windows.Forms.Label lblCtrlRange;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton btnGraphAo3;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton btnGraphAo2;
        private Garretor.UIControls.WinForms.CustomButtons.BlendButton btnGraphAo1;
    }
}
