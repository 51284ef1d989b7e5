// Stand-in for the NineRays.Win.Widgets controls (not served here): only the properties Monitor_2005 sets.
// Each control paints its value plainly.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NineRays.Win.Widgets
{
    /// <summary>Seven-segment display: shows its Text.</summary>
    public class DigitalLED : Control
    {
        public DigitalLED()
        {
            BackColor = Color.Black;
            ForeColor = Color.Lime;
            Font = new Font(FontFamily.GenericMonospace, 12, FontStyle.Bold);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            using (Brush b = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, b, 2, 2);
        }
    }

    /// <summary>Dot-matrix text panel.</summary>
    public class Matrix : DigitalLED
    {
        public bool ScrollText;
        public Matrix() { ForeColor = Color.Orange; }
    }

    /// <summary>A gauge with a value between 0 and Maximum, drawn as a bar with its number.</summary>
    public abstract class Gauge : Control
    {
        private float value;
        private float maximum = 100;
        public float NumberFrequency;
        public float LargeTickFrequency;
        public float SmallTickFrequency;

        protected Gauge() { BackColor = Color.WhiteSmoke; }

        public float Value { get { return value; } set { this.value = value; Invalidate(); } }
        public float Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }

        protected float Fraction { get { return maximum > 0 ? Math.Max(0, Math.Min(1, value / maximum)) : 0; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.FillRectangle(Brushes.SteelBlue, 2, Height - 14, (Width - 4) * Fraction, 10);
            g.DrawRectangle(Pens.Gray, 2, Height - 14, Width - 5, 10);
            g.DrawString(value + " / " + maximum + " " + Text, Font, Brushes.Black, 2, 2);
        }
    }

    public class Meter : Gauge { }

    public class CircularGauge : Gauge { }

    /// <summary>Thermometer with the texts of its scale.</summary>
    public class AdvancedThermometer : Gauge
    {
        public string[] Labels = new string[5];
    }

    /// <summary>A button painted with its face colour.</summary>
    public class MultimediaButton : Button
    {
        private Color faceColor = Color.GreenYellow;
        public Color HighlightColor = Color.LightGreen;

        public MultimediaButton() { BackColor = faceColor; }

        public Color FaceColor { get { return faceColor; } set { faceColor = value; BackColor = value; } }
    }
}
