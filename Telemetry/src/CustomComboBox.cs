/*
 * A drop-down list box that sizes its open list to fit its widest entry. Setting DataSource,
 * DisplayMember or ValueMember updates the base control and then recomputes the list width from
 * the current items, reading the display member by reflection when one is set. A separate public
 * method widens the list for data-row items by their ArchiveReadingName column, and the background
 * greys out while the control is disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Reflection;
using System.Data;
using System.ComponentModel;


namespace Telemetry
{
    class CustomComboBox : ComboBox
    {
        public CustomComboBox()
        {
            this.Font = new Font(this.Font.FontFamily, 12,FontStyle.Regular);
            this.ForeColor = Color.Black;
            this.Size = new Size(35, 35);
            // DropDownList lets the user pick only from the list, not type free text.
            this.DropDownStyle = ComboBoxStyle.DropDownList;

        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            if (this.Enabled)
                this.BackColor = Color.White;
            else
                this.BackColor = Color.FromArgb(238, 238, 238);
        }


        /// <summary>
        /// These hide rather than override the base members, so the width is recomputed only when
        /// they are set through a CustomComboBox reference; a plain ComboBox reference skips it.
        /// </summary>
        new public object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                DetermineDropDownWidth();
            }
        }

        new public string DisplayMember
        {
            get { return base.DisplayMember; }
            set
            {
                base.DisplayMember = value;
                DetermineDropDownWidth();
            }
        }

        [DefaultValue("")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        new public string ValueMember
        {
            get { return base.ValueMember; }
            set
            {
                base.ValueMember = value;
                DetermineDropDownWidth();
            }
        }

        public void SetMaxComBoxWidth()
        {
            // Starts from the current drop-down width, so this call can only widen the list, never
            // narrow it.
            int maxWidth = this.DropDownWidth;
            Graphics g = this.CreateGraphics();
            Font font = this.Font;

            // find out if scrollbar will appear, if yes then add the scrollbar width to dropdown width as well
            int vertScrollBarWidth = (this.Items.Count > this.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;

            int newWidth;
            // Each item is cast to DataRowView and must carry an ArchiveReadingName column.
            foreach (DataRowView s in Items)
            {
                newWidth = (int)g.MeasureString(s.Row["ArchiveReadingName"].ToString(), font).Width + vertScrollBarWidth;
                if (maxWidth < newWidth)
                {
                    maxWidth = newWidth;
                }
            }
            this.DropDownWidth = maxWidth;
        }


        private void DetermineDropDownWidth()
        {
            int widestStringSoFar = 0;
            string displayValue = null;

            foreach (object o in Items)
            {
                displayValue = null;
                Type T = o.GetType();
                // With no display member, the item's own ToString text is measured; otherwise the
                // named property is read by reflection, and if the item lacks it the value stays
                // null.
                if (DisplayMember.CompareTo("") == 0)
                {
                    displayValue = o.ToString();
                }
                else
                {
                    PropertyInfo TPropInfo;
                    TPropInfo = T.GetProperty(DisplayMember);
                    if (TPropInfo != null)
                        displayValue = TPropInfo.GetValue(o, null).ToString();

                }
                if (TextRenderer.MeasureText(displayValue, this.Font).Width > widestStringSoFar)
                    widestStringSoFar = TextRenderer.MeasureText(displayValue, this.Font).Width;

            }
            // Adds 15 pixels of margin, so a widest text of 120 gives a list 135 wide.
            DropDownWidth = widestStringSoFar + 15;
            // Windows never opens the list narrower than the box; Mono takes the width as given.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT && DropDownWidth < Width) DropDownWidth = Width;
        }

    }
}
