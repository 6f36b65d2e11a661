// Stand-in for the ZedGraph charting library (not served by any registry here).
// It keeps the curves and points it is given and paints the pane title and each
// curve as a plain polyline, scaled to its own points; no axes, ticks, legend or zoom.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ZedGraph
{
    public enum SymbolType { Circle, UserDefined }

    public enum AxisType { DateAsOrdinal }

    public class Label
    {
        public string Text { get; set; }
    }

    public class Scale
    {
        public bool MaxAuto { get; set; }
    }

    public class MajorGrid
    {
        public bool IsVisible { get; set; }
    }

    public class Axis
    {
        public Label Title = new Label();
        public AxisType Type { get; set; }
        public Scale Scale = new Scale();
        public MajorGrid MajorGrid = new MajorGrid();
        public bool IsVisible { get; set; }
    }

    public class Fill
    {
        public Fill(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// This stub keeps only color1 and ignores color2 and angle. ZedGraph's Fill with two
        /// colors and an angle paints a linear gradient between them.
        /// </summary>
        public Fill(Color color1, Color color2, float angle)
        {
            Color = color1;
        }

        public Color Color { get; set; }
        public bool IsScaled { get; set; }
    }

    public class Chart
    {
        public Fill Fill = new Fill(Color.White);
    }

    public class Symbol
    {
        public Fill Fill { get; set; }
        public SymbolType Type { get; set; }
        public GraphicsPath UserSymbol { get; set; }
    }

    public class PointPair
    {
        public double X;
        public double Y;
    }

    public class PointPairList
    {
        private readonly List<PointPair> points = new List<PointPair>();

        public void Add(double x, double y)
        {
            points.Add(new PointPair { X = x, Y = y });
        }

        public void Clear()
        {
            points.Clear();
        }

        public int Count
        {
            get { return points.Count; }
        }

        public PointPair this[int index]
        {
            get { return points[index]; }
        }
    }

    public class LineItem
    {
        public LineItem(PointPairList points, Color color, SymbolType type)
        {
            Points = points;
            Color = color;
            Symbol.Type = type;
        }

        public PointPairList Points { get; private set; }
        public Color Color { get; set; }
        public bool IsY2Axis { get; set; }
        public Symbol Symbol = new Symbol();
    }

    public struct XDate
    {
        private readonly double oaDate;

        public XDate(DateTime time)
        {
            oaDate = time.ToOADate();
        }

        public static explicit operator double(XDate date)
        {
            return date.oaDate;
        }
    }

    public class GraphPane
    {
        public Label Title = new Label();
        public Axis XAxis = new Axis();
        public Axis YAxis = new Axis();
        public Axis Y2Axis = new Axis();
        public List<LineItem> CurveList = new List<LineItem>();
        public List<object> GraphObjList = new List<object>();
        public Fill Fill = new Fill(Color.White);
        public Chart Chart = new Chart();

        public LineItem AddCurve(string label, PointPairList points, Color color, SymbolType type)
        {
            // The label argument is dropped here, whereas ZedGraph stores it as the curve's legend
            // label.
            LineItem curve = new LineItem(points, color, type);
            CurveList.Add(curve);
            return curve;
        }
    }

    public class ZedGraphControl : UserControl
    {
        public ZedGraphControl()
        {
            GraphPane = new GraphPane();
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public GraphPane GraphPane { get; set; }
        /// <summary>
        /// Setting IsShowVScrollBar has no effect in this stub, whereas ZedGraphControl shows a
        /// vertical scroll bar.
        /// </summary>
        public bool IsShowVScrollBar { get; set; }

        // The stand-in works out its scales while painting.
        public void AxisChange()
        {
        }

        // The stand-in has no zoom.
        public void ZoomOutAll(GraphPane pane)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(20, 30, Width - 40, Height - 50);
            e.Graphics.DrawString(GraphPane.Title.Text, Font, Brushes.Black, 20, 8);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            foreach (bool y2 in new[] { false, true })
            {
                List<LineItem> curves = GraphPane.CurveList.Where(c => c.IsY2Axis == y2 && c.Points.Count > 1).ToList();
                List<PointPair> all = curves.SelectMany(c => Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i])).ToList();
                if (all.Count == 0)
                {
                    continue;
                }
                double minX = all.Min(p => p.X), spanX = Math.Max(all.Max(p => p.X) - minX, 1e-9);
                double minY = all.Min(p => p.Y), spanY = Math.Max(all.Max(p => p.Y) - minY, 1e-9);
                foreach (LineItem curve in curves)
                {
                    PointF[] line = Enumerable.Range(0, curve.Points.Count).Select(i => new PointF(
                        (float)(area.Left + (curve.Points[i].X - minX) / spanX * area.Width),
                        (float)(area.Bottom - (curve.Points[i].Y - minY) / spanY * area.Height))).ToArray();
                    using (Pen pen = new Pen(curve.Color, 2))
                    {
                        e.Graphics.DrawLines(pen, line);
                    }
                }
            }
        }
    }
}
