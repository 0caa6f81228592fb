using System.Collections.Generic;
using System.Data;
using static GarvoTo.PARAM;
using JalnoNor;
using Core.Common;

namespace Entity.ActualValue
{
    /// <summary>
    /// Represents an ActualValue.
    /// </summary>
    public class ActualValue
    {
        #region Public Properties

        /// <summary>
        /// Mark of actual value.
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// Value of actual value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// State of actual value.
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Status of actual value.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// AddrVis of actual value.
        /// </summary>
        public uint AddrVis { get; set; }

        /// <summary>
        /// Tag of actual value.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Device tag of actual value.
        /// </summary>
        public object DeviceTag { get; set; }

        /// <summary>
        /// System tag of actual value.
        /// </summary>
        public object SystemTag { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Creates datatable with predefined columns.
        /// </summary>
        /// <param name="actualStructure">ActualStructure</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableFromActualStructure(ActualStructure actualStructure)
        {
            // Columns are added in a fixed order and by fixed names. The table is handed on to be
            // filled afterwards, so renaming a column here affects everything that reads it by
            // name.
            var dataTable = new DataTable { TableName = "ActualValues" };

            dataTable.Columns.Add(new DataColumn("Mark", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Name", typeof(string)));
            // No type is given, so the column defaults to string.
            dataTable.Columns.Add(new DataColumn("Value"));
            dataTable.Columns.Add(new DataColumn("Unit", typeof(string)));
            dataTable.Columns.Add(new DataColumn("State", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Status", typeof(string)));
            // AddrVis is uint, so only non-negative values fit.
            dataTable.Columns.Add(new DataColumn("AddrVis", typeof(uint)));
            dataTable.Columns.Add(new DataColumn("Tag", typeof(object)));
            dataTable.Columns.Add(new DataColumn("DeviceTag", typeof(object)));
            dataTable.Columns.Add(new DataColumn("SystemTag", typeof(object)));

            // Filling must happen after all columns exist.
            Views.SetDataTableFromActualStructure(dataTable, actualStructure);
            // Conversion runs after filling so it sees the rows just added.
            dataTable.ChangeBoolToString();

            return dataTable;
        }

        public List<ActualNodeStructure> GetActualValues(ActualStructure actualStructure)
        {
            // Returns the Nodes list of the structure passed in, so changes to it are changes to
            // that structure.
            var nodes = actualStructure.Nodes;

            return nodes;
        }

        #endregion Public Methods
    }
}
