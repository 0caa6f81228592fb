/*
 * Builds two seven-row lookup tables that pair a unit label ("0.001" through "1000") with a
 * numeric factor. One table stores the factor that the label names. The other stores its
 * reciprocal, so rows with the same index in the two tables multiply to 1. Each call returns a new
 * table.
 */
using System.Data;

namespace BLL
{
    public class Conversion_Constant
    {
        /// <summary>
        /// Row "0.01" holds 0.01 and row "1000" holds 1000. The integer values are stored as double
        /// because the column is typed double.
        /// </summary>
        public DataTable GetConversion_ConstantsImpulsUnit()
        {
            var dataTable = CreateDataTable();

            dataTable.Rows[0][0] = "0.001";
            dataTable.Rows[0][1] = 0.001;
            dataTable.Rows[1][0] = "0.01";
            dataTable.Rows[1][1] = 0.01;
            dataTable.Rows[2][0] = "0.1";
            dataTable.Rows[2][1] = 0.1;
            dataTable.Rows[3][0] = "1";
            dataTable.Rows[3][1] = 1;
            dataTable.Rows[4][0] = "10";
            dataTable.Rows[4][1] = 10;
            dataTable.Rows[5][0] = "100";
            dataTable.Rows[5][1] = 100;
            dataTable.Rows[6][0] = "1000";
            dataTable.Rows[6][1] = 1000;

            return dataTable;
        }

        /// <summary>
        /// This table holds the reciprocal of the label's factor: row "0.01" holds 100 and row
        /// "1000" holds 0.001.
        /// </summary>
        public DataTable GetConversion_ConstantsUnitImplus()
        {
            var dataTable = CreateDataTable();

			dataTable.Rows[0][0] = "0.001";
			dataTable.Rows[0][1] = 1000;
			dataTable.Rows[1][0] = "0.01";
			dataTable.Rows[1][1] = 100;
			dataTable.Rows[2][0] = "0.1";
			dataTable.Rows[2][1] = 10;
			dataTable.Rows[3][0] = "1";
			dataTable.Rows[3][1] = 1;
			dataTable.Rows[4][0] = "10";
			dataTable.Rows[4][1] = 0.1;
			dataTable.Rows[5][0] = "100";
			dataTable.Rows[5][1] = 0.01;
			dataTable.Rows[6][0] = "1000";
			dataTable.Rows[6][1] = 0.001;

			return dataTable;
        }

        /// <summary>
        /// Creates exactly seven empty rows for the callers to fill by index 0–6. Adding a unit
        /// means adding a row here as well, or the callers' Rows[7] access throws.
        /// </summary>
        private static DataTable CreateDataTable()
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("GasMeterConstantName", typeof(string)));
            dataTable.Columns.Add(new DataColumn("GasMeterConstantValue", typeof(double)));
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows.Add(dataTable.NewRow());
            dataTable.Rows.Add(dataTable.NewRow());
            return dataTable;
        }
    }
}
