// Stand-in for Messir.Windows.Forms (the TabStrip library, not served by any registry): TabStrip,
// a ToolStrip whose TabStripButtons act as tabs, exactly one of them selected (Checked) at a time.
// Clicking a button selects it, raises SelectedTabChanged on the strip and then the button's Click.
// Only the members the program uses are here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Messir.Windows.Forms
{
    public class TabStrip : ToolStrip
    {
        private TabStripButton _selectedTab;

        public TabStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            RenderMode = ToolStripRenderMode.Professional;
        }

        /// <summary>Raised after SelectedTab has changed, by a click or by code.</summary>
        public event EventHandler SelectedTabChanged;

        /// <summary>The selected tab button (Checked); setting it unchecks every other one.</summary>
        public TabStripButton SelectedTab
        {
            get { return _selectedTab; }
            set
            {
                if (value != null && value.Owner != this && !Items.Contains(value))
                    throw new ArgumentException("The button is not on this TabStrip.", "value");
                bool changed = _selectedTab != value;
                _selectedTab = value;
                foreach (ToolStripItem item in Items)
                {
                    var b = item as TabStripButton;
                    if (b != null) b.Checked = b == value;
                }
                if (changed)
                {
                    Invalidate();
                    EventHandler h = SelectedTabChanged;
                    if (h != null) h(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            var b = e.Item as TabStripButton;
            if (b == null) return;
            if (_selectedTab == null && b.Checked) SelectedTab = b;
            else if (b != _selectedTab) b.Checked = false;
        }

        protected override void OnItemRemoved(ToolStripItemEventArgs e)
        {
            base.OnItemRemoved(e);
            if (e.Item == _selectedTab) SelectedTab = null;
        }
    }

    /// <summary>
    /// A tab of a TabStrip. It does not size itself to its text (the program sets Width as the
    /// strip is laid out); it is Checked while it is the strip's SelectedTab.
    /// </summary>
    public class TabStripButton : ToolStripButton
    {
        public TabStripButton()
        {
            AutoSize = false;
            Size = new Size(120, 26);
            CheckOnClick = false;
            DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }

        protected override void OnClick(EventArgs e)
        {
            var strip = Owner as TabStrip;
            if (strip != null) strip.SelectedTab = this;
            base.OnClick(e);
        }
    }
}
