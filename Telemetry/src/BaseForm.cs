/*
 * Base form that centers itself over its owner when shown with manual positioning, and calls the
 * overridable ChangeResources hook on Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telemetry
{
    public partial class BaseForm : Form
    {
        public BaseForm()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (this.Owner!=null && this.StartPosition == FormStartPosition.Manual)
            {
                // Owner left 100, width 800, form width 200: left = 100 + 400 - 100 = 400.
                this.Location =
                    new Point(
                    this.Owner.Left + this.Owner.Width / 2 - this.Width / 2,
                    this.Owner.Top + this.Owner.Height / 2 - this.Height / 2);
            }
        }

        #region IResourceListener Members

        public virtual void ChangeResources()
        {
        }

        #endregion

        #region IDialog Members

        /// <summary>
        /// Handle the Load event of the BaseForm.
        /// </summary>
        private void BaseForm_Load(object sender, EventArgs e)
        {
            // Load fires before the form first appears, so overrides apply their resources early.
            this.ChangeResources();
        }
        #endregion

    }

}
