using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telemetry
{
    /// <summary>
    /// Base of the content controls that MainForm shows one at a time: Viewable shows the control
    /// docked to fill its parent, or hides it parked at the origin with a 100 by 100 size (the
    /// same rule as BaseArchiveUserControl and BaseParametersUserControl).
    /// </summary>
    public class BaseUserControl : UserControl
    {
        private bool _viewable = true;
        private Color _borderColor = Color.FromArgb(189, 148, 115);

        public virtual bool Viewable
        {
            get { return _viewable; }
            set
            {
                _viewable = value;
                if (_viewable)
                {
                    Dock = DockStyle.Fill;
                    Visible = true;
                }
                else
                {
                    Visible = false;
                    Location = new Point(0, 0);
                    Size = new Size(100, 100);
                }
            }
        }

        public Color BorderColorValue
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// One-pixel frame in the border colour, drawn after the base paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(_borderColor, 1))
            {
                e.Graphics.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }
    }
}
