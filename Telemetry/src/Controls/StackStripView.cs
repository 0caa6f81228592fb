using System.Drawing;
using System.Windows.Forms;

namespace Telemetry
{
    /// <summary>
    /// Vertical stack of section buttons in the left panel. Clicking a button checks it and
    /// unchecks the others, so each view reads its selected section from the buttons' Checked.
    /// </summary>
    public class StackStripView : ToolStrip
    {
        private int _itemHeight = 40;

        public StackStripView()
        {
            LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            GripStyle = ToolStripGripStyle.Hidden;
            RenderMode = ToolStripRenderMode.Professional;
        }

        /// <summary>
        /// Height of one button, used by the hosts to size their scroll area.
        /// </summary>
        public int ItemHeight
        {
            get { return _itemHeight; }
            set { _itemHeight = value; }
        }

        /// <summary>
        /// Number of buttons that are shown and enabled.
        /// </summary>
        public int EnabledItemCount
        {
            get
            {
                int count = 0;
                foreach (ToolStripItem item in Items)
                {
                    if (item.Available && item.Enabled)
                        count++;
                }
                return count;
            }
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            ToolStripButton clicked = e.ClickedItem as ToolStripButton;
            if (clicked != null)
            {
                foreach (ToolStripItem item in Items)
                {
                    ToolStripButton button = item as ToolStripButton;
                    if (button != null && button != clicked)
                        button.Checked = false;
                }
                // CheckOnClick toggles the clicked button after or before this event, depending on
                // the runtime; checking it once the click is done keeps a section selected even
                // when it is clicked a second time.
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)delegate { clicked.Checked = true; });
                else
                    clicked.Checked = true;
            }
            base.OnItemClicked(e);
        }
    }
}
