// Stand-in for the ZedGraph charting library (not served here): only the members Monitor_2005 calls.
// It holds curves, points and axes for real and draws them plainly: axes, grid, polylines and a legend.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
    public enum AxisType { Linear, Date }
    public enum DateUnit { Second }
    public enum SymbolType { Default }
    public enum AlignP { Inside }

    /// <summary>A date as a double: days since 30/12/1899 (OLE automation date).</summary>
    public struct XDate
    {
        private double xlDate;

        public XDate(double xlDate) { this.xlDate = xlDate; }
        public XDate(DateTime dateTime) { xlDate = dateTime.ToOADate(); }
        public XDate(int year, int month, int day, int hour, int minute, double second)
        {
            xlDate = new DateTime(year, month, day).AddHours(hour).AddMinutes(minute).AddSeconds(second).ToOADate();
        }

        public DateTime DateTime { get { return DateTime.FromOADate(xlDate); } }

        public static implicit operator double(XDate x) { return x.xlDate; }
    }

    public class FontSpec
    {
        public string Family = "Arial";
        public float Size = 10;
        public Color FontColor = Color.Black;
        public float Angle;

        public FontSpec() { }
        /// <summary>
        /// isBold, isItalic and isUnderline are ignored here, while ZedGraph keeps them and draws
        /// text with them.
        /// </summary>
        public FontSpec(string family, float size, Color color, bool isBold, bool isItalic, bool isUnderline)
        {
            Family = family;
            Size = size;
            FontColor = color;
        }

        /// <summary>
        /// Only family and size reach the font; Angle and FontColor are not applied here, unlike
        /// ZedGraph, which rotates and colours text by them.
        /// </summary>
        internal Font MakeFont() { return new Font(Family, Size); }
    }

    public class Fill
    {
        public Color Color;
        public Fill(Color color) { Color = color; }
    }

    public class Label
    {
        public string Text = "";
        public bool IsVisible = true;
        public FontSpec FontSpec = new FontSpec();
    }

    public class Legend
    {
        public FontSpec FontSpec = new FontSpec();
        public Fill Fill = new Fill(Color.White);
    }

    public class Chart
    {
        public Fill Fill = new Fill(Color.White);
        public RectangleF Rect;
    }

    public class MajorGrid
    {
        public bool IsVisible;
        public Color Color = Color.Gray;
        public bool IsZeroLine = true;
    }

    public class Tic
    {
        public bool IsOpposite = true;
        public bool IsInside = true;
    }

    public class Scale
    {
        public double Min;
        public double Max = 10;
        public double MajorStep;
        public DateUnit MajorUnit;
        public string Format = "g";
        public AlignP Align;
        public FontSpec FontSpec = new FontSpec();
        internal Axis owner;

        public bool IsDate { get { return owner.Type == AxisType.Date; } }

        internal string Text(double v)
        {
            if (IsDate)
                return DateTime.FromOADate(v).ToString(Format);
            return v.ToString("g4");
        }
    }

    public abstract class Axis
    {
        public Scale Scale = new Scale();
        public Label Title = new Label();
        public MajorGrid MajorGrid = new MajorGrid();
        public Tic MajorTic = new Tic();
        public Tic MinorTic = new Tic();
        public bool IsVisible = true;
        public Color Color = Color.Black;
        public AxisType Type = AxisType.Linear;

        protected Axis() { Scale.owner = this; }

        internal float ToPixel(double v, float low, float high)
        {
            double span = Scale.Max - Scale.Min;
            if (span == 0) span = 1;
            return (float)(low + (v - Scale.Min) / span * (high - low));
        }

        internal double FromPixel(float p, float low, float high)
        {
            return Scale.Min + (p - low) / (high - low) * (Scale.Max - Scale.Min);
        }
    }

    public class XAxis : Axis { }
    public class YAxis : Axis { }
    public class Y2Axis : Axis { public Y2Axis() { IsVisible = false; } }

    public class YAxisList : List<YAxis> { }
    public class Y2AxisList : List<Y2Axis> { }

    public class PointPair
    {
        public double X;
        public double Y;
        public PointPair(double x, double y) { X = x; Y = y; }
    }

    public class PointPairList : List<PointPair> { }

    public abstract class CurveItem
    {
        public PointPairList Points = new PointPairList();
        public bool IsY2Axis;
        public int YAxisIndex;
        public object Tag;
        public string Label;
        public Color Color;

        public int NPts { get { return Points.Count; } }
        public void AddPoint(double x, double y) { Points.Add(new PointPair(x, y)); }
        public void RemovePoint(int index) { Points.RemoveAt(index); }
        public void Clear() { Points.Clear(); }
    }

    public class LineItem : CurveItem { }

    public class CurveList : List<CurveItem> { }

    public class GraphPane
    {
        public Label Title = new Label();
        public XAxis XAxis = new XAxis();
        public YAxisList YAxisList = new YAxisList();
        public Y2AxisList Y2AxisList = new Y2AxisList();
        public CurveList CurveList = new CurveList();
        public Legend Legend = new Legend();
        public Chart Chart = new Chart();

        public GraphPane()
        {
            YAxisList.Add(new YAxis());
            Y2AxisList.Add(new Y2Axis());
        }

        public YAxis YAxis { get { return YAxisList[0]; } }
        public Y2Axis Y2Axis { get { return Y2AxisList[0]; } }

        /// <summary>
        /// symbolType is ignored and curves are drawn as plain lines, while ZedGraph also draws
        /// point symbols.
        /// </summary>
        public LineItem AddCurve(string label, PointPairList points, Color color, SymbolType symbolType)
        {
            LineItem curve = new LineItem();
            curve.Label = label;
            curve.Color = color;
            if (points != null) curve.Points = points;
            CurveList.Add(curve);
            return curve;
        }

        private Axis AxisOf(CurveItem c)
        {
            if (c.IsY2Axis) return Y2AxisList[Math.Min(c.YAxisIndex, Y2AxisList.Count - 1)];
            return YAxisList[Math.Min(c.YAxisIndex, YAxisList.Count - 1)];
        }

        /// <summary>Mouse point to the values of the X axis and of each Y and Y2 axis.</summary>
        public void ReverseTransform(PointF ptF, out double x, out double[] y, out double[] y2)
        {
            RectangleF r = Chart.Rect;
            x = XAxis.FromPixel(ptF.X, r.Left, r.Right);
            y = new double[YAxisList.Count];
            y2 = new double[Y2AxisList.Count];
            for (int i = 0; i < y.Length; i++) y[i] = YAxisList[i].FromPixel(ptF.Y, r.Bottom, r.Top);
            for (int i = 0; i < y2.Length; i++) y2[i] = Y2AxisList[i].FromPixel(ptF.Y, r.Bottom, r.Top);
        }

        internal void SetRect(Rectangle bounds)
        {
            // The margins are fixed at 50 pixels left and right, 10 at the top and 35 at the
            // bottom, while ZedGraph sizes them from the axis labels and titles.
            Chart.Rect = new RectangleF(bounds.Left + 50, bounds.Top + 10, Math.Max(bounds.Width - 100, 10), Math.Max(bounds.Height - 45, 10));
        }

        /// <summary>
        /// Tic settings, IsZeroLine, Scale.Align, Legend.Fill and the pane Title are stored but
        /// never read when drawing here, unlike ZedGraph.
        /// </summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            SetRect(bounds);
            RectangleF r = Chart.Rect;
            using (Brush b = new SolidBrush(Chart.Fill.Color)) g.FillRectangle(b, r);
            using (Pen grid = new Pen(XAxis.MajorGrid.Color) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            using (Font f = XAxis.Scale.FontSpec.MakeFont())
            {
                // Grid lines and labels always fall at quarters of each range; MajorStep and
                // MajorUnit are not used here, unlike ZedGraph.
                for (int i = 0; i <= 4; i++)
                {
                    double vx = XAxis.Scale.Min + (XAxis.Scale.Max - XAxis.Scale.Min) * i / 4;
                    float px = XAxis.ToPixel(vx, r.Left, r.Right);
                    if (XAxis.MajorGrid.IsVisible) g.DrawLine(grid, px, r.Top, px, r.Bottom);
                    g.DrawString(XAxis.Scale.Text(vx), f, Brushes.Black, px - 10, r.Bottom + 2);
                    float py = r.Bottom - r.Height * i / 4;
                    if (YAxis.MajorGrid.IsVisible) g.DrawLine(grid, r.Left, py, r.Right, py);
                    if (YAxis.IsVisible)
                        g.DrawString(YAxis.Scale.Text(YAxis.Scale.Min + (YAxis.Scale.Max - YAxis.Scale.Min) * i / 4), f, Brushes.Blue, bounds.Left + 2, py - 6);
                    if (Y2Axis.IsVisible)
                        g.DrawString(Y2Axis.Scale.Text(Y2Axis.Scale.Min + (Y2Axis.Scale.Max - Y2Axis.Scale.Min) * i / 4), f, Brushes.Red, r.Right + 2, py - 6);
                }
                if (XAxis.Title.IsVisible) g.DrawString(XAxis.Title.Text, f, Brushes.Black, r.Left + r.Width / 2, r.Bottom + 16);
            }
            g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
            Region clip = g.Clip;
            g.SetClip(r);
            float legendY = r.Top + 2;
            using (Font lf = Legend.FontSpec.MakeFont())
                foreach (CurveItem c in CurveList)
                {
                    Axis ya = AxisOf(c);
                    using (Pen pen = new Pen(c.Color, 1.5f))
                        for (int i = 1; i < c.Points.Count; i++)
                            g.DrawLine(pen,
                                XAxis.ToPixel(c.Points[i - 1].X, r.Left, r.Right), ya.ToPixel(c.Points[i - 1].Y, r.Bottom, r.Top),
                                XAxis.ToPixel(c.Points[i].X, r.Left, r.Right), ya.ToPixel(c.Points[i].Y, r.Bottom, r.Top));
                    using (Brush lb = new SolidBrush(c.Color)) g.DrawString(c.Label, lf, lb, r.Right - 120, legendY);
                    legendY += lf.Height;
                }
            g.Clip = clip;
        }
    }

    public class MasterPane
    {
        internal GraphPane pane;

        /// <summary>The pane whose chart rectangle holds the point, or null.</summary>
        public GraphPane FindChartRect(PointF mousePt)
        {
            return pane.Chart.Rect.Contains(mousePt) ? pane : null;
        }
    }

    public delegate bool ZedMouseEventHandler(ZedGraphControl sender, MouseEventArgs e);

    public class ZedGraphControl : UserControl
    {
        private GraphPane graphPane = new GraphPane();
        private MasterPane masterPane = new MasterPane();

        public event ZedMouseEventHandler MouseMoveEvent;

        public ZedGraphControl()
        {
            masterPane.pane = graphPane;
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public GraphPane GraphPane { get { return graphPane; } }
        public MasterPane MasterPane { get { return masterPane; } }

        /// <summary>Computes the chart rectangle for the present size and repaints.</summary>
        public void AxisChange()
        {
            graphPane.SetRect(ClientRectangle);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            graphPane.Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (MouseMoveEvent != null) MouseMoveEvent(this, e);
        }
    }
}
