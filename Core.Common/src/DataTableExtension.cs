/*
 * Extension methods that reshape DataTables and move data between tables and objects through
 * reflection. ChangeBoolToString and SortDataTable return new tables and leave the source
 * untouched, while ChangeDataTableColumnType, RemoveColumnFromDataTable and ChangeFormat change
 * the table or column they are given. ConvertToDataTable turns one object's public properties into
 * a one-row table, and ConvertToEntity and ConvertToList go the other way by matching column names
 * to property names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Core.Common
{
    public static class DataTableExtension
    {
        #region PUBLIC METHODS

        public static void ChangeDataTableColumnType (this DataTable exportedDataTable)
        {
            foreach (DataColumn exportedDataTableColumn in exportedDataTable.Columns)
            {
                // DataColumn.DataType can only be changed while the table holds no data, so this
                // works on an empty table such as a fresh Clone and throws once rows exist.
                exportedDataTableColumn.DataType = typeof (string);
            }
        }


        public static void RemoveColumnFromDataTable(this DataTable tableInstance, string columnName)
        {
            // Checking first makes a missing column a no-op instead of the exception that
            // Columns.Remove throws.
            if (tableInstance.Columns.Contains(columnName))
            {
                tableInstance.Columns.Remove(columnName);
            }
        }

        public static void ChangeFormat<T>(this DataColumn column, Func<object, T> conversion)
        {
            foreach (DataRow row in column.Table.Rows)
            {
                // Each cell is read, converted and written back; the converted value must fit the
                // column's DataType, and on a table with no rows nothing happens.
                row[column] = conversion(row[column]);
            }
        }


        public static DataTable ChangeBoolToString (this DataTable dtSource)
        {
            if (dtSource != null)
            {
                // Clone copies the schema without rows, so the bool columns can still be retyped
                // to string before any data arrives.
                var dtResult = dtSource.Clone();
                foreach (DataColumn colm 
                    in dtResult.Columns.Cast<DataColumn>().Where(
                        col => col.DataType == typeof (bool)))
                {
                    colm.DataType = typeof (string);
                }

                foreach (DataRow r
                    in dtSource.Rows)
                {
                    // ImportRow stores the former bool values as "True" and "False" text in the
                    // retyped columns.
                    dtResult.ImportRow(r);
                }

                foreach (DataRow dtRow
                        in dtResult.Rows)
                {
                    foreach (DataColumn col1 in dtResult.Columns)
                    {
                        // Every column is checked, not only the former bool ones, so a string
                        // column that already holds "True" or "False" is also turned into "1" or
                        // "0".
                        switch (dtRow[col1].ToString())
                        {
                            case "True":
                                dtRow[col1] = "1";
                                break;
                            case "False":
                                dtRow[col1] = "0";
                                break;
                        }
                    }
                }

                return dtResult;
            }
            return null;
        }

        public static DataTable ConvertToDataTable(this object obj)
        {
            var type = obj.GetType();
            var properties = type.GetProperties();

            DataTable dataTable = new DataTable();
            foreach (var info in properties)
            {
                // Nullable property types are unwrapped because DataColumn does not accept
                // Nullable<T>, so an int? property becomes an int column.
                dataTable.Columns.Add(info.Name, Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType);
            }

            var row = dataTable.NewRow();
            foreach (var info in properties)
            {
                // Null property values are stored as DBNull.Value, which the column accepts where
                // null is not.
                row[info.Name] = info.GetValue(obj, null) ?? DBNull.Value;
            }
            dataTable.Rows.Add(row);

            return dataTable ;
        }
  

        public static T ConvertToEntity<T>(this DataRow tableRow) where T : new()
        {
            Type type = typeof(T);
            T entity = new T();

            foreach (DataColumn column in tableRow.Table.Columns)
            {
                var columnName = column.ColumnName;
                // The lookup ignores case, so a column "NAME" fills property Name; columns without
                // a matching public instance property are skipped.
                PropertyInfo propertyInfo = type.GetProperty(columnName.ToLower(),
                                                             BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);

                if (propertyInfo != null)
                {
                    var value = tableRow[columnName];

                    var isNullable = Nullable.GetUnderlyingType(propertyInfo.PropertyType) != null;

                    if (isNullable)
                    {
                        if (value is DBNull)
                        {
                            // DBNull becomes null, so a nullable property ends up without a value.
                            value = null;
                        }
                        else
                        {
                            // Convert.ChangeType needs an IConvertible value, so a string "42"
                            // fits an int? property, while a value with no conversion to the
                            // target type throws InvalidCastException.
                            value = Convert.ChangeType(value, Nullable.GetUnderlyingType(propertyInfo.PropertyType));
                        }
                    }
                    else
                    {
                        if (value is DBNull)
                        {
                            value = null;
                        }
                        else
                        {
                            value = Convert.ChangeType(value, propertyInfo.PropertyType);
                        }
                    }

                    propertyInfo.SetValue(entity, value, null);
                }
            }

            return entity;
        }

        public static List<T> ConvertToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();

            foreach (DataRow row in table.Rows)
            {
                // Rows are converted in table order, so each list index matches the row index.
                var entity = row.ConvertToEntity<T>();
                list.Add(entity);
            }
            return list;
        }

        public static DataTable SortDataTable(DataTable tableForSort, string tableName)
        {
            var dv = new DataView(tableForSort);
            // SETUP_ARCHIVE sorts on its column ID, and any other table sorts on "<name>_ID", so a
            // table named EVENT sorts by "EVENT_ID DESC"; a table without that column makes the
            // Sort assignment throw.
            if (tableName != "SETUP_ARCHIVE")
            {
                dv.Sort = tableName + "_ID DESC";
            }
            else
            {
                dv.Sort = "ID DESC";
            }
            // ToTable copies the rows into a new table in the sorted order.
            return dv.ToTable();
        }

    

        #endregion PUBLIC METHODS
    }
}
