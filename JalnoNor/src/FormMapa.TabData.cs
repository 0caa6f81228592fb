/*
 * Fills one tab's grid from the database table that matches the current DeviceType, keeping only
 * the rows that belong to that tab and sorting them by ID.
 */
using GarvoTo;
using System.Linq;
using System.Windows.Forms;

namespace JalnoNor
{
    public partial class Views
    {
        public partial class FormMapa : Form
        {
            private void LoadTabData(int tab)
            {
                dataGridViews[tab].AllowUserToAddRows = true;
                dataGridViews[tab].AllowUserToAddRows = false;
                // If DeviceType matches none of these cases, the grid keeps whatever DataSource it
                // already had.
                switch (DeviceType)
                {
                    case 48:
                        {
                            // This case has no tab filter, so every tab that loads it shows the
                            // whole table.
                            dataGridViews[tab].DataSource = dbContext.OKNO.OrderBy(v => v.ID);
                            break;
                        }
                    case 67:
                        {
                            // Here the group number itself equals the tab index, so each tab holds
                            // exactly one group.
                            dataGridViews[tab].DataSource = dbContext.OKNO_TARIF.Where(v => v.IdGroup == tab).OrderBy(v => v.ID);
                            break;
                        }
                    case 91:
                        {
                            dataGridViews[tab].DataSource = dbContext.PRISTROJ_MODBUS.Where(v => v.IdGroup == tab).OrderBy(v => v.ID);
                            break;
                        }
                    case 95:
                        {
                            // Dividing by 32 gives each tab a block of 32 groups: with an integer
                            // IdGroup, 40/32 is 1, so group 40 appears on tab 1.
                            dataGridViews[tab].DataSource = dbContext.QUICK_BUTTON.Where(v => v.IdGroup/32 == tab).OrderBy(v => v.ID);
                            // Tab captions count from one, so tab 0 is labelled "Tab1".
                            tabControl1.TabPages[tab].Text = "Tab" + (tab+1).ToString();
                            break;
                        }
                    case 90:
                        {
                            dataGridViews[tab].DataSource = dbContext.MODBUS_MAPA.Where(v => v.IdGroup/32==tab).OrderBy(v => v.ID);
                            break;
                        }
                    case 125:
                        {
                            // For this type the rows are matched to the tab by their Profile value
                            // instead of a group.
                            dataGridViews[tab].DataSource = dbContext.SMS_CTR.Where(v => v.Profile == tab).OrderBy(v => v.ID);
                            break;
                        }
                    case 126:
                        {
                            dataGridViews[tab].DataSource = dbContext.SMS_TXT.Where(v => v.IdGroup/32 == tab).OrderBy(v => v.ID);
                            break;
                        }
                    case 89:
                        {
                            dataGridViews[tab].DataSource = dbContext.CALL_MAP.Where(v => v.IdGroup/32 == tab).OrderBy(v => v.ID);
                            break;
                        }
                }
            }
        }
    } // class
} //////////// namespace
