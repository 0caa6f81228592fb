/*
 * Generates and runs SQL Server Compact table DDL, described either by a schema table with one row
 * per column or by a DataTable, and merges archive rows read from a device into destination
 * DataTables. Commands run on the connection given to the constructor and join the held
 * transaction only while that transaction still has a connection. CreateFromDataTable either
 * creates a missing table or, on request, rebuilds an existing one by renaming, recreating,
 * bulk-copying and dropping inside its own transaction. DemonstrateMergeTable keeps only device
 * rows newer than the stored data, and it passes setup detail rows and the last setup ID through
 * GlobalVariables, so a SETUP_ARCHIVE call must precede the SETUP_ARCHIVE_DETAIL call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;
using Core.Common;
using ErikEJ.SqlCe;
namespace DAL
{
    /// <summary>
    /// Provides commands to programmatically create a table in SQL CE. 
    /// </summary>
    public class SqlTableCreator
    {
        
        /// <summary>
        /// The target table name for every create, copy and select. Only the DestinationTableName
        /// setter assigns it, so it must be set before those calls.
        /// </summary>
        private string _tableName;

        SqlCeConnection _connection;
        SqlCeTransaction _transaction;

        public SqlCeConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        public SqlCeTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        public string DestinationTableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// With no transaction, every command runs directly on the connection.
        /// </summary>
        public SqlTableCreator(SqlCeConnection connection) : this(connection, null) { }

        public SqlTableCreator(SqlCeConnection connection, SqlCeTransaction transaction)
        {
            _connection = connection;
            _transaction = transaction;
        }
                
        /// <summary>
        /// Executes the command to create the table
        /// </summary>
        /// <param name="schema">The schema used to create the table</param>
        /// <returns>The result of <see cref="SqlCeCommand.ExecuteNonQuery"/></returns>
        public Object Create(DataTable schema)
        {
            // A null key array makes GetCreateSQL fall back to the IsKey flags in the schema.
            return Create(schema, (int[])null);
        }

        /// <summary>
        /// Executes the command to create the table
        /// </summary>
        /// <param name="schema">The schema used to create the table</param>
        /// <param name="numKeys">The number of columns that defines the primary key where
        /// 1 means the first column, 2 means the first two columns, and so on.</param>
        /// <returns>The result of <see cref="SqlCeCommand.ExecuteNonQuery"/></returns>
        public Object Create(DataTable schema, int numKeys)
        {
            // Builds the indexes 0 to numKeys-1, so numKeys 2 gives {0, 1}. Zero gives an empty
            // array, which GetCreateSQL treats like null; a negative count throws
            // OverflowException.
            int[] ints = new int[numKeys];
            for (int i = 0; i < numKeys; i++)
            {
                ints[i] = i;
            }
            return Create(schema, ints);
        }

        /// <summary>
        /// Executes the command to create the table
        /// </summary>
        /// <param name="schema">The schema used to create the table</param>
        /// <param name="primaryKeys">The columns to use for the primary key</param>
        /// <returns>The result of <see cref="SqlCeCommand.ExecuteNonQuery"/></returns>
        public Object Create(DataTable schema, int[] primaryKeys)
        {
            string createSql = GetCreateSQL(_tableName, schema, primaryKeys);

            SqlCeCommand command;

            // A transaction whose Connection is null is treated as absent, and the command then
            // runs without it.
            if (_transaction != null && _transaction.Connection != null)
            {
                command = new SqlCeCommand(createSql, _connection, _transaction);
            }
            else
            {
                command = new SqlCeCommand(createSql, _connection);
            }

            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// If the destination table is missing, creates it from the DataTable's columns and returns
        /// an empty schema copy of the input. Otherwise reads all current rows, optionally rebuilds
        /// the table so it holds only the input's rows, and returns the rows as they were before
        /// any rebuild.
        /// </summary>
        public DataTable CreateFromDataTable(DataTable table, bool deleteDestinationTable)
        {
            {

                //create table
                if (!TableExists(_tableName))
                {
                    string createSql = GetCreateFromDataTableSQL(_tableName, table);

                    SqlCeCommand command;

                    if (_transaction != null && _transaction.Connection != null)
                    {
                        command = new SqlCeCommand(createSql, _connection, _transaction);
                    }
                    else
                    {
                        command = new SqlCeCommand(createSql, _connection);
                    }
                    command.ExecuteNonQuery();

                    // Clone copies the columns and constraints but no rows, so the caller receives
                    // an empty table.
                    DataTable retr = table.Clone();

                    return retr;
                } 
                             
                SqlCeCommand dataGetCommand = new SqlCeCommand("SELECT *  FROM "+DestinationTableName+" ", _connection);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(dataGetCommand as SqlCeCommand);

                DataTable beforeCopy = new DataTable();

                // The snapshot is taken before the rebuild, so the returned table still holds the
                // replaced data.
                adapter.Fill(beforeCopy);

                

                    if (deleteDestinationTable)
                    {

                        // The rebuild runs in its own transaction, separate from the held one. The
                        // old table is renamed to its name plus 2, a new table is created from the
                        // input's columns, the input rows are bulk-copied in, and the renamed
                        // table is dropped. Any failure rolls all of it back and rethrows, which
                        // leaves the original table in place.
                        using (SqlCeTransaction backTableTransaction = this.Connection.BeginTransaction())
                        {
                        //rename table
                        try
                        {
                            dataGetCommand = new SqlCeCommand(" sp_rename '" + DestinationTableName + "', '" + DestinationTableName + "2'", _connection , backTableTransaction);
                            dataGetCommand.ExecuteNonQuery();

                            //create new same table
                            string createSql = GetCreateFromDataTableSQL(_tableName, table);

                            if (_transaction != null && _transaction.Connection != null)
                            {
                                dataGetCommand = new SqlCeCommand(createSql, _connection, backTableTransaction);
                            }
                            else
                            {
                                dataGetCommand = new SqlCeCommand(createSql, _connection, backTableTransaction);
                            }
                            dataGetCommand.ExecuteNonQuery();

                            //copy table data
                            CopyDataToDB(table, backTableTransaction);

                            //drop backup table
                            dataGetCommand = new SqlCeCommand("DROP TABLE " + DestinationTableName + "2", _connection, backTableTransaction);
                            dataGetCommand.ExecuteNonQuery();
                            backTableTransaction.Commit();
                        }
                        catch
                        {
                            backTableTransaction.Rollback();
                            throw;
                        }
                        }
                    }

                    dataGetCommand.Dispose();

                // The connection is closed on this path only, and not while a transaction is set;
                // the early return after creating a table leaves it open.
                if (_transaction == null || _transaction.Connection == null)
                {
                    _connection.Close();
                }
            
                return beforeCopy;
            }
        }

        /// <summary>
        /// Bulk-inserts every row of table into DestinationTableName within copyTransaction. The
        /// bulk copy object is disposed when writing ends or fails.
        /// </summary>
        public void CopyDataToDB(DataTable table, SqlCeTransaction copyTransaction)
        {
            using (SqlCeBulkCopy sqlBulkCopy = new SqlCeBulkCopy(_connection, copyTransaction))
            {
                sqlBulkCopy.DestinationTableName = DestinationTableName;
                sqlBulkCopy.WriteToServer(table);
            }
        }

        /// <summary>
        /// Outputs a SQL command that will create a table, including primary key constraint, identified by
        /// a data provider specific generator based on the supplied schema table. 
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="schema"></param>
        /// <param name="primaryKeys"></param>
        public static string GetCreateSQL(string tableName, DataTable schema, int[] primaryKeys)
        {
            // Schema rows describe columns. Rows Id (Int32, AllowDBNull false, IsKey true) and
            // Name (String, ColumnSize 50), with no primaryKeys, give CREATE TABLE [T] ( [Id] INT
            // NOT NULL, [Name] NVARCHAR(50) , CONSTRAINT PK_T PRIMARY KEY CLUSTERED (Id) ), with
            // newlines and tabs between the parts.
            string result = "CREATE TABLE [" + tableName + "] (\n";

            //Add columns:
            foreach (DataRow column in schema.Rows)
            {
                // Rows flagged IsHidden are skipped only when the schema has that column. A schema
                // without an AllowDBNull column leaves every column nullable.
                if (!schema.Columns.Contains("IsHidden") || !((bool)column["IsHidden"]))
                {
                    result += "\t[" + column["ColumnName"] + "] " + SQLGetType(column);
                    if (schema.Columns.Contains("AllowDBNull") && !(bool)column["AllowDBNull"])
                    {
                        result += " NOT NULL";
                    }
                    result += ",\n";
                }
            }
            // Removes the trailing comma and newline after the last column, so the constraint
            // below supplies its own leading comma.
            result = result.TrimEnd(new char[] { ',', '\n' }) + "\n";

            //Add primary key:
            string strPrimKey = ", CONSTRAINT PK_" + tableName + " PRIMARY KEY CLUSTERED (";
            // Explicit indexes refer to schema.Rows, hidden rows included, and the key names are
            // written without brackets.
            if (primaryKeys != null && primaryKeys.Length > 0)
            {
                foreach (int i in primaryKeys)
                {
                    strPrimKey += schema.Rows[i]["ColumnName"] + ", ";
                }
            }
            else
            {
                // Without explicit indexes the IsKey names are used. primaryKeys becomes non-null
                // only when at least one key was found, so a schema with no keys gets no
                // constraint clause.
                string keys = string.Join(", ", GetPrimaryKeys(schema));
                strPrimKey += keys;
                primaryKeys = keys.Length > 0 ? new int[0] : null;
            }
            // Drops the ", " after the last key name before closing the list.
            strPrimKey = strPrimKey.TrimEnd(new char[] { ',', ' ', '\n' }) + ")\n";
            if (primaryKeys != null)
            {
                result += strPrimKey;
            }
            result += ")";

            return result;
        }

        private static bool IsPrimaryKeyColumn(ref DataTable Table,
                                        DataColumn Column)
        {
            return Array.IndexOf<DataColumn>(Table.PrimaryKey, Column) >= 0;
        }

        /// <summary>
        /// Always adds an identity primary key named tableName_ID that starts at 1, and skips any
        /// input column with exactly that name. Table LOG with Time (DateTime) and Msg (String,
        /// MaxLength -1) gives [LOG_ID] INT NOT NULL IDENTITY (1,1) PRIMARY KEY, [Time] DATETIME,
        /// [Msg] NVARCHAR(4000). No NOT NULL is emitted here, and decimals become plain DECIMAL
        /// because no precision is passed.
        /// </summary>
        public static string GetCreateFromDataTableSQL(string tableName, DataTable table)
        {
            string result = "CREATE TABLE [" + tableName + "] (\n";
            result += "[" + tableName + "_ID] INT NOT NULL IDENTITY (1,1) PRIMARY KEY,\n";

            //Add columns:
            foreach (DataColumn column in table.Columns)
            {

                if (column.ColumnName != tableName + "_ID")
                {
                    result += "[" + column.ColumnName + "] " + SQLGetType(column) + ",\n";
                }
            }
            result = result.TrimEnd(new char[] { ',', '\n' }) + "\n";

            if (!result.EndsWith(")"))
            {
                result += ")";
            }

            return result;
        }


        /// <summary>
        /// Extracts an array containing the index of each column to use for the primary key
        /// where 0 is the first column, 1 is the second, etc..
        /// </summary>
        /// <param name="schema">The DataTable schema generated by SqlDataReader.GetSchemaTable</param>
        /// <returns>The array of primary key columns</returns>
        public static string[] GetPrimaryKeys(DataTable schema)
        {
            // Returns column names, not indexes, in schema row order. The result is empty when the
            // schema has no IsKey column or no row is flagged.
            List<string> primaryKeys = new List<string>();
            foreach (DataRow column in schema.Rows)
            {
                if (schema.Columns.Contains("IsKey") && (bool)column["IsKey"])
                {
                    primaryKeys.Add(column["ColumnName"].ToString());
                }
            }
            return primaryKeys.ToArray();
        }





        /// <summary>
        /// Returns the SQL Datatype for a given type with a size.
        /// For more information, visit http://msdn.microsoft.com/en-us/library/ms131092(SQL.110).aspx
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="columnSize">Size of the column</param>
        /// <returns>SQL Datatype as string</returns>
        public static string SQLGetType(object type, int columnSize, int numericPrecision, int numericScale)
        {
            // Matches on the type's full name, which both a Type and a schema row's DataType value
            // produce through ToString. Any type not listed, such as System.Char or System.UInt32,
            // throws.
            switch (type.ToString())
            {
                case "System.Byte[]":
                    return "IMAGE";
                case "System.Boolean":
                    return "BIT";
                case "System.DateTime":
                    return "DATETIME";
                case "System.DateTimeOffset":
                    return "DATETIMEOFFSET";
                case "System.Decimal":
                    // Precision and scale are used only when both are known (not -1), so 18 and 2
                    // give DECIMAL(18,2).
                    if (numericPrecision != -1 && numericScale != -1)
                        return "DECIMAL(" + numericPrecision + "," + numericScale + ")";
                    else
                        return "DECIMAL";
                case "System.Double":
                    return "FLOAT";
                case "System.Single":
                    return "REAL";
                case "System.Int64":
                case "System.UInt64": // 64 BIT (doesnt actually support 64 bit... but then we wont return that)
                    return "BIGINT";
                case "System.Int32":
                    return "INT";
                case "System.Int16":
                    return "SMALLINT";
                case "System.String":
                    // A length of -1 or above 4000 is capped at 4000, so MaxLength 100 gives
                    // NVARCHAR(100) and MaxLength -1 gives NVARCHAR(4000).
                    return "NVARCHAR(" + (columnSize == -1 || columnSize > 4000 ? "4000" : columnSize.ToString()) + ")";
                case "System.Byte":
                    return "TINYINT";
                case "System.Guid":
                    return "UNIQUEIDENTIFIER";
                default: throw new Exception(type + " not implemented.");
            }
        }

        /// <summary>
        /// Returns the SQL Datatype for a given type with a size from a given SchemaRow.
        /// </summary>
        /// <param name="schemaRow">Current Row of a given Schema</param>
        /// <returns>SQL Datatype as string</returns>
        public static string SQLGetType(DataRow schemaRow)
        {
            int numericPrecision;
            // A DBNull precision or scale becomes empty text, fails TryParse and ends up as -1,
            // which SQLGetType reads as unknown. ColumnSize has no such fallback, so int.Parse
            // throws on empty text.
            if (!Int32.TryParse(schemaRow["NumericPrecision"].ToString(), out numericPrecision)) numericPrecision = -1;
            int numericScale;
            if (!Int32.TryParse(schemaRow["NumericScale"].ToString(), out numericScale)) numericScale = -1;
            return SQLGetType(schemaRow["DataType"], int.Parse(schemaRow["ColumnSize"].ToString()), numericPrecision, numericScale);
        }

        /// <summary>
        /// Returns the SQL Datatype for a given datacolumn
        /// </summary>
        /// <param name="column">DataColumn</param>
        /// <returns>SQL Datatype as string</returns>
        public static string SQLGetType(DataColumn column)
        {
            // DataColumn supplies no precision or scale, so both are passed as -1; MaxLength is -1
            // for columns without a set length.
            return SQLGetType(column.DataType, column.MaxLength, -1, -1);
        }

        /// <summary>
        /// Adds to the destination only the device archive rows that are newer than its newest
        /// stored row, then returns the destination. tableDestination may be null only for
        /// SETUP_ARCHIVE_DETAIL, where subTableDestination is used instead. For SETUP_ARCHIVE the
        /// method also collects the detail rows of accepted setup rows in
        /// GlobalVariables.FilteredSubTableSource and records the stored setup ID in
        /// GlobalVariables.LastSETUP_ARCHIVE_ID; the later SETUP_ARCHIVE_DETAIL call reads both.
        /// </summary>
        public DataTable DemonstrateMergeTable(DataTable archiveDataFromDevice, DataTable tableDestination, DataTable setupDetailFromDevice, DataTable subTableDestination) 
        {
            string tableName;

            if (tableDestination != null)
            {
                tableName = tableDestination.TableName;
            }
            else
            {
                tableName = subTableDestination.TableName;
            }

            // Holds per-column deltas that are filled from device row 0 and reused for null D_
            // columns in every accepted row. Indexes follow column positions, so a null D_ column
            // at position 256 or beyond throws IndexOutOfRangeException.
            double[] lastImportedValues = new double[256];


            // An empty copy of the device schema that collects the accepted rows.
            DataTable archiveFilteredImportedDataTable = archiveDataFromDevice.Clone();

            if (tableName == "SETUP_ARCHIVE")
            {
                // Restarts the detail collection for this import; only the detail rows of accepted
                // setup rows are added below.
                GlobalVariables.FilteredSubTableSource = setupDetailFromDevice.Clone(); 
            }

            DataTable oldComparedImportedData = archiveDataFromDevice.Clone();

            if (tableName == "SETUP_ARCHIVE_DETAIL")
            {
               // Without an ID column in the stored setup table, the detail table is returned
               // unchanged.
               if (!ColumnExists("SETUP_ARCHIVE", "ID"))
               {
                   return subTableDestination;
               }
               

               // Fetches the stored setup rows whose ID is above the value recorded by the
               // preceding SETUP_ARCHIVE call.
               string mySel = "SELECT SETUP_ARCHIVE_ID, ID FROM SETUP_ARCHIVE WHERE ID > " + GlobalVariables.LastSETUP_ARCHIVE_ID;

               SqlCeCommand selectCommand;

                     if (_transaction != null && _transaction.Connection != null)
                    {
                        selectCommand = new SqlCeCommand(mySel, _connection, _transaction);
                    }
                    else
                    {
                        selectCommand = new SqlCeCommand(mySel, _connection);
                    }

                SqlCeDataAdapter mySda = new SqlCeDataAdapter();
                mySda.SelectCommand = selectCommand;
                DataSet myDs = new DataSet();
                mySda.Fill(myDs);

                // Each collected detail row's IDD is looked up among those IDs and, on a match,
                // rewritten from the matched row's ID; unmatched rows keep their IDD.
                for (int j = 0; j < GlobalVariables.FilteredSubTableSource.Rows.Count; j++)
                {
                    DataRow[] noMatchValue = myDs.Tables[0].Select("ID = " + Convert.ToInt32(GlobalVariables.FilteredSubTableSource.Rows[j]["IDD"]));
                    if (noMatchValue.Length > 0)
                    {
                        GlobalVariables.FilteredSubTableSource.Rows[j]["IDD"] = Convert.ToInt32(noMatchValue[0]["ID"]);
                    }
                }

                // Rows are matched by primary key when one exists. preserveChanges true keeps the
                // destination's current values on a match, and MissingSchemaAction.Add adds any
                // columns the destination lacks.
                subTableDestination.Merge(GlobalVariables.FilteredSubTableSource, true, MissingSchemaAction.Add);
                return subTableDestination;
            }

            // An empty destination, or EXTREME_ARCHIVE, skips filtering and takes every device
            // row.
            if (tableDestination.Rows.Count > 0 && tableName != "EXTREME_ARCHIVE")
            {
              
                // The comparison below treats row 0 of the sorted destination as the newest stored
                // row.
                DataTable notImportedData = DataTableExtension.SortDataTable(tableDestination, tableName);

                DataRow latestRow = notImportedData.Rows[0];

                if (tableName == "SETUP_ARCHIVE")
                {
                     

                    // Recorded for the later SETUP_ARCHIVE_DETAIL call; the value is 0 when the
                    // table has no ID column.
                    GlobalVariables.LastSETUP_ARCHIVE_ID = latestRow.Table.Columns.Contains("ID") ? Convert.ToInt32(latestRow["ID"]) : 0;
                }

                DateTime timeFirstRow = Convert.ToDateTime(latestRow["Time"]);
                for (int a = 0; a < archiveDataFromDevice.Rows.Count; a++)
                {
                    DateTime timeActualImportedRow = Convert.ToDateTime(archiveDataFromDevice.Rows[a]["Time"]);
                    // A device row is accepted when its Time is later than the stored row's. At an
                    // equal Time it is also accepted for SETUP_ARCHIVE when Event or USER ID
                    // differs, or when the stored row has DST 1 and the device row DST 0. For a
                    // stored row at 10:00 with DST 1, a device row at 10:00 with DST 0 is accepted
                    // and one at 09:59 is not.
                    if (timeActualImportedRow > timeFirstRow || (timeActualImportedRow == timeFirstRow && tableName == "SETUP_ARCHIVE" && (archiveDataFromDevice.Rows[a]["Event"].ToString() != latestRow["Event"].ToString() || archiveDataFromDevice.Rows[a]["USER ID"].ToString() != latestRow["USER ID"].ToString())) || (timeActualImportedRow == timeFirstRow && Convert.ToInt32(latestRow["DST"]) == 1 && Convert.ToInt32(archiveDataFromDevice.Rows[a]["DST"]) == 0))
                    {
                        if (tableDestination.Rows.Count > 0)
                        {
                            // Deltas are computed only when device row 0 itself is accepted; if
                            // row 0 is rejected, the array stays at zero for every later row.
                            if (a == 0)
                            {
                                // The last column is excluded, both here and in the fill loop
                                // below.
                                for (int columnIndex = 0; columnIndex < archiveDataFromDevice.Columns.Count - 1; columnIndex++)
                                {
                                    //value in archive is null -> supposed to be xxx forbidden
                                    if (archiveDataFromDevice.Rows[a].IsNull(archiveDataFromDevice.Rows[a].Table.Columns[columnIndex].ColumnName) && archiveDataFromDevice.Rows[a].Table.Columns[columnIndex].ColumnName.Substring(0, 2) == "D_")
                                    {
                                        // For a null column D_X, X is the matching data column.
                                        // The delta is floor(device X) minus floor(stored X), or 0
                                        // if either value is empty, so stored 120.7 and device
                                        // 135.2 give 135 - 120 = 15.
                                        string columnNameData = archiveDataFromDevice.Rows[a].Table.Columns[columnIndex].ColumnName.Substring(2, archiveDataFromDevice.Rows[a].Table.Columns[columnIndex].ColumnName.Length - 2);
                                        double value1;

                                        if (latestRow[columnNameData].ToString().Length == 0 || archiveDataFromDevice.Rows[a][columnNameData].ToString().Length == 0)
                                        {
                                            value1 = 0;
                                        }
                                        else
                                        {
                                            value1 = Math.Floor(Convert.ToDouble(latestRow[columnNameData]));
                                        }
                                        double value2;

                                        if (latestRow[columnNameData].ToString().Length == 0 || archiveDataFromDevice.Rows[a][columnNameData].ToString().Length == 0)
                                        {
                                            value2 = 0;
                                        }
                                        else
                                        {
                                            value2 = Math.Floor(Convert.ToDouble(archiveDataFromDevice.Rows[a][columnNameData]));
                                        }

                                        lastImportedValues[columnIndex] = Math.Floor(value2 - value1);
                                    }
                                }
                            }
                        }

                        // For SETUP_ARCHIVE, column 0 is skipped because true converts to a start
                        // index of 1. Each null D_ column gets the delta computed for its
                        // position, written as text.
                        for (int j = Convert.ToInt32(tableName == "SETUP_ARCHIVE"); j < archiveDataFromDevice.Columns.Count - 1; j++)
                        {
                            if (!archiveDataFromDevice.Rows[a].IsNull(archiveDataFromDevice.Rows[a].Table.Columns[j].ColumnName))
                            {
                            archiveDataFromDevice.Rows[a][archiveDataFromDevice.Rows[a].Table.Columns[j].ColumnName] = archiveDataFromDevice.Rows[a][archiveDataFromDevice.Rows[a].Table.Columns[j].ColumnName];
                            
                           }

                            if (archiveDataFromDevice.Rows[a].IsNull(archiveDataFromDevice.Rows[a].Table.Columns[j].ColumnName) && archiveDataFromDevice.Rows[a].Table.Columns[j].ColumnName.Substring(0, 2) == "D_")
                            {
                               archiveDataFromDevice.Rows[a][archiveDataFromDevice.Rows[a].Table.Columns[j].ColumnName] = lastImportedValues[j].ToString();
                            }
                        }

                        // ImportRow copies the row and its values into the accepted set.
                        archiveFilteredImportedDataTable.ImportRow(archiveDataFromDevice.Rows[a]);
                        
                        archiveFilteredImportedDataTable.AcceptChanges();
                            if (tableName == "SETUP_ARCHIVE")
                            {
                              
                                DataRow parent = archiveDataFromDevice.Rows[a];
                                DataColumn ch = archiveDataFromDevice.Rows[a].Table.Columns["ID"];
                                // Detail rows are linked by IDD equal to the setup row's ID, so
                                // setup ID 7 pulls in every detail row with IDD 7.
                                int parentID = Convert.ToInt32(parent[ch].ToString());

                                DataRow[] rows = setupDetailFromDevice.Select("IDD = " + parentID);

                                foreach (DataRow row in rows)
                                {
                                    if (GlobalVariables.FilteredSubTableSource != null)
                                    {
                                        GlobalVariables.FilteredSubTableSource.ImportRow(row); 
                                    }
                                }
                            }
                    }
                    else
                    {
                      
                        oldComparedImportedData.ImportRow(archiveDataFromDevice.Rows[a]);
                        
                        oldComparedImportedData.AcceptChanges();
                    }
                }
            }
            else
            {
                // With no stored rows to compare against, all device rows and all detail rows are
                // taken.
                archiveFilteredImportedDataTable = archiveDataFromDevice.Copy();
                GlobalVariables.FilteredSubTableSource = setupDetailFromDevice.Copy();
            }

            archiveDataFromDevice.AcceptChanges();
            oldComparedImportedData.AcceptChanges();
            archiveFilteredImportedDataTable.AcceptChanges();

            switch (tableName)
            {
                // EXTREME_ARCHIVE replaces the destination's rows with the device rows; every
                // other table merges them in under the same Merge rules as the detail table.
                case "EXTREME_ARCHIVE": tableDestination.Clear();
                    foreach(DataRow dataRow in archiveFilteredImportedDataTable.Rows)
                    {
                        tableDestination.ImportRow(dataRow);
                    }
                    break;
                
                default : tableDestination.Merge(archiveFilteredImportedDataTable, true, MissingSchemaAction.Add);
                    break; 
            }

            // The key is removed after merging, so the returned table has no primary key.
            tableDestination.PrimaryKey = null;

            return tableDestination;

        }

        private DataTable ChangeSetupArchiveIDDataType(DataTable dt)
        {
            DataTable dtNew = dt.Clone();

            if (dtNew.Columns.Contains("ID"))
            {
                dtNew.Columns["ID"].DataType = typeof(long);
            }

            foreach (DataRow dr in dt.Rows)
            {
                dtNew.ImportRow(dr);
            }

            return dtNew;
        }


        /// <summary>
        /// Whether a table exists in the database
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns>true/false - does the table exist</returns>
        public bool TableExists(string tableName)
        {
            // Returns true when INFORMATION_SCHEMA lists the name, and a null name is queried as
            // empty text. Unlike ColumnExists, this method does not open the connection, so the
            // connection must already be open.
            SqlCeCommand command = new SqlCeCommand(@"SELECT TABLE_NAME
                                     FROM INFORMATION_SCHEMA.TABLES
                                     WHERE  (TABLE_NAME = @tableName)", 
                                     _connection);
           command.CommandType = CommandType.Text;
           command.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);

           return Convert.ToBoolean(command.ExecuteScalar() == null ? 0 : 1);
        }

        public bool ColumnExists(string tableName, string columnName)
        {
            SqlCeCommand command = new SqlCeCommand(@"SELECT TABLE_NAME FROM INFORMATION_SCHEMA.COLUMNS
                                                    WHERE  (TABLE_NAME = @tableName) AND (COLUMN_NAME = @columnName)", _connection);
            command.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
            command.Parameters.AddWithValue("@columnName", columnName ?? string.Empty);

            // Opens the connection when it is not already open and leaves it open afterwards.
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }

            return Convert.ToBoolean(command.ExecuteScalar() == null ? 0 : 1);
        }




  

    }






}
