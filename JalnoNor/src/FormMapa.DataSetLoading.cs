/*
 * Opens a map form for a device, loads that device's rows from a supplied DataSet into a local SQL
 * Server CE table, then displays the map. LoadTableDataSet sets the shared TableName, Connection
 * and DataAdapter fields. NactiDataSet reads these fields to append rows, save them and close the
 * connection, so it must run after LoadTableDataSet.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GarvoTo;

namespace JalnoNor
{
  using Functions = GarvoTo.Functions;

  public partial class Views
  {
    public partial class FormMapa : Form
    {
      public FormMapa(object sender, TreeNode treeNode, DataSet dss, string fileName)
      {
        LookupKey = fileName;
        if (sender.GetType().Name == StringLookup.bh(-2026107173))
        {
          // The sender is unboxed as an int and only its low 8 bits become the device type; for
          // example, 347 & 255 gives 91.
          DeviceType = (int)sender & 255;
        }
        else
        {
          MapState = sender;
          DeviceType = ((PARAM.OBJEKTDATA)MapState).Typ;
        }
        BuildTariffLayout(DeviceType);
        // The action button stays disabled when the form was opened from a plain int.
        ActionButton.Enabled = (sender.GetType().Name != StringLookup.bh(-2026107173));

        NactiDataSet(DeviceType, dss);

        ZobrazMapu(DeviceType);
      }
      public void NactiDataSet(int objekt, DataSet dss)
      {
        DataSet dst = LoadTableDataSet(objekt);
        if (dst != null)
        {
          DataTable dt = dss.Tables[StringLookup.bh(-2026107193)];
          // Falls back to the table name that LoadTableDataSet maps in the adapter.
          if (dt == null) dt = dss.Tables[StringLookup.bh(-2026107187)];
          if (dt != null)
          {
            foreach (DataRow dr in dt.Select())
            {
              DataRow drnew = dst.Tables[TableName].NewRow();
              for (int i = 0; i < dt.Columns.Count; i++)
              {
                // Values are read by position but written by column name, so every copied source
                // column must exist in the destination table.
                if (dt.Columns[i].ColumnName != StringLookup.bh(-2026107335)) drnew[dt.Columns[i].ColumnName] = dr.ItemArray[i];
              }
              dst.Tables[TableName].Rows.Add(drnew);
            }

            // Sends the added rows through the commands generated by the builder in
            // LoadTableDataSet.
            DataAdapter.Update(dst.Tables[TableName]);
          }
          Connection.Close();
        }
      }
      private DataSet LoadTableDataSet(int typ)
      {
        string vyraz = string.Empty;
        System.Data.SqlServerCe.SqlCeCommand mCmd = null;

        switch (typ)
        {
          case 91: TableName = StringLookup.bh(-2026107351); break;
          case 90: TableName = StringLookup.bh(-2026107389); break;
          case 95: TableName = StringLookup.bh(-2026107279); break;
          case 89: TableName = StringLookup.bh(-2026107292); break;
          case 126: TableName = StringLookup.bh(-2026107305); break;
          case 125: TableName = StringLookup.bh(-2026107327); break;
          case 48: TableName = StringLookup.bh(-2026106957); break;
          case 67: TableName = StringLookup.bh(-2026106946); break;
        }

        // An unmatched typ leaves TableName with whatever value it held before.
        if (TableName != string.Empty)
        {
          DataAdapter = null;

          Connection = null;
          DataSet ds = null;

          // A failed open returns null, and NactiDataSet then copies nothing.
          if ((Connection = Functions.OpenDatabase(StringLookup.bh(-2026106961))) == null) return null;

          ds = new DataSet(StringLookup.bh(-2026107000));

          {
            vyraz = StringLookup.bh(-2026106888) + TableName;
            mCmd = new System.Data.SqlServerCe.SqlCeCommand(vyraz, Connection);
            // Runs a statement on the table before the select below loads it.
            mCmd.ExecuteNonQuery();
          }

          vyraz = StringLookup.bh(-2026106897) + TableName;

          mCmd = new System.Data.SqlServerCe.SqlCeCommand(vyraz, Connection);
          DataAdapter = new System.Data.SqlServerCe.SqlCeDataAdapter(mCmd);

          {
            DataAdapter.TableMappings.Add(StringLookup.bh(-2026107187), TableName);
          }

          System.Data.SqlServerCe.SqlCeCommandBuilder cb;
          cb = new System.Data.SqlServerCe.SqlCeCommandBuilder(DataAdapter);
          cb.DataAdapter = DataAdapter;
          DataAdapter.Fill(ds);

          return ds;
        }
        return null;
      }
    }
  }
}
