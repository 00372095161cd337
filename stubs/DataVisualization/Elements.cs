// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws in Chart.BeginInit):
// the chart areas, axes, legends and titles that garraRa's chart forms set. They only keep the values;
// Chart paints them.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartNamedElement
    {
        public string Name { get; set; } = "";
    }

    /// <summary>
    /// In this stub, adding an element keeps it as it is, so two elements can share a name and the
    /// string indexer returns the first. The library differs: it gives an unnamed element a new
    /// unique name and throws ArgumentException when a name is already in the collection.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name] =>
            this.FirstOrDefault(e => e.Name == name) ?? throw new ArgumentException($"Chart element '{name}' not found.");
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }
    public class LegendCollection : ChartNamedElementCollection<Legend> { }
    public class TitleCollection : ChartNamedElementCollection<Title> { }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public Area3DStyle Area3DStyle { get; } = new Area3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Area3DStyle
    {
        public bool IsClustered { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Inclination { get; set; }
    }

    public class Cursor
    {
        public Color LineColor { get; set; }
        public Color SelectionColor { get; set; }
    }

    /// <summary>An axis; Minimum and Maximum are NaN and Interval 0 until set, which means "from the data".</summary>
    public class Axis
    {
        public AxisArrowStyle ArrowStyle { get; set; }
        public AxisEnabled Enabled { get; set; }
        public double Interval { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public float MaximumAutoSize { get; set; }
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public ScaleBreakStyle ScaleBreakStyle { get; } = new ScaleBreakStyle();
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public TextOrientation TextOrientation { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Color LineColor { get; set; } = Color.Gray;
    }

    public class TickMark
    {
        public bool Enabled { get; set; } = true;
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class ScaleBreakStyle
    {
        public int CollapsibleSpaceThreshold { get; set; }
        public int LineWidth { get; set; }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public Color CalloutBackColor { get; set; }
        public double MinMovingDistance { get; set; }
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public Color PageColor { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public string DockedToChartArea { get; set; } = "";
        public Docking Docking { get; set; }
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public bool IsTextAutoFit { get; set; } = true;
        public int AutoFitMinFontSize { get; set; }
        public LegendItemOrder LegendItemOrder { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
        public LegendTableStyle TableStyle { get; set; }
        public Font TitleFont { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public int DockingOffset { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string Text { get; set; } = "";
        public TextStyle TextStyle { get; set; }
    }
}
