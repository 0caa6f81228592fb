using System.Data;
using System.Windows.Forms;

namespace Telemetry.Classes
{
    /// <summary>
    /// Archive helpers of the archive pages.
    /// </summary>
    public class Archive
    {
        /// <summary>The two binding sources of a master-detail view.</summary>
        public class SetupArchiveDataSource
        {
            public BindingSource MasterBindingSource { get; set; }

            public BindingSource DetailsBindingSource { get; set; }
        }

        /// <summary>Name of the relation between a setup record (ID) and its detail rows (IDD).</summary>
        public const string SetupArchiveRelationName = "SetupArchiveDetail";

        /// <summary>
        /// Binds the setup archive (master, key ID) and its detail rows (IDD) into one data set, so
        /// that the detail grid shows only the rows of the record selected in the master grid.
        /// Both tables are copied; detail rows without their setup record are left out.
        /// </summary>
        public static SetupArchiveDataSource GetSetupArchiveDataSource(DataTable master, DataTable details)
        {
            DataSet dataSet = new DataSet();
            dataSet.EnforceConstraints = false;

            DataTable masterCopy = master.Copy();
            masterCopy.TableName = "SETUP_ARCHIVE";
            DataTable detailsCopy = details.Copy();
            detailsCopy.TableName = "SETUP_ARCHIVE_DETAIL";
            dataSet.Tables.Add(masterCopy);
            dataSet.Tables.Add(detailsCopy);

            var result = new SetupArchiveDataSource();
            result.MasterBindingSource = new BindingSource(dataSet, masterCopy.TableName);

            if (masterCopy.Columns.Contains("ID") && detailsCopy.Columns.Contains("IDD")
                && masterCopy.Columns["ID"].DataType == detailsCopy.Columns["IDD"].DataType)
            {
                dataSet.Relations.Add(SetupArchiveRelationName, masterCopy.Columns["ID"], detailsCopy.Columns["IDD"], false);
                result.DetailsBindingSource = new BindingSource(result.MasterBindingSource, SetupArchiveRelationName);
            }
            else
            {
                result.DetailsBindingSource = new BindingSource(dataSet, detailsCopy.TableName);
            }
            return result;
        }
    }
}
