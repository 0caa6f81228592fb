/*
 * Supports call-map grids and wake-up rows for the device communication control. Two helpers walk
 * a control tree to collect descendants of a given type. The grid handlers cap how many rows users
 * can add, check IP:port text in some cells, and clear a row's error text after editing ends.
 * CreateWakeUpCTRRowsFromClass rebuilds _wakeUpCTRTimers from one node of a parameter tree,
 * turning flag bits into two icons and a text label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Entity;
using GarvoTo;
using Core.Common;
using Telemetry.Properties;
using BLL;
using NLog;
using Logger = NLog.Logger;
using Microsoft.Win32;
using System.CodeDom.Compiler;
using System.Threading;
using Utility = Telemetry.Classes.Utility;


namespace Telemetry
{
    public partial class DeviceCommunicationUserControl : BaseParametersUserControl
    {
        /// <summary>
        /// Recursively collects the container's descendants whose runtime type equals type exactly,
        /// so subclasses are skipped; the container itself is never included, and deeper
        /// descendants come before direct children.
        /// </summary>
        public IEnumerable<Control> GetAll(Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAll(ctrl, type))
                                      .Concat(controls).Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Uses "is", so subclasses of DataGridView also count; each control's descendants are
        /// added before the control itself.
        /// </summary>
        private IEnumerable<Control> GetAllDataGridView(Control container)
        {
            List<Control> controlList = new List<Control>();

            foreach (Control c in container.Controls)
            {
                controlList.AddRange(GetAllDataGridView(c));
                if (c is DataGridView)
                    controlList.Add(c);
            }
            return controlList;

        }

        private void SetAllowUserToAddRows(DataGridView dgv)
        {
            // Rows.Count includes the new-row placeholder while one is shown, so five data rows
            // plus the placeholder give six and switch adding off; deleting a row brings the count
            // back to five or fewer and switches it on again.
            dgv.AllowUserToAddRows = dgv.Rows.Count <= 5;
        }

        private void callmapDataGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            SetAllowUserToAddRows((DataGridView)sender);

        }
        private void callmapDataGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            SetAllowUserToAddRows((DataGridView)sender);
        }

        private void callmapDataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var senderGrid = sender as DataGridView;

            // Skips the placeholder row so an empty new row never blocks navigation.
            if (senderGrid.Rows[e.RowIndex].IsNewRow) return; // pridava novy radek nebudem validovat 

            string IPstr = e.FormattedValue.ToString();
            string[] strParts = IPstr.Split(':');

            // An empty value in a cell still being edited is accepted without checks.
            if (string.IsNullOrEmpty(e.FormattedValue.ToString()) && senderGrid[e.ColumnIndex, e.RowIndex].IsInEditMode) return;

            // radok komunikacie 
            DataGridViewCell dgvc = senderGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Only text cells are checked, and only in rows whose first cell converts to 2; a null
            // first cell converts to 0 and is skipped.
            if ( dgvc.GetType() == typeof(DataGridViewTextBoxCell)  &&  Convert.ToInt32(senderGrid.Rows[e.RowIndex].Cells[0].Value)==2)
            {
                // Only the text before the first colon is checked as an IP address.
                if (!Utility.isValid_IP(strParts.GetValue(0).ToString()))
                {
                    senderGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                    senderGrid.Rows[e.RowIndex].ErrorText = "IP address is not in valid format...";
                    e.Cancel = true;
                }

                else
                {
                    // Without a colon there is no port to check, so an address alone is accepted.
                    if (strParts.Length < 2) return;
                    if (!Utility.IsValidPort(strParts.GetValue(1).ToString()))
                    {
                        senderGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                        senderGrid.Rows[e.RowIndex].ErrorText = "Port is not in valid format...should be between 0 - 65535";
                        e.Cancel = true;
                    }
                }
            }
        }


        /// <summary>
        /// Clears any error set during validation once editing actually ends.
        /// </summary>
        private void callmapDataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).Rows[e.RowIndex].ErrorText = String.Empty;
        }


        public void CreateWakeUpCTRRowsFromClass(GarvoTo.PARAM.TreeStructure tr)
        {
            // Each call replaces the list, so earlier rows are dropped.
            _wakeUpCTRTimers = new BindingList<Timer>();

            _radkyOkenWakeUpCTR = null;
            int _pocetRadkuOkenWUC = 0;
            // If the node is missing, the count stays 0 and the list stays empty.
            if (TreeStructureService.GetNodeStructure(tr.Nodes, 48, 32) != null)
            {
                _pocetRadkuOkenWUC = System.Convert.ToInt32(((GarvoTo.PARAM.OKNODATA)TreeStructureService.GetNodeStructure(tr.Nodes, 48, 32).Tag).PocetRadkuOken);
                _radkyOkenWakeUpCTR = ((GarvoTo.PARAM.OKNODATA)TreeStructureService.GetNodeStructure(tr.Nodes, 48, 32).Tag).RadkyOken;
            }

            for (int i = 0; i < _pocetRadkuOkenWUC; i++)
            {
                // Builds at most eight rows, even when the stored count is larger.
                if (i >= 8) {
                    return;
                }

                Image iro1, iro2;
                string txt;

                if (!System.Convert.ToBoolean(_radkyOkenWakeUpCTR[i].flags & 32))

                    iro1 = Resources.tick16;
                else

                    iro1 = Resources.stop16;

                if (!System.Convert.ToBoolean(_radkyOkenWakeUpCTR[i].flags & 16))
                    iro2 = Resources.tick16;
                else
                    iro2 = Resources.stop16;

                // The lowest three bits index occursTypeName; for example, flags 49 sets bits 32
                // and 16, giving two stop icons and index 1.
                txt = occursTypeName[_radkyOkenWakeUpCTR[i].flags & 7];

                _wakeUpCTRTimers.Add(new Timer(iro1, txt, iro2));
            }
        }


        /// <summary>
        /// Handling this event stops the grid from showing its default error dialog; the event
        /// details are only read into locals.
        /// </summary>
        private void callmapDataGridProfile_1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            var columnIndex = e.ColumnIndex;
            var context = e.Context;
            var exception = e.Exception;
            var rowIndex = e.RowIndex;
        }
    }
}
