// Stand-in for VBCustomTabControl.CustomTabControl (a custom-drawn tab control library, not served
// by any registry). The program sets only members every TabControl has (ItemSize, Padding,
// HotTrack, SelectedIndex, Selected/Deselecting...), so it is a TabControl that draws its own tab
// headers, with the selected tab in the window colour and bold.
using System.Drawing;
using System.Windows.Forms;

namespace VBCustomTabControl
{
    public class CustomTabControl : TabControl
    {
        public CustomTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            // An empty list: Mono's TabPage.ImageKey setter reads its tab control's ImageList.
            ImageList = new ImageList();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            TabPage page = TabPages[e.Index];
            bool selected = e.Index == SelectedIndex;
            Rectangle r = GetTabRect(e.Index);
            using (var back = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                e.Graphics.FillRectangle(back, r);
            using (var font = new Font(Font, selected ? FontStyle.Bold : FontStyle.Regular))
            {
                TextRenderer.DrawText(e.Graphics, page.Text, font, r, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
                    TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
            base.OnDrawItem(e);
        }
    }
}
