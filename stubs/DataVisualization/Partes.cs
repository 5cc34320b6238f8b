// Stand-in for System.Windows.Forms.DataVisualization (MS Chart): the chart's parts (series, points, areas, axes,
// legends) with the members the statistics windows set; most of them only keep their value.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Spline, Column, StackedColumn, StackedColumn100, Bar, Area, Pie }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif, Emf, EmfDual, EmfPlus }
    public enum LightStyle { None, Simplistic, Realistic }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
    public enum Docking { Top, Right, Bottom, Left }

    public class NombradaCollection<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> _nombre;
        internal event EventHandler Cambia;
        internal NombradaCollection(Func<T, string> nombre) { _nombre = nombre; }
        public T this[string name] => this.FirstOrDefault(x => _nombre(x) == name) ?? throw new ArgumentException("No hay ningún elemento llamado " + name);
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Cambia?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Cambia?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Cambia?.Invoke(this, EventArgs.Empty); }
    }

    public class SeriesCollection : NombradaCollection<Series> { internal SeriesCollection() : base(s => s.Name) { } }
    public class ChartAreaCollection : NombradaCollection<ChartArea> { internal ChartAreaCollection() : base(a => a.Name) { } }
    public class LegendCollection : NombradaCollection<Legend> { internal LegendCollection() : base(l => l.Name) { } }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[0];
        public string AxisLabel { get; set; } = "";
        public bool IsValueShownAsLabel { get; set; }
        public override string ToString() => "{X=" + XValue.ToString(CultureInfo.CurrentCulture) + ", Y=" + string.Join(", ", YValues.Select(y => y.ToString(CultureInfo.CurrentCulture))) + "}";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _serie;
        internal DataPointCollection(Series serie) { _serie = serie; }

        /// <summary>A text X becomes the point's axis label (its X stays 0); a date or number its X value.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var punto = new DataPoint { IsValueShownAsLabel = _serie.IsValueShownAsLabel, YValues = yValue.Select(Numero).ToArray() };
            if (xValue is DateTime fecha) punto.XValue = fecha.ToOADate();
            else if (xValue is string || xValue == null || xValue is DBNull) punto.AxisLabel = xValue?.ToString() ?? "";
            else punto.XValue = Numero(xValue);
            Add(punto);
            return Count - 1;
        }

        internal static double Numero(object v)
        {
            if (v == null || v is DBNull) return 0;
            if (v is DateTime f) return f.ToOADate();
            if (v is string s) return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out double d) ? d : 0;
            return Convert.ToDouble(v, CultureInfo.CurrentCulture);
        }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(this); }
        public Series(string name) : this() { Name = name; }
        public string Name { get; set; } = "";
        public string Legend { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public int BorderWidth { get; set; } = 1;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsXValueIndexed { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string LegendText { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int ShadowOffset { get; set; }
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        public string CustomProperties { get; set; } = "";
        public DataPointCollection Points { get; }
    }

    public class LabelStyle { public int Angle { get; set; } public Font Font { get; set; } }
    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }
    public class AxisScaleBreakStyle { public bool Enabled { get; set; } public int MaxNumberOfBreaks { get; set; } = 2; }
    public class Axis
    {
        public double Interval { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public double Maximum { get; set; } = double.NaN;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
    }
    public class Cursor { public int LineWidth { get; set; } = 1; public double Position { get; set; } = double.NaN; }
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public bool IsRightAngleAxes { get; set; } = true;
        public int Perspective { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
        public LightStyle LightStyle { get; set; }
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; } = "";
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Color BackColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public Color ShadowColor { get; set; }
        /// <summary>The scale is worked out each time the chart is drawn.</summary>
        public void RecalculateAxesScale() { }
    }

    public class Legend
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public string Name { get; set; } = "";
        public Docking Docking { get; set; } = Docking.Right;
        public Font Font { get; set; }
    }

    public class BorderSkin { public Color BackColor { get; set; } public Color BorderColor { get; set; } }
}
