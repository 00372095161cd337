using System.Windows.Forms.DataVisualization.Charting;

namespace _garraRa
{
    partial class ChartFormDTA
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
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            DataPoint dataPoint1 = new DataPoint(0D, 0D);
            DataPoint dataPoint2 = new DataPoint(0D, 0D);
            DataPoint dataPoint3 = new DataPoint(0D, 0D);
            DataPoint dataPoint4 = new DataPoint(0D, 0D);
            DataPoint dataPoint5 = new DataPoint(0D, 0D);
            DataPoint dataPoint6 = new DataPoint(0D, 0D);
            DataPoint dataPoint7 = new DataPoint(0D, 0D);
            Series series2 = new Series();
            DataPoint dataPoint8 = new DataPoint(0D, 0D);
            DataPoint dataPoint9 = new DataPoint(0D, 0D);
            DataPoint dataPoint10 = new DataPoint(0D, 0D);
            DataPoint dataPoint11 = new DataPoint(0D, 0D);
            DataPoint dataPoint12 = new DataPoint(0D, 0D);
            DataPoint dataPoint13 = new DataPoint(0D, 0D);
            DataPoint dataPoint14 = new DataPoint(0D, 0D);
            Series series3 = new Series();
            DataPoint dataPoint15 = new DataPoint(0D, 0D);
            Series series4 = new Series();
            DataPoint dataPoint16 = new DataPoint(0D, 0D);
            DataPoint dataPoint17 = new DataPoint(0D, 0D);
            DataPoint dataPoint18 = new DataPoint(0D, 0D);
            DataPoint dataPoint19 = new DataPoint(0D, 0D);
            DataPoint dataPoint20 = new DataPoint(0D, 0D);
            DataPoint dataPoint21 = new DataPoint(0D, 0D);
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series5 = new Series();
            DataPoint dataPoint22 = new DataPoint(0D, 0D);
            DataPoint dataPoint23 = new DataPoint(0D, 0D);
            DataPoint dataPoint24 = new DataPoint(0D, 0D);
            DataPoint dataPoint25 = new DataPoint(0D, 0D);
            DataPoint dataPoint26 = new DataPoint(0D, 0D);
            DataPoint dataPoint27 = new DataPoint(0D, 0D);
            DataPoint dataPoint28 = new DataPoint(0D, 0D);
            Series series6 = new Series();
            DataPoint dataPoint29 = new DataPoint(0D, 0D);
            DataPoint dataPoint30 = new DataPoint(0D, 0D);
            DataPoint dataPoint31 = new DataPoint(0D, 0D);
            DataPoint dataPoint32 = new DataPoint(0D, 0D);
            DataPoint dataPoint33 = new DataPoint(0D, 0D);
            DataPoint dataPoint34 = new DataPoint(0D, 0D);
            DataPoint dataPoint35 = new DataPoint(0D, 0D);
            Series series7 = new Series();
            DataPoint dataPoint36 = new DataPoint(0D, 0D);
            Series series8 = new Series();
            DataPoint dataPoint37 = new DataPoint(0D, "0,0");
            DataPoint dataPoint38 = new DataPoint(0D, "0,0");
            DataPoint dataPoint39 = new DataPoint(0D, "0,0");
            DataPoint dataPoint40 = new DataPoint(0D, "0,0");
            DataPoint dataPoint41 = new DataPoint(0D, "0,0");
            DataPoint dataPoint42 = new DataPoint(0D, "0,0");
            DataPoint dataPoint43 = new DataPoint(0D, "0,0");
            Title title2 = new Title();
            this.chartAnalog = new Chart();
            this.chartTemp = new Chart();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHysteresisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.chartAnalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemp)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartAnalog
            // 
            this.chartAnalog.BackGradientStyle = GradientStyle.TopBottom;
            this.chartAnalog.BackSecondaryColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.chartAnalog.BorderlineColor = System.Drawing.Color.CornflowerBlue;
            this.chartAnalog.BorderlineDashStyle = ChartDashStyle.Solid;
            this.chartAnalog.BorderlineWidth = 2;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.AlignmentStyle = AreaAlignmentStyles.Cursor;
            chartArea1.AxisX.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisX.Interval = 20D;
            chartArea1.AxisX.Maximum = 100D;
            chartArea1.AxisX.MaximumAutoSize = 100F;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.Interval = 10D;
            chartArea1.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.Title = "Analog input (%)";
            chartArea1.AxisY.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisY.Interval = 20D;
            chartArea1.AxisY.Maximum = 100D;
            chartArea1.AxisY.MaximumAutoSize = 100F;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorGrid.Interval = 10D;
            chartArea1.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 50;
            chartArea1.AxisY.ScaleBreakStyle.LineWidth = 2;
            chartArea1.AxisY.Title = "Output (%)";
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(255, 192, 255);
            chartArea1.BorderColor = System.Drawing.Color.MidnightBlue;
            chartArea1.BorderWidth = 3;
            chartArea1.Name = "ChartArea1";
            chartArea1.ShadowColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.chartAnalog.ChartAreas.Add(chartArea1);
            this.chartAnalog.Dock = System.Windows.Forms.DockStyle.Bottom;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = Docking.Top;
            legend1.ForeColor = System.Drawing.Color.MidnightBlue;
            legend1.IsTextAutoFit = false;
            legend1.LegendItemOrder = LegendItemOrder.ReversedSeriesOrder;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 7.26817F;
            legend1.Position.Width = 69.4501F;
            legend1.Position.X = 20.20014F;
            legend1.Position.Y = 5F;
            legend1.TableStyle = LegendTableStyle.Wide;
            this.chartAnalog.Legends.Add(legend1);
            this.chartAnalog.Location = new System.Drawing.Point(0, 399);
            this.chartAnalog.Name = "chartAnalog";
            series1.BackGradientStyle = GradientStyle.LeftRight;
            series1.BackSecondaryColor = System.Drawing.Color.FromArgb(192, 192, 255);
            series1.BorderColor = System.Drawing.Color.Navy;
            series1.BorderWidth = 4;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.StepLine;
            series1.Color = System.Drawing.Color.LightSlateGray;
            series1.Font = new System.Drawing.Font("Consolas", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            series1.Legend = "Legend1";
            series1.Name = "Hysteresis";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.Points.Add(dataPoint7);
            series1.ShadowColor = System.Drawing.Color.FromArgb(255, 192, 255);
            series1.ShadowOffset = 2;
            series2.BackGradientStyle = GradientStyle.LeftRight;
            series2.BackSecondaryColor = System.Drawing.Color.FromArgb(255, 192, 128);
            series2.BorderColor = System.Drawing.Color.FromArgb(255, 192, 128);
            series2.BorderWidth = 5;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.StepLine;
            series2.Color = System.Drawing.Color.Navy;
            series2.Legend = "Legend1";
            series2.Name = "DTA";
            series2.Points.Add(dataPoint8);
            series2.Points.Add(dataPoint9);
            series2.Points.Add(dataPoint10);
            series2.Points.Add(dataPoint11);
            series2.Points.Add(dataPoint12);
            series2.Points.Add(dataPoint13);
            series2.Points.Add(dataPoint14);
            series2.ShadowColor = System.Drawing.Color.FromArgb(255, 192, 255);
            series2.ShadowOffset = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Point;
            series3.IsValueShownAsLabel = true;
            series3.Label = "#VALX";
            series3.LabelBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            series3.LabelBorderColor = System.Drawing.Color.Red;
            series3.LabelFormat = "{0} %";
            series3.Legend = "Legend1";
            series3.MarkerColor = System.Drawing.Color.Red;
            series3.MarkerSize = 20;
            series3.MarkerStyle = MarkerStyle.Circle;
            series3.Name = "Current position";
            dataPoint15.BackGradientStyle = GradientStyle.LeftRight;
            dataPoint15.BackHatchStyle = ChartHatchStyle.None;
            dataPoint15.BackImageWrapMode = ChartImageWrapMode.Tile;
            dataPoint15.BackSecondaryColor = System.Drawing.Color.DarkGray;
            dataPoint15.BorderColor = System.Drawing.Color.Empty;
            dataPoint15.Color = System.Drawing.Color.Gray;
            dataPoint15.LabelBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataPoint15.LabelBorderColor = System.Drawing.Color.Red;
            dataPoint15.MarkerBorderColor = System.Drawing.Color.Gold;
            dataPoint15.MarkerBorderWidth = 1;
            dataPoint15.MarkerColor = System.Drawing.Color.Red;
            dataPoint15.MarkerImage = "";
            dataPoint15.MarkerSize = 15;
            dataPoint15.MarkerStyle = MarkerStyle.Circle;
            series3.Points.Add(dataPoint15);
            series3.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.No;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Point;
            series4.Color = System.Drawing.Color.Blue;
            series4.IsVisibleInLegend = false;
            series4.Legend = "Legend1";
            series4.MarkerColor = System.Drawing.Color.Yellow;
            series4.MarkerSize = 10;
            series4.MarkerStyle = MarkerStyle.Diamond;
            series4.Name = "SetPoints";
            dataPoint16.MarkerColor = System.Drawing.Color.DarkGoldenrod;
            dataPoint16.MarkerSize = 15;
            series4.Points.Add(dataPoint16);
            series4.Points.Add(dataPoint17);
            series4.Points.Add(dataPoint18);
            series4.Points.Add(dataPoint19);
            series4.Points.Add(dataPoint20);
            series4.Points.Add(dataPoint21);
            this.chartAnalog.Series.Add(series1);
            this.chartAnalog.Series.Add(series2);
            this.chartAnalog.Series.Add(series3);
            this.chartAnalog.Series.Add(series4);
            this.chartAnalog.Size = new System.Drawing.Size(492, 400);
            this.chartAnalog.SuppressExceptions = true;
            this.chartAnalog.TabIndex = 2;
            title1.BackColor = System.Drawing.Color.SkyBlue;
            title1.BackGradientStyle = GradientStyle.LeftRight;
            title1.DockingOffset = -2;
            title1.ForeColor = System.Drawing.Color.MidnightBlue;
            title1.Name = "Title1";
            title1.Text = "Analog mode";
            title1.TextStyle = TextStyle.Shadow;
            this.chartAnalog.Titles.Add(title1);
            // 
            // chartTemp
            // 
            this.chartTemp.BackGradientStyle = GradientStyle.TopBottom;
            this.chartTemp.BackSecondaryColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.chartTemp.BorderlineColor = System.Drawing.Color.CornflowerBlue;
            this.chartTemp.BorderlineDashStyle = ChartDashStyle.Solid;
            this.chartTemp.BorderlineWidth = 2;
            chartArea2.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea2.AlignmentStyle = AreaAlignmentStyles.Cursor;
            chartArea2.Area3DStyle.IsClustered = true;
            chartArea2.Area3DStyle.LightStyle = LightStyle.Realistic;
            chartArea2.AxisX.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea2.AxisX.Interval = 20D;
            chartArea2.AxisX.Maximum = 70D;
            chartArea2.AxisX.MaximumAutoSize = 100F;
            chartArea2.AxisX.Minimum = -30D;
            chartArea2.AxisX.MinorGrid.Enabled = true;
            chartArea2.AxisX.MinorGrid.Interval = 5D;
            chartArea2.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea2.AxisX.Title = "Temp ( °C )";
            chartArea2.AxisY.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea2.AxisY.Interval = 20D;
            chartArea2.AxisY.Maximum = 100D;
            chartArea2.AxisY.MaximumAutoSize = 100F;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.MinorGrid.Enabled = true;
            chartArea2.AxisY.MinorGrid.Interval = 10D;
            chartArea2.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea2.AxisY.Title = "Output (%)";
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.BackSecondaryColor = System.Drawing.Color.FromArgb(255, 192, 255);
            chartArea2.BorderColor = System.Drawing.Color.MidnightBlue;
            chartArea2.BorderWidth = 3;
            chartArea2.Name = "ChartArea1";
            chartArea2.ShadowColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.chartTemp.ChartAreas.Add(chartArea2);
            this.chartTemp.Dock = System.Windows.Forms.DockStyle.Top;
            legend2.Alignment = System.Drawing.StringAlignment.Center;
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = Docking.Top;
            legend2.ForeColor = System.Drawing.Color.MidnightBlue;
            legend2.LegendItemOrder = LegendItemOrder.ReversedSeriesOrder;
            legend2.Name = "Legend1";
            legend2.Position.Auto = false;
            legend2.Position.Height = 7.26817F;
            legend2.Position.Width = 69.4501F;
            legend2.Position.X = 20.46264F;
            legend2.Position.Y = 5F;
            legend2.TableStyle = LegendTableStyle.Wide;
            this.chartTemp.Legends.Add(legend2);
            this.chartTemp.Location = new System.Drawing.Point(0, 0);
            this.chartTemp.Name = "chartTemp";
            series5.BorderWidth = 4;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.StepLine;
            series5.Color = System.Drawing.Color.LightSlateGray;
            series5.Legend = "Legend1";
            series5.Name = "Hysteresis";
            series5.Points.Add(dataPoint22);
            series5.Points.Add(dataPoint23);
            series5.Points.Add(dataPoint24);
            series5.Points.Add(dataPoint25);
            series5.Points.Add(dataPoint26);
            series5.Points.Add(dataPoint27);
            series5.Points.Add(dataPoint28);
            series5.ShadowColor = System.Drawing.Color.FromArgb(255, 192, 255);
            series5.ShadowOffset = 2;
            series5.XValueType = ChartValueType.Double;
            series5.YValueType = ChartValueType.Double;
            series6.BackGradientStyle = GradientStyle.LeftRight;
            series6.BackSecondaryColor = System.Drawing.Color.FromArgb(192, 192, 255);
            series6.BorderColor = System.Drawing.Color.Navy;
            series6.BorderWidth = 4;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.StepLine;
            series6.Color = System.Drawing.Color.Navy;
            series6.Legend = "Legend1";
            series6.Name = "DTA";
            series6.Points.Add(dataPoint29);
            series6.Points.Add(dataPoint30);
            series6.Points.Add(dataPoint31);
            series6.Points.Add(dataPoint32);
            series6.Points.Add(dataPoint33);
            series6.Points.Add(dataPoint34);
            series6.Points.Add(dataPoint35);
            series6.ShadowColor = System.Drawing.Color.FromArgb(255, 192, 255);
            series6.ShadowOffset = 2;
            series6.XValueType = ChartValueType.Double;
            series6.YValueType = ChartValueType.Double;
            series7.BackImage = "C:\\Documents and Settings\\user\\My Documents\\My Pictures\\icons\\bt1.ico";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.Point;
            series7.Color = System.Drawing.Color.OrangeRed;
            series7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            series7.LabelBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            series7.LabelBorderColor = System.Drawing.Color.Red;
            series7.LabelFormat = "t° = #VALX{0.0} °C";
            series7.Legend = "Legend1";
            series7.MarkerColor = System.Drawing.Color.Red;
            series7.MarkerSize = 10;
            series7.MarkerStyle = MarkerStyle.Circle;
            series7.Name = "Current position";
            dataPoint36.LabelBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataPoint36.LabelBorderColor = System.Drawing.Color.Red;
            dataPoint36.MarkerColor = System.Drawing.Color.Red;
            dataPoint36.MarkerSize = 15;
            dataPoint36.MarkerStyle = MarkerStyle.Circle;
            series7.Points.Add(dataPoint36);
            series7.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.No;
            series7.XValueType = ChartValueType.Double;
            series7.YValueType = ChartValueType.Double;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = SeriesChartType.Point;
            series8.IsVisibleInLegend = false;
            series8.Legend = "Legend1";
            series8.MarkerColor = System.Drawing.Color.Yellow;
            series8.MarkerSize = 10;
            series8.MarkerStyle = MarkerStyle.Diamond;
            series8.Name = "SetPoints";
            series8.Points.Add(dataPoint37);
            series8.Points.Add(dataPoint38);
            series8.Points.Add(dataPoint39);
            series8.Points.Add(dataPoint40);
            series8.Points.Add(dataPoint41);
            series8.Points.Add(dataPoint42);
            series8.Points.Add(dataPoint43);
            series8.XValueType = ChartValueType.Double;
            series8.YValuesPerPoint = 2;
            series8.YValueType = ChartValueType.Double;
            this.chartTemp.Series.Add(series5);
            this.chartTemp.Series.Add(series6);
            this.chartTemp.Series.Add(series7);
            this.chartTemp.Series.Add(series8);
            this.chartTemp.Size = new System.Drawing.Size(492, 400);
            this.chartTemp.SuppressExceptions = true;
            this.chartTemp.TabIndex = 3;
            title2.BackColor = System.Drawing.Color.SkyBlue;
            title2.BackGradientStyle = GradientStyle.LeftRight;
            title2.DockingOffset = -2;
            title2.ForeColor = System.Drawing.Color.MidnightBlue;
            title2.Name = "Title1";
            title2.Text = "Temperature mode";
            title2.TextStyle = TextStyle.Shadow;
            this.chartTemp.Titles.Add(title2);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showInputToolStripMenuItem,
            this.showOutputToolStripMenuItem,
            this.showHysteresisToolStripMenuItem,
            this.hideValuesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 92);
            // 
            // showInputToolStripMenuItem
            // 
            this.showInputToolStripMenuItem.Name = "showInputToolStripMenuItem";
            this.showInputToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.showInputToolStripMenuItem.Text = "Show Input";
            this.showInputToolStripMenuItem.Click += new System.EventHandler(this.showInputToolStripMenuItem_Click);
            // 
            // showOutputToolStripMenuItem
            // 
            this.showOutputToolStripMenuItem.Name = "showOutputToolStripMenuItem";
            this.showOutputToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.showOutputToolStripMenuItem.Text = "Show Output";
            this.showOutputToolStripMenuItem.Click += new System.EventHandler(this.showOutputToolStripMenuItem_Click);
            // 
            // showHysteresisToolStripMenuItem
            // 
            this.showHysteresisToolStripMenuItem.Name = "showHysteresisToolStripMenuItem";
            this.showHysteresisToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.showHysteresisToolStripMenuItem.Text = "Show Hysteresis";
            this.showHysteresisToolStripMenuItem.Click += new System.EventHandler(this.showHysteresisToolStripMenuItem_Click);
            // 
            // hideValuesToolStripMenuItem
            // 
            this.hideValuesToolStripMenuItem.Name = "hideValuesToolStripMenuItem";
            this.hideValuesToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.hideValuesToolStripMenuItem.Text = "Hide Values";
            this.hideValuesToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // ChartFormDTA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(492, 799);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.chartTemp);
            this.Controls.Add(this.chartAnalog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ChartFormDTA";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChartForm";
            this.Load += new System.EventHandler(this.ChartForm_Load);
            this.Resize += new System.EventHandler(this.ChartForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.chartAnalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemp)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Chart chartAnalog;
        public Chart chartTemp;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hideValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHysteresisToolStripMenuItem;
    }
}
