/*
 * Two factories choose an export strategy by looking for a fixed substring in the given path text:
 * "exportToExcelToolStripMenuItem" selects ExcelExportStrategy and "exportToTXTToolStripMenuItem"
 * selects TXT_ExportStrategy. ExportStrategyFactory wraps its choice in an ExportContext, while
 * ExportStrategyFactory2 returns the strategy itself.
 */
using System;
using System.Windows.Forms;
using Core.Common;

namespace Core.Common
{
    public class ExportStrategyFactory
    {
        public static ExportContext CreateContext(string path)
        {
            ExportContext context = null;

            if (path.Contains("exportToExcelToolStripMenuItem"))
            {
                context = new ExportContext(new ExcelExportStrategy());
            }

            // Both checks run, so text containing both substrings gets the TXT strategy; text with
            // neither returns null, and a null path throws.
            if (path.Contains("exportToTXTToolStripMenuItem"))
            {
                context = new ExportContext(new TXT_ExportStrategy());
            }
            return context;
        }

     }

    public class ExportStrategyFactory2
    {
        public static IExportStrategy CreateContext(string path)
        {
            IExportStrategy context = null;

            if (path.Contains("exportToExcelToolStripMenuItem"))
            {
                context = new ExcelExportStrategy();
            }

            // As above, the TXT check runs last and wins when both substrings appear.
            if (path.Contains("exportToTXTToolStripMenuItem"))
            {
                context = new TXT_ExportStrategy();
            }
            return context;
        }

    }
}
