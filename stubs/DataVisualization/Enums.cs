// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws in Chart.BeginInit):
// only the enumerations and members that garraRa's chart forms use.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AreaAlignmentOrientations { Horizontal }
    public enum AreaAlignmentStyles { Cursor }
    public enum AxisArrowStyle { Triangle }
    public enum AxisEnabled { True }
    public enum ChartColorPalette { None }
    /// <summary>
    /// Only the members used are declared, so the numbers behind them differ from the library's,
    /// whose ChartDashStyle also has Dash, DashDot and DashDotDot.
    /// </summary>
    public enum ChartDashStyle { NotSet, Dot, Solid }
    public enum ChartHatchStyle { None }
    public enum ChartImageWrapMode { Tile }
    public enum ChartValueType { Double }
    public enum Docking { Top }
    public enum GradientStyle { TopBottom, LeftRight }
    public enum LabelOutsidePlotAreaStyle { No }
    public enum LegendItemOrder { ReversedSeriesOrder }
    public enum LegendTableStyle { Wide }
    public enum LightStyle { Realistic }
    public enum MarkerStyle { None, Circle, Diamond, Triangle }
    public enum SeriesChartType { Point, Line, StepLine }
    public enum TextOrientation { Horizontal, Rotated270 }
    public enum TextStyle { Shadow }
}
