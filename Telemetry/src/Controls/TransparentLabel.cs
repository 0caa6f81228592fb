using System.Drawing;
using System.Windows.Forms;

namespace Telemetry
{
    /// <summary>
    /// Label whose background lets the parent show through, so labels sit on coloured panels and
    /// group boxes without a grey box around the text.
    /// </summary>
    public class TransparentLabel : Label
    {
        public TransparentLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
