// Stand-in for BSE.Windows.Forms (the XPanderPanel / XPanderPanelList panel library, not served by
// any registry): a panel with a caption bar that expands and collapses, a list that stacks such
// panels like an accordion, and the colour and style types the program sets. Only the members the
// program uses are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>Where panel colours come from: Custom uses the panel's CustomColors.</summary>
    public enum ColorScheme
    {
        Professional = 0,
        Custom
    }

    /// <summary>How the captions of a list's panels are drawn.</summary>
    public enum CaptionStyle
    {
        Normal = 0,
        Flat
    }

    /// <summary>Named by the program only in a using alias; it has no members.</summary>
    public sealed class Index
    {
        private Index() { }
    }

    /// <summary>Colours of an XPanderPanel used when its ColorScheme is Custom.</summary>
    public class XPanderPanelColors
    {
        public XPanderPanelColors()
        {
            BackColor = SystemColors.Control;
            BorderColor = SystemColors.ControlDark;
            InnerBorderColor = Color.White;
            CaptionGradientBegin = CaptionGradientMiddle = CaptionGradientEnd = SystemColors.ControlLight;
            CaptionCheckedGradientBegin = CaptionCheckedGradientMiddle = CaptionCheckedGradientEnd = SystemColors.ControlLight;
            CaptionPressedGradientBegin = CaptionPressedGradientMiddle = CaptionPressedGradientEnd = SystemColors.ControlDark;
            CaptionSelectedGradientBegin = CaptionSelectedGradientMiddle = CaptionSelectedGradientEnd = SystemColors.GradientInactiveCaption;
            FlatCaptionGradientBegin = FlatCaptionGradientEnd = SystemColors.Control;
            CaptionText = CaptionSelectedText = SystemColors.ControlText;
            CaptionCloseIcon = CaptionExpandIcon = SystemColors.ControlText;
        }

        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color CaptionCheckedGradientBegin { get; set; }
        public Color CaptionCheckedGradientEnd { get; set; }
        public Color CaptionCheckedGradientMiddle { get; set; }
        public Color CaptionCloseIcon { get; set; }
        public Color CaptionExpandIcon { get; set; }
        public Color CaptionGradientBegin { get; set; }
        public Color CaptionGradientEnd { get; set; }
        public Color CaptionGradientMiddle { get; set; }
        public Color CaptionPressedGradientBegin { get; set; }
        public Color CaptionPressedGradientEnd { get; set; }
        public Color CaptionPressedGradientMiddle { get; set; }
        public Color CaptionSelectedGradientBegin { get; set; }
        public Color CaptionSelectedGradientEnd { get; set; }
        public Color CaptionSelectedGradientMiddle { get; set; }
        public Color CaptionSelectedText { get; set; }
        public Color CaptionText { get; set; }
        public Color FlatCaptionGradientBegin { get; set; }
        public Color FlatCaptionGradientEnd { get; set; }
    }

    /// <summary>Colours a list hands to its panels; null leaves each panel its own.</summary>
    public class PanelColors
    {
    }

    /// <summary>
    /// A panel with a caption bar of CaptionHeight on top. Clicking the caption toggles Expand;
    /// collapsed, the panel is only as high as its caption, so its children (laid out below the
    /// caption) are hidden by it.
    /// </summary>
    public class XPanderPanel : Panel
    {
        private readonly XPanderPanelColors _customColors = new XPanderPanelColors();
        private Font _captionFont;
        private int _captionHeight = 25;
        private bool _expand;
        private bool _hover;
        private int _expandedHeight;

        public XPanderPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Font CaptionFont
        {
            get { return _captionFont ?? Font; }
            set { _captionFont = value; Invalidate(); }
        }

        public int CaptionHeight
        {
            get { return _captionHeight; }
            set
            {
                _captionHeight = Math.Max(1, value);
                PerformLayout();
                Invalidate();
            }
        }

        public ColorScheme ColorScheme { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public XPanderPanelColors CustomColors
        {
            get { return _customColors; }
        }

        /// <summary>Whether the panel shows its content (true) or only its caption (false).</summary>
        public bool Expand
        {
            get { return _expand; }
            set
            {
                if (_expand == value) return;
                _expand = value;
                XPanderPanelList list = Parent as XPanderPanelList;
                if (list != null)
                {
                    list.OnPanelExpandChanged(this);
                }
                else if (IsHandleCreated || Height > 0)
                {
                    // On its own the panel grows back to the height it had when it was collapsed.
                    if (!value)
                    {
                        _expandedHeight = Height;
                        Height = _captionHeight;
                    }
                    else if (_expandedHeight > _captionHeight)
                    {
                        Height = _expandedHeight;
                    }
                }
                PerformLayout();
                Invalidate();
            }
        }

        public Image Image { get; set; }
        /// <summary>
        /// This stub stores these three tooltip texts and never reads them, so no tooltip appears
        /// over the caption icons, where the library shows them.
        /// </summary>
        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        internal CaptionStyle CaptionStyle { get; set; }

        /// <summary>The area below the caption, where docked children go.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                return new Rectangle(1, _captionHeight, Math.Max(0, Width - 2),
                    Math.Max(0, Height - _captionHeight - 1));
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < _captionHeight)
                Expand = !Expand;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool hover = e.Y < _captionHeight;
            if (hover != _hover) { _hover = hover; Invalidate(new Rectangle(0, 0, Width, _captionHeight)); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hover) { _hover = false; Invalidate(new Rectangle(0, 0, Width, _captionHeight)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool custom = ColorScheme == ColorScheme.Custom;
            XPanderPanelColors colors = custom ? _customColors : new XPanderPanelColors();

            Color back = colors.BackColor.A == 0 ? (Parent != null ? Parent.BackColor : SystemColors.Control) : colors.BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);

            var caption = new Rectangle(0, 0, Width, _captionHeight);
            if (caption.Width > 0 && caption.Height > 0)
            {
                Color begin, end;
                if (CaptionStyle == CaptionStyle.Flat)
                {
                    begin = colors.FlatCaptionGradientBegin;
                    end = colors.FlatCaptionGradientEnd;
                }
                else if (_hover)
                {
                    begin = colors.CaptionSelectedGradientBegin;
                    end = colors.CaptionSelectedGradientEnd;
                }
                else if (_expand)
                {
                    begin = colors.CaptionCheckedGradientBegin;
                    end = colors.CaptionCheckedGradientEnd;
                }
                else
                {
                    begin = colors.CaptionGradientBegin;
                    end = colors.CaptionGradientEnd;
                }
                using (var brush = new LinearGradientBrush(caption, begin, end, LinearGradientMode.Vertical))
                    g.FillRectangle(brush, caption);

                int x = 6;
                if (Image != null)
                {
                    int h = Math.Min(Image.Height, _captionHeight - 4);
                    g.DrawImage(Image, new Rectangle(x, (_captionHeight - h) / 2, h, h));
                    x += h + 4;
                }
                var textRect = new Rectangle(x, 0, Math.Max(0, Width - x - 24), _captionHeight);
                TextRenderer.DrawText(g, Text, CaptionFont, textRect, _hover ? colors.CaptionSelectedText : colors.CaptionText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);

                // Expand arrow: down when collapsed, up when expanded.
                int cx = Width - 14, cy = _captionHeight / 2;
                Point[] arrow = _expand
                    ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                    : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
                using (var ab = new SolidBrush(colors.CaptionExpandIcon)) g.FillPolygon(ab, arrow);
            }

            using (var pen = new Pen(colors.BorderColor))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            if (_captionHeight > 2)
                using (var inner = new Pen(colors.InnerBorderColor))
                    g.DrawLine(inner, 1, 1, Width - 2, 1);
        }
    }

    /// <summary>
    /// Stacks its XPanderPanels from top to bottom in the order they were added. At most one is
    /// expanded: it takes the height the collapsed captions leave; expanding one collapses the
    /// others.
    /// </summary>
    public class XPanderPanelList : Panel
    {
        private CaptionStyle _captionStyle;

        public XPanderPanelList()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            GradientBackground = SystemColors.Control;
        }

        public CaptionStyle CaptionStyle
        {
            get { return _captionStyle; }
            set
            {
                _captionStyle = value;
                foreach (Control c in Controls)
                {
                    var p = c as XPanderPanel;
                    if (p != null) { p.CaptionStyle = value; p.Invalidate(); }
                }
            }
        }

        /// <summary>
        /// The list's ColorScheme and PanelColors are only stored: no code here passes them on to
        /// the panels, so each XPanderPanel keeps its own ColorScheme and CustomColors, whereas the
        /// library hands them to the panels of the list.
        /// </summary>
        public ColorScheme ColorScheme { get; set; }
        public Color GradientBackground { get; set; }
        public PanelColors PanelColors { get; set; }
        public bool ShowGradientBackground { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var panel = e.Control as XPanderPanel;
            if (panel != null)
            {
                // The list's CaptionStyle is copied to a panel only when the panel is added or
                // when the list's CaptionStyle is set, so a panel's own value can be overwritten
                // at either point.
                panel.CaptionStyle = _captionStyle;
                if (panel.Expand) OnPanelExpandChanged(panel);
            }
            PerformLayout();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            PerformLayout();
        }

        internal void OnPanelExpandChanged(XPanderPanel panel)
        {
            if (panel.Expand)
            {
                foreach (Control c in Controls)
                {
                    var other = c as XPanderPanel;
                    if (other != null && other != panel && other.Expand) other.Expand = false;
                }
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            int captions = 0;
            XPanderPanel expanded = null;
            foreach (Control c in Controls)
            {
                var p = c as XPanderPanel;
                // Before the handle exists, hidden panels still count toward the caption heights
                // and get bounds, because Visible can read false until the list is shown.
                if (p == null || !p.Visible && IsHandleCreated) continue;
                captions += p.CaptionHeight;
                if (p.Expand && expanded == null) expanded = p;
            }
            int y = area.Top;
            foreach (Control c in Controls)
            {
                var p = c as XPanderPanel;
                if (p == null || !p.Visible && IsHandleCreated) continue;
                int h = p.CaptionHeight;
                // Example: list area 300 high, three panels with 25-high captions, the second
                // expanded: captions = 75, so the expanded one gets 300 - 50 = 250 and sits at y =
                // 25; it never drops below its own caption height.
                if (p == expanded) h = Math.Max(p.CaptionHeight, area.Height - (captions - p.CaptionHeight));
                p.Dock = DockStyle.None;
                p.Anchor = AnchorStyles.None;
                p.SetBounds(area.Left, y, area.Width, h);
                y += h;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ShowGradientBackground && Width > 0 && Height > 0)
            {
                using (var brush = new LinearGradientBrush(ClientRectangle, BackColor, GradientBackground, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            else
            {
                base.OnPaintBackground(e);
            }
        }
    }
}
