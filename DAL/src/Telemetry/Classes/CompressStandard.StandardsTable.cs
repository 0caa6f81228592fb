using System.Collections.Generic;
using System.Data;
using System.Linq;
using static GarvoTo.PARAM;

namespace Telemetry.Classes
{
    public partial class CompressStandard
    {
        /// <summary>
        /// System data of the device whose standards are offered; null offers every standard.
        /// </summary>
        public SYSTEMDATA SystemData { get; set; }

        /// <summary>
        /// The standards the device allows (CompressStandardRepository_List), with localized names,
        /// as a table with the columns CompressStandardID, CompressStandardName and
        /// CompressStandardValue, for a combo box bound by name and value.
        /// </summary>
        public DataTable GetCompressStandards()
        {
            IList<CompressStandard> compressStandards = new CompressStandardRepository_List().GetCompressStandardsBySystemType(SystemData).ToList();
            ChangeLocalization(compressStandards);

            DataTable table = new DataTable();
            table.Columns.Add("CompressStandardID", typeof(int));
            table.Columns.Add("CompressStandardName", typeof(string));
            table.Columns.Add("CompressStandardValue", typeof(int));

            foreach (CompressStandard row in compressStandards)
            {
                table.Rows.Add(row.CompressStandardID, row.CompressStandardName, row.CompressStandardValue);
            }

            return table;
        }
    }
}
