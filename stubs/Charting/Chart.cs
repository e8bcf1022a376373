/*
 * Stand-in for the chart control of System.Windows.Forms.DataVisualization, used where that
 * assembly cannot be had (Mono's build throws on ChartAreas.Add and Series.Add). Only the members
 * that UC_ADC and its designer use; it draws the enabled series as lines over their X range, with
 * a legend.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }
    public enum ChartValueType { Auto, DateTime }
    public enum ChartDashStyle { NotSet, Solid }

    public class Grid { public Color LineColor { get; set; } }
    public class LabelStyle { public string Format { get; set; } }
    public class Cursor { public bool IsUserEnabled { get; set; } public bool IsUserSelectionEnabled { get; set; } }
    public class ChartArea3DStyle { public bool Enable3D { get; set; } }

    public class AxisScaleView
    {
        public void ZoomReset(int numberOfViews) { }
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class Legend
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Title { }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        internal Control Owner;

        public int AddXY(object xValue, double yValue)
        {
            double x = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue);
            Add(new DataPoint { XValue = x, YValues = new[] { yValue } });
            Owner?.Invalidate();
            return Count - 1;
        }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public bool Enabled { get; set; } = true;
        public bool IsValueShownAsLabel { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : List<Series>
    {
        readonly Control _owner;

        internal SeriesCollection(Control owner) { _owner = owner; }

        public new void Add(Series series)
        {
            series.Points.Owner = _owner;
            base.Add(series);
            _owner.Invalidate();
        }

        public Series Add(string name)
        {
            var series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series = new SeriesCollection(this);
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; }
        public List<Title> Titles { get; } = new List<Title>();
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var plot = new Rectangle(40, 10, Math.Max(1, Width - 160), Math.Max(1, Height - 30));
            using (var border = new Pen(BorderlineColor.IsEmpty ? Color.Gray : BorderlineColor))
                g.DrawRectangle(border, plot);

            // All enabled series share one plot whatever their ChartArea, unlike the real control.
            // The area's axes, grids, cursors and label formats, the X value type and the titles
            // never change the drawing.
            var shown = Series.Where(s => s.Enabled).ToList();
            var points = shown.SelectMany(s => s.Points).ToList();
            if (points.Count > 0)
            {
                double xMin = points.Min(p => p.XValue), xMax = points.Max(p => p.XValue);
                double yMin = points.Min(p => p.YValues[0]), yMax = points.Max(p => p.YValues[0]);
                if (xMax == xMin) xMax = xMin + 1;
                if (yMax == yMin) yMax = yMin + 1;
                g.DrawString(yMax.ToString("0.###"), Font, Brushes.Black, 0, plot.Top);
                g.DrawString(yMin.ToString("0.###"), Font, Brushes.Black, 0, plot.Bottom - Font.Height);
                foreach (var s in shown)
                {
                    var line = s.Points.Select(p => new PointF(
                        plot.Left + (float)((p.XValue - xMin) / (xMax - xMin) * plot.Width),
                        plot.Bottom - (float)((p.YValues[0] - yMin) / (yMax - yMin) * plot.Height))).ToArray();
                    using (var pen = new Pen(s.Color.IsEmpty ? Color.Black : s.Color, 2))
                    {
                        if (line.Length > 1) g.DrawLines(pen, line);
                        else if (line.Length == 1) g.DrawEllipse(pen, line[0].X - 2, line[0].Y - 2, 4, 4);
                    }
                    // Only the last point gets a value label here, while the real control labels
                    // every point when IsValueShownAsLabel is set.
                    if (s.IsValueShownAsLabel && s.Points.Count > 0)
                        g.DrawString(s.Points.Last().YValues[0].ToString(), Font, Brushes.Black, line.Last());
                }
            }

            if (Legends.Count > 0 && Legends[0].Enabled)
            {
                int y = plot.Top;
                // Every series goes into the first legend whatever its Legend property names,
                // unlike the real control, which places each series in the legend it names.
                foreach (var s in Series)
                {
                    using (var brush = new SolidBrush(s.Color.IsEmpty ? Color.Black : s.Color))
                        g.FillRectangle(brush, plot.Right + 8, y + 3, 12, 8);
                    g.DrawString(s.Name, Font, s.Enabled ? Brushes.Black : Brushes.Gray, plot.Right + 24, y);
                    y += Font.Height + 2;
                }
            }
        }
    }
}
