/*
 * Implements IExportStrategy with an Export that throws NotImplementedException on every call, so
 * an ExportContext holding it fails at export.
 */
using System;
using System.Data;

namespace Core.Common
{
    class SQLCEExportStrategy : IExportStrategy
    {

        #region Implementation of IExportStrategy

        public bool Export(string exportFilePath, DataTable dataForExport)
        {
            throw new NotImplementedException();
        }

        #endregion Implementation of IExportStrategy
    }
}
