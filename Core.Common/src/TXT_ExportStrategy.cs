/*
 * Writes a DataTable to a text file in two ways. The interface Export hands the table to
 * Spire.DataExport's TXTExport, with date, time and float formats under the current thread
 * culture. The static Export writes the file itself with a StreamWriter: a header of column names,
 * then one line per row, with items separated by a single space and converted with ToString.
 */
using System;
using System.Data;
using Spire.DataExport.Common;
using Spire.DataExport.TXT;
using System.Threading;
using System.IO;

namespace Core.Common
{
    class TXT_ExportStrategy : IExportStrategy
    {
        #region Implementation of IExportStrategy

        public bool Export(string exportFilePath, DataTable dataForExport)
        {
            // DateTime uses HH, so unlike the Excel export the hour always has two digits: a time
            // of 9:05 is written as "09:05:00".
            TXTExport exportAsTxt = new TXTExport {
                                                      DataFormats =
                                                          {
                                                              CultureName = Thread.CurrentThread.CurrentCulture.Name,
                                                              DateTime = "yyyy-M-d HH:mm:ss",
                                                              Time = "HH:mm:ss",
                                                              Float = "#,###,##0.00"
                                                          },
                                                      DataSource = ExportSource.DataTable,
                                                      DataTable = dataForExport,
                                                      ActionAfterExport = ActionType.None,
                                                      FileName = exportFilePath
                                                  };
            // SaveToFile writes to the FileName set above.
            exportAsTxt.SaveToFile();

            // True is returned whenever SaveToFile returns; errors surface as exceptions.
            return true;
        }

        #endregion Implementation of IExportStrategy

        public static void Export(DataTable submittedDataTable, string submittedFilePath)
        {
            int columnIndex = 0;
            StreamWriter writer = null;

            // Passing false overwrites an existing file instead of appending to it.
            writer = new StreamWriter(submittedFilePath, false);

            // The loop stops before the last column so that column gets no trailing space, and
            // columnIndex then points at it, so columns A, B and C give "A B C"; a table without
            // columns throws at Columns[0].
            for (columnIndex = 0; columnIndex < submittedDataTable.Columns.Count - 1; columnIndex++)
            {
                writer.Write(submittedDataTable.Columns[columnIndex].ColumnName + " ");
            }
            writer.Write(submittedDataTable.Columns[columnIndex].ColumnName);
            writer.WriteLine();

            foreach (DataRow row in submittedDataTable.Rows)
            {
                object[] rowValues = row.ItemArray;
                for (columnIndex = 0; columnIndex < rowValues.Length - 1; columnIndex++)
                {
                    // DBNull.ToString gives an empty string, so a null cell leaves two adjacent
                    // spaces.
                    writer.Write(rowValues[columnIndex].ToString() + " ");
                }
                writer.Write(rowValues[columnIndex].ToString());
                writer.WriteLine();
            }

            writer.Close();
        }
    }
}
