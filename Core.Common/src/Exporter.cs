/*
 * Prepares a DataTable for export from a grid and its column picker. GetChoosedColumnsToExport
 * collects the checked column names, GetDataTableForExport copies only those columns,
 * SortDataTable applies the grid's sort, and FormatDataTable produces an all-string copy. Each
 * method returns a table and uses no state from the instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Core.Common
{
    public class Exporter
    {
        #region PUBLIC METHODS

        public List<string> GetChoosedColumnsToExport(CheckedListBox checkedListBox)
        {
            var columnsResult = new List<string>();
            foreach (object obj in checkedListBox.CheckedItems)
            {
                // Names are compared by their ToString text, so a name checked twice is kept once,
                // in its first position.
                if (!columnsResult.Contains(obj.ToString()))
                {
                    columnsResult.Add(obj.ToString());
                }
            }
            return columnsResult;
        }

        public DataTable GetDataTableForExport(DataTable dataTableFromDataGridView, 
                                                     string[] columnsToExport)
        {
           // ToTable(false, ...) copies the default view's rows, keeping its current sort, filter
           // and duplicate rows, with the columns in the given order; an unknown column name
           // throws.
           return dataTableFromDataGridView.DefaultView.ToTable(false, columnsToExport);
        }


        #region METHODS FOR FORMATING TABLES

        /// <summary>
        /// Metoda, ktora zoradi tabulku DataTable podla zadaneho parametru tak, aby bolo mozne DataTable vyexportovat v danom poradi
        /// </summary>
        public DataTable SortDataTable(DataTable dataTableToSort, SortOrder sortDirection, DataGridViewColumn sortedColumn)
        {
            // Without a sort column, or when the grid column's name is not in the table, the same
            // instance comes back unsorted.
            if (sortedColumn == null || !dataTableToSort.Columns.Contains(sortedColumn.Name))
            {
                return dataTableToSort;
            }

            var sortedDataTable = dataTableToSort.DefaultView;
            if (dataTableToSort.Columns.Contains(sortedColumn.Name))
            {
                // This sets Sort on the source table's DefaultView, where it stays afterwards; any
                // direction other than Ascending, None included, gives DESC, so column Date
                // descending gives "Date DESC".
                sortedDataTable.Sort = sortedColumn.Name + " " + ((sortDirection == SortOrder.Ascending) ? "ASC" : "DESC");
            }
            
            var dt = sortedDataTable.ToTable();
            return dt;
        }


        public DataTable FormatDataTable(DataTable tableToFormat)
        {
            var clonedTable = tableToFormat;

            var result = clonedTable;
            if (result == null)
                return null;

            // Clone takes the schema without rows, so the column types can still be changed below.
            var formattedResult = result.Clone();
            foreach (DataColumn column in formattedResult.Columns)
            {
                if (column.DataType == typeof(DateTime))
                {
                    column.ChangeFormat(val =>
                        DateTime.Parse(val.ToString()).ToString(" MMMM dd, yyyy, ss, ff"));
                }
                // Every column becomes string before any rows arrive, so the imported values are
                // stored as text.
                column.DataType = typeof(string);
            }
            foreach (DataRow row in result.Rows)
            {
                // Rows come from the original table, which is left unchanged.
                formattedResult.ImportRow(row);
            }

            return formattedResult;
        }

        #endregion FORMATTING TABLES

        #endregion PUBLIC METHODS
    }
}
