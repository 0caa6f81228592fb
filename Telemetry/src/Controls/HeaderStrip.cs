/*
 * A section title strip whose look is set by two colours and a size style. The constructor
 * installs a private renderer that keeps a reference to this strip. That renderer reads the
 * resolved colours at each paint, so any change after a repaint shows at once. Setting a colour
 * invalidates the strip. Setting the style changes its height, font and text colour.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telemetry
{
    /// <summary>
    /// Title strip of a section: a ToolStrip painted with a vertical gradient from
    /// StartHeaderColor to EndHeaderColor. An empty colour falls back to the section's default
    /// blue. HeaderStyle Small gives the thin strip used under a page title.
    /// </summary>
    public class HeaderStrip : ToolStrip
    {
        private Color _startHeaderColor = Color.Empty;
        private Color _endHeaderColor = Color.Empty;
        private AreaHeaderStyle _headerStyle = AreaHeaderStyle.Large;

        public HeaderStrip()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
            AutoSize = false;
            Renderer = new HeaderStripRenderer(this);
            // Applies the default Large style so a new strip already has its height and font.
            SetHeaderStyle();
        }

        public Color StartHeaderColor
        {
            get { return _startHeaderColor; }
            // Invalidate forces a repaint, so the gradient is redrawn with the new colour.
            set { _startHeaderColor = value; Invalidate(); }
        }

        public Color EndHeaderColor
        {
            get { return _endHeaderColor; }
            set { _endHeaderColor = value; Invalidate(); }
        }

        public AreaHeaderStyle HeaderStyle
        {
            get { return _headerStyle; }
            set
            {
                _headerStyle = value;
                SetHeaderStyle();
            }
        }

        private void SetHeaderStyle()
        {
            // Any style other than Large takes the smaller, black-text branch.
            if (_headerStyle == AreaHeaderStyle.Large)
            {
                Height = 26;
                Font = new Font("Microsoft Sans Serif", 11.75F, FontStyle.Bold);
                ForeColor = Color.White;
            }
            else
            {
                Height = 22;
                Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
                ForeColor = Color.Black;
            }
        }

        private Color StartColor
        {
            // Resolved when painted, so setting a colour back to Color.Empty restores the default
            // blue.
            get { return _startHeaderColor.IsEmpty ? Color.FromArgb(118, 160, 210) : _startHeaderColor; }
        }

        private Color EndColor
        {
            get { return _endHeaderColor.IsEmpty ? Color.FromArgb(167, 186, 209) : _endHeaderColor; }
        }

        private class HeaderStripRenderer : ToolStripProfessionalRenderer
        {
            private readonly HeaderStrip _owner;

            public HeaderStripRenderer(HeaderStrip owner)
            {
                _owner = owner;
                // Square edges let the gradient reach the corners.
                RoundedEdges = false;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                Rectangle r = new Rectangle(Point.Empty, e.ToolStrip.Size);
                // A gradient brush cannot be built from an empty rectangle, so a zero-sized strip
                // is not painted.
                if (r.Width <= 0 || r.Height <= 0) return;
                using (LinearGradientBrush b = new LinearGradientBrush(r, _owner.StartColor, _owner.EndColor, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(b, r);
                }
            }

            /// <summary>
            /// Left empty so no border line is drawn over the gradient.
            /// </summary>
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
            }
        }
    }
}
