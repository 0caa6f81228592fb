// Stand-in for Glass.GlassButton (the Glass button library, not served by any registry): a Button
// that paints a glossy face. The program sets only the members every Button has, so nothing beyond
// Button is added.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        public GlassButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The usual button face with a light sheen over its upper half.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width < 4 || Height < 4) return;
            var upper = new Rectangle(1, 1, Width - 3, (Height - 2) / 2);
            if (upper.Height <= 0) return;
            using (var brush = new LinearGradientBrush(upper, Color.FromArgb(Enabled ? 90 : 40, Color.White),
                       Color.FromArgb(10, Color.White), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, upper);
            }
        }
    }
}
