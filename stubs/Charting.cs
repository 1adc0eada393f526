// Stands for System.Windows.Forms.DataVisualization.Charting, which Mono's build does not implement:
// the chart areas, axes, series, legends and titles the program sets, drawn with GDI+
// (column, line, point and doughnut series).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Line, Point, Doughnut }
    public enum ChartDashStyle { NotSet, Solid, Dot }
    public enum GradientStyle { None, TopBottom }
    public enum TextOrientation { Auto, Horizontal, Rotated270 }
    public enum AxisEnabled { Auto, True, False }
    public enum Docking { Top, Left }
    public enum LightStyle { None, Realistic }
    public enum LabelOutsidePlotAreaStyle { Yes, No }
    public enum ChartColorPalette { None, Pastel }

    public class ChartElement
    {
        public string Name { get; set; } = "";
        internal Chart Chart;
    }

    /// <summary>Elements of a chart by position or by name; a change redraws the chart.</summary>
    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        readonly Chart chart;
        internal ChartElementCollection(Chart chart) { this.chart = chart; }

        public T this[string name] => this.FirstOrDefault(e => e.Name == name) ?? throw new ArgumentException("No chart element named " + name);
        public int IndexOf(string name) => IndexOf(this.FirstOrDefault(e => e.Name == name));

        /// <summary>
        /// In this stub an element keeps whatever name it has, even an empty or repeated one. The
        /// library names an unnamed element itself and throws ArgumentException for a name already
        /// in the collection.
        /// </summary>
        protected override void InsertItem(int index, T item) { item.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; } = double.NaN;
        public Color LineColor { get; set; } = Color.Gray;
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
        public double Interval { get; set; } = double.NaN;
    }

    public class Axis
    {
        /// <summary>
        /// This stub reads it only for AxisY2, and only True shows that axis. The library also
        /// hides the X and Y axes when this is False, and with Auto shows the secondary axis when a
        /// series is plotted on it.
        /// </summary>
        public AxisEnabled Enabled { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; } = double.NaN;
        public bool IsStartedFromZero { get; set; } = true;
        /// <summary>
        /// Not used in this stub, which only thins X labels to every n-th mark. The library
        /// shrinks, angles or wraps labels to fit when this is true.
        /// </summary>
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MajorTickMark { get; } = new Grid();
        public string Title { get; set; } = "";
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public TextOrientation TextOrientation { get; set; }

        // Range and label step worked out for one drawing.
        internal double Min, Max, Step;

        internal void Scale(double[] all, bool categories)
        {
            var values = all.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToArray();
            double lo = values.Length > 0 ? values.Min() : 0, hi = values.Length > 0 ? values.Max() : 1;
            if (categories) { lo -= 0.5; hi += 0.5; }
            else
            {
                if (IsStartedFromZero) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
                hi += (hi - lo) * 0.05;
            }
            Min = double.IsNaN(Minimum) ? lo : Minimum;
            Max = double.IsNaN(Maximum) ? hi : Maximum;
            if (Max <= Min) Max = Min + 1;
            Step = !(Interval > 0) ? NiceStep((Max - Min) / 6) : Interval;
            if (!categories && double.IsNaN(Minimum)) Min = Math.Floor(Min / Step) * Step;
            if (!categories && double.IsNaN(Maximum)) Max = Math.Ceiling(Max / Step) * Step;
        }

        static double NiceStep(double raw)
        {
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
            return (f < 1.5 ? 1 : f < 3 ? 2 : f < 7 ? 5 : 10) * mag;
        }

        /// <summary>The multiples of the given step (or of the label step) that lie on the axis.</summary>
        internal double[] Marks(double interval)
        {
            double step = interval > 0 ? interval : Step, first = Math.Ceiling(Min / step - 1e-9) * step;
            var n = (int)Math.Floor((Max - first) / step + 1e-9) + 1;
            return Enumerable.Range(0, Math.Max(0, Math.Min(n, 500))).Select(i => Math.Round(first + i * step, 10)).ToArray();
        }

        internal string Text(double v) => v.ToString(LabelStyle.Format);
    }

    public class ChartArea3DStyle
    {
        public LightStyle LightStyle { get; set; }
        public int WallWidth { get; set; }
    }

    public class ChartArea : ChartElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
    }

    public class Legend : ChartElement
    {
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Ignored in this stub, which always lays the legend across the top. The library docks it
        /// on the given side, on the right by default.
        /// </summary>
        public Docking Docking { get; set; }
    }

    public class Title : ChartElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Docking Docking { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Never read in this stub, where every title is placed against the whole chart. The
        /// library positions a title with this set relative to the named chart area.
        /// </summary>
        public string DockedToChartArea { get; set; }
        public TextOrientation TextOrientation { get; set; }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
    }

    public class DataPoint
    {
        internal double X, Y;
        internal string AxisLabel;

        public DataPoint(double xValue, double yValue) { X = xValue; Y = yValue; }

        public string Label { get; set; }
        public Color Color { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>A text X names a category placed at the point's position; a number is the X value.</summary>
        public void AddXY(object xValue, double yValue)
        {
            var text = xValue as string;
            Add(new DataPoint(text != null ? Count + 1 : Convert.ToDouble(xValue), yValue) { AxisLabel = text });
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Chart?.Invalidate(); }
    }

    public class Series : ChartElement
    {
        public Series() { Points = new DataPointCollection(this); }

        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get; set; }
        /// <summary>
        /// Never read in this stub, which draws every series into the first chart area. The library
        /// plots the series in the area with this name.
        /// </summary>
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        /// <summary>
        /// Only point markers get a shadow in this stub. The library shadows columns and lines as
        /// well.
        /// </summary>
        public int ShadowOffset { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        /// <summary>
        /// Shown word for word in this stub, as is DataPoint.Label. The library replaces keywords
        /// such as #VALY or #PERCENT in them.
        /// </summary>
        public string Label { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public string LabelFormat { get; set; } = "";
        public Font Font { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public Color LabelBackColor { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
    }

    /// <summary>Draws its first chart area with all series, the first enabled legend above it and its titles.</summary>
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Standard = { Color.SteelBlue, Color.Orange, Color.ForestGreen, Color.Crimson, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SlateGray };
        static readonly Color[] Pastel = { Color.LightSkyBlue, Color.LightGreen, Color.Plum, Color.LightSalmon, Color.Khaki, Color.PaleTurquoise, Color.Pink, Color.Wheat };
        const float MarkerSize = 8;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Titles = new ChartElementCollection<Title>(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Series> Series { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public ChartElementCollection<Title> Titles { get; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderlineColor { get; set; } = Color.Black;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public ChartColorPalette Palette { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        Color PaletteColor(int i) => (Palette == ChartColorPalette.Pastel ? Pastel : Standard)[i % Standard.Length];
        Color SeriesColor(Series s) => s.Color.IsEmpty ? PaletteColor(Series.IndexOf(s)) : s.Color;

        static Pen MakePen(Color color, int width, ChartDashStyle dash) =>
            new Pen(color, width) { DashStyle = dash == ChartDashStyle.Dot ? DashStyle.Dot : DashStyle.Solid };

        static void Fill(Graphics g, RectangleF r, Color color, Color second, GradientStyle style)
        {
            if (color.IsEmpty || r.Width < 1 || r.Height < 1) return;
            using (Brush b = style == GradientStyle.TopBottom && !second.IsEmpty ? new LinearGradientBrush(r, color, second, 90f) : (Brush)new SolidBrush(color))
                g.FillRectangle(b, r);
        }

        static float Fraction(ContentAlignment a) =>
            (a & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? 0 :
            (a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? 1 : 0.5f;

        /// <summary>Draws text with its top-left corner at x, y; turned, it reads bottom to top.</summary>
        static void DrawText(Graphics g, string text, Font font, Color color, float x, float y, bool turned)
        {
            var size = g.MeasureString(text, font);
            var state = g.Save();
            g.TranslateTransform(x, turned ? y + size.Width : y);
            if (turned) g.RotateTransform(-90);
            using (var b = new SolidBrush(color)) g.DrawString(text, font, b, 0, 0);
            g.Restore(state);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var bounds = new RectangleF(0, 0, ClientSize.Width, ClientSize.Height);
            if (bounds.Width < 20 || bounds.Height < 20) return;
            Fill(g, bounds, BackColor, BackSecondaryColor, BackGradientStyle);
            if (BorderlineDashStyle != ChartDashStyle.NotSet && BorderlineWidth > 0)
                using (var pen = MakePen(BorderlineColor, BorderlineWidth, BorderlineDashStyle))
                    g.DrawRectangle(pen, 0, 0, bounds.Width - 1, bounds.Height - 1);
            var r = RectangleF.Inflate(bounds, -4, -4);
            var legend = Legends.FirstOrDefault(l => l.Enabled);
            if (legend != null) r = DrawLegend(g, r);
            foreach (var t in Titles) r = DrawTitle(g, t, r);
            if (ChartAreas.Count == 0 || r.Width < 10 || r.Height < 10) return;
            // In this stub, one doughnut series anywhere takes over the whole drawing. No other
            // series is drawn, and the first chart area's settings are used. The library draws
            // each area's series in that area.
            var ring = Series.FirstOrDefault(s => s.ChartType == SeriesChartType.Doughnut);
            if (ring != null) DrawDoughnut(g, ChartAreas[0], ring, r);
            else DrawArea(g, ChartAreas[0], r);
        }

        RectangleF DrawTitle(Graphics g, Title t, RectangleF r)
        {
            if (string.IsNullOrEmpty(t.Text)) return r;
            var font = t.Font ?? Font;
            var size = g.MeasureString(t.Text, font);
            bool turned = t.TextOrientation == TextOrientation.Rotated270;
            float w = turned ? size.Height : size.Width, h = turned ? size.Width : size.Height, f = Fraction(t.Alignment);
            if (t.Docking == Docking.Left)
            {
                DrawText(g, t.Text, font, t.ForeColor, r.Left, r.Bottom - h - f * (r.Height - h), turned);
                return new RectangleF(r.Left + w + 2, r.Top, r.Width - w - 2, r.Height);
            }
            DrawText(g, t.Text, font, t.ForeColor, r.Left + f * (r.Width - w), r.Top, turned);
            return new RectangleF(r.Left, r.Top + h + 2, r.Width, r.Height - h - 2);
        }

        /// <summary>Lays the legend entries out in rows across the top and returns the space below.</summary>
        RectangleF DrawLegend(Graphics g, RectangleF r)
        {
            float x = r.Left, y = r.Top, rowHeight = Font.Height + 2;
            var entries = Series.Where(s => s.IsVisibleInLegend).ToList();
            if (entries.Count == 0) return r;
            foreach (var s in entries)
            {
                var text = s.LegendText ?? s.Name;
                var width = 24 + g.MeasureString(text, Font).Width + 10;
                if (x > r.Left && x + width > r.Right) { x = r.Left; y += rowHeight; }
                var mid = y + rowHeight / 2;
                var color = SeriesColor(s);
                if (s.ChartType == SeriesChartType.Line)
                    using (var pen = MakePen(color, s.BorderWidth, s.BorderDashStyle)) g.DrawLine(pen, x, mid, x + 20, mid);
                else
                    using (var b = new SolidBrush(color))
                        if (s.ChartType == SeriesChartType.Point) g.FillEllipse(b, x + 10 - MarkerSize / 2, mid - MarkerSize / 2, MarkerSize, MarkerSize);
                        else g.FillRectangle(b, x + 4, mid - 5, 12, 10);
                DrawText(g, text, Font, ForeColor, x + 24, y + 1, false);
                x += width;
            }
            y += rowHeight + 4;
            return new RectangleF(r.Left, y, r.Width, r.Bottom - y);
        }

        /// <summary>Every n-th mark, n as small as keeps labels the given room apart.</summary>
        static double[] Spaced(double[] marks, Func<double, float> pos, float room)
        {
            var gap = marks.Length > 1 ? Math.Abs(pos(marks[1]) - pos(marks[0])) : room;
            var n = Math.Max(1, (int)Math.Ceiling(room / Math.Max(gap, 0.1f)));
            return marks.Where((m, i) => i % n == 0).ToArray();
        }

        static bool Missing(PointF q) => float.IsNaN(q.X + q.Y) || float.IsInfinity(q.X + q.Y);

        string PointLabel(Series s, DataPoint p) =>
            p.Label ?? s.Label ?? (s.IsValueShownAsLabel ? p.Y.ToString(s.LabelFormat) : null);

        /// <summary>Draws a point's label centred on x with its bottom at y, kept inside bounds if asked.</summary>
        void DrawLabel(Graphics g, Series s, string text, float x, float y, RectangleF bounds)
        {
            var font = s.Font ?? Font;
            var size = g.MeasureString(text, font);
            var box = new RectangleF(x - size.Width / 2, y - size.Height, size.Width, size.Height);
            if (s.SmartLabelStyle.AllowOutsidePlotArea == LabelOutsidePlotAreaStyle.No)
            {
                box.X = Math.Max(bounds.Left, Math.Min(box.X, bounds.Right - box.Width));
                box.Y = Math.Max(bounds.Top, Math.Min(box.Y, bounds.Bottom - box.Height));
            }
            Fill(g, box, s.LabelBackColor, Color.Empty, GradientStyle.None);
            DrawText(g, text, font, s.LabelForeColor, box.X, box.Y, false);
        }

        void DrawDoughnut(Graphics g, ChartArea a, Series s, RectangleF r)
        {
            Fill(g, r, a.BackColor, a.BackSecondaryColor, a.BackGradientStyle);
            var total = s.Points.Sum(p => Math.Max(0, p.Y));
            if (total <= 0) return;
            float radius = Math.Min(r.Width, r.Height) / 2 - 2, hole = radius / 2, cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            var outer = new RectangleF(cx - radius, cy - radius, 2 * radius, 2 * radius);
            var inner = RectangleF.Inflate(outer, -hole, -hole);
            // Slices first, then their labels (the point's label, else its category) so no slice covers a label.
            for (var pass = 0; pass < 2; pass++)
            {
                float start = -90;
                for (var i = 0; i < s.Points.Count; i++)
                {
                    var p = s.Points[i];
                    var sweep = (float)(Math.Max(0, p.Y) / total * 360);
                    if (sweep <= 0) continue;
                    var text = p.Label ?? p.AxisLabel;
                    if (pass == 0)
                        using (var path = new GraphicsPath())
                        using (var b = new SolidBrush(p.Color.IsEmpty ? PaletteColor(i) : p.Color))
                        {
                            path.AddArc(outer, start, sweep);
                            path.AddArc(inner, start + sweep, -sweep);
                            path.CloseFigure();
                            g.FillPath(b, path);
                            g.DrawPath(Pens.White, path);
                        }
                    else if (!string.IsNullOrEmpty(text))
                    {
                        double angle = (start + sweep / 2) * Math.PI / 180, middle = (radius + hole) / 2;
                        var size = g.MeasureString(text, s.Font ?? Font);
                        DrawLabel(g, s, text, cx + (float)(Math.Cos(angle) * middle), cy + (float)(Math.Sin(angle) * middle) + size.Height / 2, r);
                    }
                    start += sweep;
                }
            }
        }

        void DrawArea(Graphics g, ChartArea a, RectangleF r)
        {
            var points = Series.SelectMany(s => s.Points).ToList();
            var columns = Series.Where(s => s.ChartType == SeriesChartType.Column).ToList();
            var categories = Series.SelectMany(s => s.Points).Where(p => p.AxisLabel != null).GroupBy(p => p.X).Select(c => c.First()).ToList();
            a.AxisX.Scale(points.Select(p => p.X).ToArray(), columns.Count > 0 || categories.Count > 0);
            a.AxisY.Scale(points.Select(p => p.Y).ToArray(), false);
            var y2 = a.AxisY2.Enabled == AxisEnabled.True;
            if (y2) a.AxisY2.Scale(points.Select(p => p.Y).ToArray(), false);

            // Room for the axis titles and labels around the plot.
            var yMarks = a.AxisY.Marks(a.AxisY.LabelStyle.Interval);
            float yLabels = yMarks.Select(v => g.MeasureString(a.AxisY.Text(v), Font).Width).DefaultIfEmpty(0).Max();
            float y2Labels = y2 ? a.AxisY2.Marks(a.AxisY2.LabelStyle.Interval).Select(v => g.MeasureString(a.AxisY2.Text(v), Font).Width).DefaultIfEmpty(0).Max() : 0;
            var yTitle = string.IsNullOrEmpty(a.AxisY.Title) ? SizeF.Empty : g.MeasureString(a.AxisY.Title, Font);
            bool yTitleTurned = a.AxisY.TextOrientation != TextOrientation.Horizontal;
            float yTitleWidth = yTitle.IsEmpty ? 0 : (yTitleTurned ? yTitle.Height : yTitle.Width) + 2;
            var xTitle = string.IsNullOrEmpty(a.AxisX.Title) ? SizeF.Empty : g.MeasureString(a.AxisX.Title, Font);
            float left = r.Left + yTitleWidth + yLabels + 6, right = r.Right - (y2 ? y2Labels + 6 : 8);
            if (right - left < 10) return;
            float unit = (right - left) / (float)(a.AxisX.Max - a.AxisX.Min);
            float xLabels = categories.Count > 0
                ? Math.Min(r.Height / 3, categories.Max(c => g.MeasureString(c.AxisLabel, Font, (int)Math.Max(unit, 1)).Height))
                : Font.Height;
            var plot = RectangleF.FromLTRB(left, r.Top + Font.Height / 2 + 2, right, r.Bottom - xTitle.Height - xLabels - 6);
            if (plot.Height < 10) return;
            Func<double, float> px = x => plot.Left + (float)((x - a.AxisX.Min) * unit);
            Func<Axis, double, float> py = (axis, y) => plot.Bottom - (float)((y - axis.Min) / (axis.Max - axis.Min) * plot.Height);

            Fill(g, plot, a.BackColor, a.BackSecondaryColor, a.BackGradientStyle);
            if (a.AxisX.MajorGrid.Enabled && categories.Count == 0)
                using (var pen = new Pen(a.AxisX.MajorGrid.LineColor))
                    foreach (var x in a.AxisX.Marks(a.AxisX.MajorGrid.Interval)) g.DrawLine(pen, px(x), plot.Top, px(x), plot.Bottom);
            if (a.AxisY.MajorGrid.Enabled)
                using (var pen = new Pen(a.AxisY.MajorGrid.LineColor))
                    foreach (var y in a.AxisY.Marks(a.AxisY.MajorGrid.Interval)) g.DrawLine(pen, plot.Left, py(a.AxisY, y), plot.Right, py(a.AxisY, y));

            // Axis lines, ticks and labels.
            using (var pen = new Pen(a.BorderColor, a.BorderWidth))
            using (var brush = new SolidBrush(ForeColor))
            {
                if (a.BorderWidth > 0)
                {
                    g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                    g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                    if (y2) g.DrawLine(pen, plot.Right, plot.Top, plot.Right, plot.Bottom);
                }
                var half = Font.Height / 2f;
                foreach (var y in Spaced(yMarks, v => py(a.AxisY, v), Font.Height))
                {
                    var text = a.AxisY.Text(y);
                    g.DrawString(text, Font, brush, plot.Left - 4 - g.MeasureString(text, Font).Width, py(a.AxisY, y) - half);
                }
                if (y2)
                    foreach (var y in Spaced(a.AxisY2.Marks(a.AxisY2.LabelStyle.Interval), v => py(a.AxisY2, v), Font.Height)) g.DrawString(a.AxisY2.Text(y), Font, brush, plot.Right + 4, py(a.AxisY2, y) - half);
                foreach (var y in a.AxisY.Marks(a.AxisY.MajorTickMark.Interval)) g.DrawLine(pen, plot.Left - 3, py(a.AxisY, y), plot.Left, py(a.AxisY, y));
                using (var centred = new StringFormat { Alignment = StringAlignment.Center })
                {
                    if (categories.Count > 0)
                        foreach (var c in categories)
                            g.DrawString(c.AxisLabel, Font, brush, new RectangleF(px(c.X) - unit / 2, plot.Bottom + 4, unit, xLabels), centred);
                    else
                    {
                        var xMarks = a.AxisX.Marks(a.AxisX.LabelStyle.Interval);
                        var room = xMarks.Select(x => g.MeasureString(a.AxisX.Text(x), Font).Width).DefaultIfEmpty(0).Max() + 6;
                        foreach (var x in Spaced(xMarks, px, room)) g.DrawString(a.AxisX.Text(x), Font, brush, px(x), plot.Bottom + 4, centred);
                        foreach (var x in a.AxisX.Marks(a.AxisX.MajorTickMark.Interval)) g.DrawLine(pen, px(x), plot.Bottom, px(x), plot.Bottom + 3);
                    }
                    if (!xTitle.IsEmpty) g.DrawString(a.AxisX.Title, Font, brush, (plot.Left + plot.Right) / 2, plot.Bottom + xLabels + 6, centred);
                }
                if (!yTitle.IsEmpty)
                {
                    float h = yTitleTurned ? yTitle.Width : yTitle.Height;
                    float f = a.AxisY.TitleAlignment == StringAlignment.Near ? 0 : a.AxisY.TitleAlignment == StringAlignment.Far ? 1 : 0.5f;
                    DrawText(g, a.AxisY.Title, Font, ForeColor, r.Left, plot.Bottom - h - f * (plot.Height - h), yTitleTurned);
                }
            }

            // Series, kept inside the plot; labels may reach outside it.
            var state = g.Save();
            g.SetClip(RectangleF.Inflate(plot, MarkerSize, MarkerSize));
            float slot = unit * 0.8f / Math.Max(1, columns.Count);
            foreach (var s in Series)
            {
                var color = SeriesColor(s);
                var xy = s.Points.Select(p => new PointF(px(p.X), py(a.AxisY, p.Y))).ToArray();
                if (s.ChartType == SeriesChartType.Line && xy.Length > 1)
                {
                    var lines = g.Save();
                    g.SetClip(plot);
                    using (var pen = MakePen(color, s.BorderWidth, s.BorderDashStyle))
                    {
                        // A point without a value breaks the line.
                        var run = new List<PointF>();
                        foreach (var q in xy.Append(new PointF(float.NaN, 0)))
                            if (!Missing(q)) run.Add(q);
                            else { if (run.Count > 1) g.DrawLines(pen, run.ToArray()); run.Clear(); }
                    }
                    g.Restore(lines);
                }
                for (var i = 0; i < xy.Length; i++)
                {
                    var p = s.Points[i];
                    var top = xy[i].Y;
                    if (Missing(xy[i])) continue;
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float x0 = xy[i].X - unit * 0.4f + slot * columns.IndexOf(s), baseY = py(a.AxisY, Math.Max(a.AxisY.Min, Math.Min(0, a.AxisY.Max)));
                        using (var b = new SolidBrush(p.Color.IsEmpty ? color : p.Color))
                            g.FillRectangle(b, x0, Math.Min(top, baseY), slot, Math.Abs(baseY - top));
                        xy[i].X = x0 + slot / 2;
                    }
                    else if (s.ChartType == SeriesChartType.Point)
                    {
                        if (s.ShadowOffset > 0)
                            g.FillEllipse(Brushes.Gray, xy[i].X - MarkerSize / 2 + s.ShadowOffset, top - MarkerSize / 2 + s.ShadowOffset, MarkerSize, MarkerSize);
                        using (var b = new SolidBrush(p.Color.IsEmpty ? color : p.Color))
                            g.FillEllipse(b, xy[i].X - MarkerSize / 2, top - MarkerSize / 2, MarkerSize, MarkerSize);
                        top -= MarkerSize / 2;
                    }
                    var text = PointLabel(s, p);
                    if (!string.IsNullOrEmpty(text))
                    {
                        var inner = g.Save();
                        g.ResetClip();
                        DrawLabel(g, s, text, xy[i].X, top - 1, plot);
                        g.Restore(inner);
                    }
                }
            }
            g.Restore(state);
        }
    }
}
