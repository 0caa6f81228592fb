using System;
using System.Collections;
using System.Windows.Forms;
using GarvoTo.Properties;

namespace Telemetry
{
    /// <summary>
    /// Small window beside an archive that lists the decoded status of the selected record, one
    /// state per row. Closing it only hides it, so the archive can show it again.
    /// </summary>
    public partial class DecodedStatusForm : BaseForm
    {
        public DecodedStatusForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the list with the given decoded states; null empties it.
        /// </summary>
        public void FillStatusDataGridView(IEnumerable decodedStatus)
        {
            statusDataGridView.Rows.Clear();
            if (decodedStatus == null) return;
            foreach (object state in decodedStatus)
            {
                if (state != null)
                    statusDataGridView.Rows.Add(state.ToString());
            }
        }

        private void DecodedStatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        public override void ChangeResources()
        {
            statusColumn.HeaderText = Resources.DecodeStatusText;
        }
    }
}
