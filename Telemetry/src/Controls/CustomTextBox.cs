using System.Drawing;
using System.Windows.Forms;

namespace Telemetry
{
    /// <summary>
    /// Text box of the parameter pages. A disabled box keeps a white background so that read-only
    /// values stay as readable as editable ones.
    /// </summary>
    public class CustomTextBox : TextBox
    {
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled)
                BackColor = Color.White;
        }
    }
}
