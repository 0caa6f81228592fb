/*
 * A base WinForms control for archive views. It stores which archive sub-command to read and which
 * database archive that maps to. It offers empty virtual hooks for subclasses, and on Windows it
 * draws a one-pixel border over its own painting. Viewable switches the control between filling
 * its parent and being hidden at a fixed small size. The static GetArchiveReadingList builds the
 * reading-option table: two rows when reading from a file and four otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GarvoTo.Communication;
using System.Runtime.InteropServices;

namespace Telemetry
{
    public class BaseArchiveUserControl : UserControl
    {
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        internal static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hRgn, int flags);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        #region component defines
        private System.ComponentModel.IContainer components = null;
        #endregion component defines

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseArchiveUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "BaseArchiveUserControl";
            this.Size = new System.Drawing.Size(0, 0);
            this.ResumeLayout(false);

        }

        public BaseArchiveUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Border colour read by OnPaint; the setter only stores it, so a new colour shows on the
        /// next repaint.
        /// </summary>
        private Color borderColor = Color.FromArgb(189, 148, 115);

        public Color BorderColorValue
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
            }
        }

        private bool _viewable = true;
        /// <summary>
        /// True docks the control to fill its parent and shows it; false hides it, moves it to the
        /// origin and sets it to 100x100, while leaving Dock as it was.
        /// </summary>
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

        /// <summary>
        /// Empty here; subclasses override it to show or hide their own grid.
        /// </summary>
        public virtual void DataGridView1Visible(bool visible)
        {
        }

        /// <summary>
        /// Empty here; subclasses override it to show or hide their export controls.
        /// </summary>
        public virtual void ExportControlsVisible(bool visible)
        {
        }

        public SUB_COMMAND ArchiveToReadName { get; set; }
        public ARCHIVES DatabaseArchiveName { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            IntPtr hWnd = Handle;
            IntPtr hrgn = IntPtr.Zero;
            const int f = (0x1 | 0x2 | 0x400);
            // The border is drawn through a device context from GetDCEx instead of e.Graphics,
            // after base painting so it lies on top.
            // Mono has no User32.dll: there the frame drawn through GetDCEx is left out.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // The device context from GetDCEx must be returned with ReleaseDC below.
            IntPtr hDC = GetDCEx(hWnd, hrgn, f);

            using (Graphics g = Graphics.FromHdc(hDC))
            {
                // Width-1 and Height-1 keep the right and bottom edges inside the control: at
                // 200x100 the frame runs from (0,0) to (199,99).
                Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                Pen p = new Pen(borderColor, 1);
                g.DrawRectangle(p, r);
            }
            // Runs after the using block, so the Graphics built on hDC is disposed before the
            // context is released.
            ReleaseDC(hWnd, hDC);
        }


        public virtual void SetResources() { }

        public string GetLocalizedRecordsType(SUB_COMMAND sc)
        {
            // Gives an empty string for every sub-command passed in.
            return "";
        }

        /// <summary>
        /// Hands the clicked link's LinkData string to Process.Start.
        /// </summary>
        protected void exportResultValueLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Navigate to a URL.
            System.Diagnostics.Process.Start(e.Link.LinkData as string);
        }

        /// <summary>
        /// With fromFile true, returns "from" (value 0) and "whole" (1); with false, it also adds
        /// "last month" (3) and "new records" (2).
        /// </summary>
        public static DataTable GetArchiveReadingList(bool fromFile)
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("ArchiveReadingName", typeof(string)));
            table.Columns.Add(new DataColumn("ArchiveReadingValue", typeof(int)));
                // Rows 0 and 1 are needed in both cases, so they are created before the branch.
                table.Rows.Add(table.NewRow());
                table.Rows.Add(table.NewRow());
            if (!fromFile)
            {
                table.Rows.Add(table.NewRow());
                table.Rows.Add(table.NewRow());
            }
            table.Rows[0][0] = GarvoTo.Properties.Resources.readArchiveFrom;
            table.Rows[0][1] = 0;
            table.Rows[1][0] = GarvoTo.Properties.Resources.readWholeArchive;
            table.Rows[1][1] = 1;
            if (fromFile)
            {
                return table;
            }

            // Row 2 gets value 3 and row 3 gets value 2, so a row's position does not give its
            // value.
            table.Rows[2][0] = GarvoTo.Properties.Resources.readLastMonthFromArchive;
            table.Rows[2][1] = 3;
            table.Rows[3][0] = GarvoTo.Properties.Resources.readArchiveNewRecords;
            table.Rows[3][1] = 2;

            return table;
        }
    }
}
