/*
 * Exports a DataTable to a spreadsheet file with Spire.DataExport. A WorkSheet bound to the table
 * is added to a CellExport whose number, date and font formats are set, and the export is then
 * saved to the given path. Every format uses Arial except notes, which use bold 8-point Tahoma
 * aligned center and top; hyperlinks are also blue and underlined.
 */
using System;
using System.Data;
using Spire.DataExport.Common;
using Spire.DataExport.XLS;
using System.Threading;

namespace Core.Common
{
    class ExcelExportStrategy : IExportStrategy
    {

        #region Implementation of IExportStrategy

        public bool Export(string exportFilePath, DataTable dataForExport)
        {
            // The sheet reads from the DataTable itself, starting at column 0, and fits column
            // widths to the content.
            var worksheet = new WorkSheet {
                DataTable = dataForExport,
                DataSource = ExportSource.DataTable,
                StartDataCol = 0,
                AutoFitColWidth = true
            };

            // Number formats follow the current thread culture, so separators in the file depend
            // on the machine doing the export. The DateTime pattern keeps the date and the time
            // of day, so 2015-3-7 14:05 is written as "2015-3-7 14:05:00".
            var exportAsXls = new CellExport {
                ActionAfterExport = ActionType.None,
                AutoFitColWidth = true,
                DataFormats = {
                              CultureName = Thread.CurrentThread.CurrentCulture.Name,
                              Currency = "#,###,##0.00",
                              DateTime = "yyyy-M-d H:mm:ss",
                              Float = "#,###,##0.00",
                              Integer = "#,###,##0",
                              Time = "HH:mm:ss"
                          },
                SheetOptions = {
                              AggregateFormat = { Font = { Name = "Arial" } },
                              CustomDataFormat = { Font = { Name = "Arial" } },
                              DefaultFont = { Name = "Arial" },
                              FooterFormat = { Font = { Name = "Arial" } },
                              HeaderFormat = { Font = { Name = "Arial" } },
                              HyperlinkFormat = {
                                                    Font = {
                                                               Color = CellColor.Blue,
                                                               Name = "Arial",
                                                               Underline = XlsFontUnderline.Underline
                                                           }
                                                },
                              NoteFormat = {
                                              Alignment = {
                                                              Horizontal = HorizontalAlignment.Center,
                                                              Vertical = VerticalAlignment.Top
                                                          },
                                              Font = {
                                                         Bold = true,
                                                         Name = "Tahoma",
                                                         Size = 8
                                                     }
                                          },
                              TitlesFormat = {
                                                 Font = {
                                                            Bold = true,
                                                            Name = "Arial"
                                                        }
                                             }
                          }
            };
            // ActionType.None asks for no action after the export; the initializer above already
            // set the same value.
            exportAsXls.ActionAfterExport = ActionType.None;
            // The sheet must be in Sheets before SaveToFile, since the table reaches the export
            // only through it.
            exportAsXls.Sheets.Add(worksheet);
            // Any failure while saving throws out of this method, so the true below only means the
            // save returned.
            exportAsXls.SaveToFile(exportFilePath);
            
            return true;
        }

        #endregion Implementation of IExportStrategy
    }
}
