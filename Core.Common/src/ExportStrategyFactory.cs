/*
 * Defines the IExportStrategy contract and ExportContext, which holds one strategy given at
 * construction and forwards each ExportData call to it.
 */
using System.Data;
using System.Windows.Forms;
using Core.Common;

namespace Core.Common
{
    public interface IExportStrategy
    {
        bool Export(string exportFilePath, DataTable dataForExport);
    }

    public class ExportContext
    {
        #region FIELDS

        /// <summary>
        /// Set only by the constructor; a null strategy is accepted there and then fails with
        /// NullReferenceException on the first ExportData.
        /// </summary>
        IExportStrategy _strategy;

        #endregion FIELDS

        #region CONSTRUCTOR

        public ExportContext(IExportStrategy strategy)
        {
            _strategy = strategy;
        }

        #endregion CONSTRUCTOR

        #region METHODS

        #region PUBLIC METHODS

        public void ExportData(string exportFilePath, DataTable dataForExport)
        {
            // The strategy's bool result is dropped, so callers learn of a failure only through an
            // exception.
            _strategy.Export(exportFilePath, dataForExport);
        }

        #endregion PUBLIC METHODS

        #endregion METHODS

    }
}
