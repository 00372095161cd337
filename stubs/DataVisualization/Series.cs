// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws in Chart.BeginInit):
// series and data points as garraRa's chart forms use them. A point's look that it does not set
// itself comes from its series; a change of a value repaints the chart.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Look of a series or of one point; what a point leaves unset is read from its series.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal DataPointCustomProperties parent;
        internal Chart chart;

        internal Chart Owner => chart ?? parent?.chart;

        protected T Get<T>(T unset, [CallerMemberName] string name = null) =>
            values.TryGetValue(name, out var value) ? (T)value : parent != null ? parent.Get(unset, name) : unset;

        protected void Set(object value, [CallerMemberName] string name = null)
        {
            values[name] = value;
            Owner?.Invalidate();
        }

        public GradientStyle BackGradientStyle { get => Get(default(GradientStyle)); set => Set(value); }
        public Color BackSecondaryColor { get => Get(Color.Empty); set => Set(value); }
        public Color BorderColor { get => Get(Color.Empty); set => Set(value); }
        public int BorderWidth { get => Get(1); set => Set(value); }
        public Color Color { get => Get(Color.Empty); set => Set(value); }
        public Font Font { get => Get<Font>(null); set => Set(value); }
        public bool IsValueShownAsLabel { get => Get(false); set => Set(value); }
        public bool IsVisibleInLegend { get => Get(true); set => Set(value); }
        public string Label { get => Get(""); set => Set(value); }
        public Color LabelBackColor { get => Get(Color.Empty); set => Set(value); }
        public Color LabelBorderColor { get => Get(Color.Empty); set => Set(value); }
        public Color LabelForeColor { get => Get(Color.Black); set => Set(value); }
        public string LabelFormat { get => Get(""); set => Set(value); }
        public Color MarkerColor { get => Get(Color.Empty); set => Set(value); }
        public int MarkerSize { get => Get(5); set => Set(value); }
        public MarkerStyle MarkerStyle { get => Get(MarkerStyle.None); set => Set(value); }
    }

    public class Series : DataPointCustomProperties
    {
        public Series() { Points = new DataPointCollection(this); }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; } = "";
        /// <summary>A disabled series is neither drawn nor listed in the legend.</summary>
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Unset, the chart type here is Line; the library's Series starts as Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public string Legend { get; set; } = "";
        public string BackImage { get; set; } = "";
        public string CustomProperties { get; set; } = "";
        public ChartDashStyle LabelBorderDashStyle { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        /// <summary>Property of a DataSource row that Chart.DataBind reads each point's X from.</summary>
        public string XValueMember { get; set; } = "";
        /// <summary>Property of a DataSource row for Y; a series without it keeps its points at DataBind.</summary>
        public string YValueMembers { get; set; } = "";
    }

    public class DataPoint : DataPointCustomProperties
    {
        double xValue;
        double[] yValues;

        public DataPoint(double xValue, double yValue)
        {
            this.xValue = xValue;
            yValues = new[] { yValue };
        }

        /// <summary>Y values as text, comma separated: "0,0" gives two.</summary>
        public DataPoint(double xValue, string yValues)
            : this(xValue, 0)
        {
            this.yValues = yValues.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }

        public double XValue { get => xValue; set { xValue = value; Owner?.Invalidate(); } }
        public double[] YValues { get => yValues; set { yValues = value; Owner?.Invalidate(); } }

        /// <summary>
        /// These look properties belong to the point alone in this stub. An unset one gives its own
        /// default and does not fall back to the series, and setting one does not repaint the
        /// chart. In the library they are shared point and series properties, inherited from the
        /// series like those above.
        /// </summary>
        public ChartHatchStyle BackHatchStyle { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int LabelAngle { get; set; }
        public Color MarkerBorderColor { get; set; }
        public int MarkerBorderWidth { get; set; }
        public string MarkerImage { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.parent = series;
            base.InsertItem(index, item);
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        protected override void InsertItem(int index, Series item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
        }
    }
}
