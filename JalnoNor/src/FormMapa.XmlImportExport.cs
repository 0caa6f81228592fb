namespace JalnoNor
{
    using GarvoTo;
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Views
    {
        public partial class FormMapa : Form
        {
            private static int ValueOrZero(int? nullable)
            {
                return (nullable ?? 0);
            }

            private void ImportMapXml(object sender, EventArgs e)
            {
                OpenFileDialog dialog = new OpenFileDialog();
                Views.ConfigureFileDialog(dialog, this.DeviceType);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    DataSet ds = new DataSet();
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(dialog.FileName, settings))
                    {
                        ds.ReadXml(reader, XmlReadMode.Auto);
                    }
                    this.NactiDataSet(this.DeviceType, ds);
                    this.ZobrazMapu(this.DeviceType);
                }
            }

            private void ExportMapData(object sender, EventArgs e)
            {
                DataSet dataSet = null;
                string cmdtext = string.Empty;
                SqlCeConnection connection = null;
                SaveFileDialog dialog = new SaveFileDialog();
                Views.ConfigureFileDialog(dialog, this.DeviceType);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.dbContext.SaveChanges();
                    this.dbContext.AcceptAllChanges();
                    if ((connection = Functions.OpenDatabase(StringLookup.bh(-2026106961))) != null)
                    {
                        if (this.DeviceType == 0x5b)
                        {
                            dataSet = new DataSet("Rozpis 15 minut");
                            cmdtext = "select * from V_CSV_Patnacteminutky order by Mereni_id";
                        }
                        if (this.DeviceType == 90)
                        {
                            dataSet = new DataSet("Rozpis hodinových");
                            cmdtext = "select * from V_CSV_Hodinovy order by Mereni_id";
                        }
                        if (this.DeviceType == 0x5f)
                        {
                            dataSet = new DataSet("Rozpis dnů");
                            cmdtext = "select * from V_CSV_Denni order by Mereni_id";
                        }
                        if (this.DeviceType == 0x59)
                        {
                            dataSet = new DataSet("Rozpis měsíců");
                            cmdtext = "select * from V_CSV_Mesicy order by Mereni_id";
                        }
                        if (this.DeviceType == 0x7e)
                        {
                            dataSet = new DataSet("Rozpis 2-hodin");
                            cmdtext = "select * from V_CSV_2_hodiny order by Mereni_id";
                        }
                        if (this.DeviceType == 0x7d)
                        {
                            dataSet = new DataSet("Rozpis 3-hodin");
                            cmdtext = "select * from V_CSV_3_hodiny order by Mereni_id";
                        }
                        if (this.DeviceType == 0x30)
                        {
                            dataSet = new DataSet("Rozpis SMS přehled speciál");
                            cmdtext = "select * from V_CSV_smspre order by Mereni_id";
                        }
                        if (this.DeviceType == 0x43)
                        {
                            dataSet = new DataSet("Rozpis SMS přehled");
                            cmdtext = "select * from V_CSV_smspre order by Mereni_id";
                        }
                        SqlCeCommand selectCommand = new SqlCeCommand(cmdtext, connection);
                        new SqlCeDataAdapter(selectCommand).Fill(dataSet);
                        dataSet.WriteXml(dialog.FileName, XmlWriteMode.WriteSchema);
                        connection.Close();
                    }
                }
            }

            internal sealed class MapIndexHolder
            {
                public int Index;
            }
        }
    }
}
