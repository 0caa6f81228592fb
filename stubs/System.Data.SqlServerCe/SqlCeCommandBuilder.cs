// Stand-in for System.Data.SqlServerCe.SqlCeCommandBuilder (SQL Server Compact 4.0): the
// System.Data.Common.DbCommandBuilder that derives INSERT / UPDATE / DELETE from a
// SqlCeDataAdapter's SELECT, with [..] quoting and @pN parameters.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommandBuilder : DbCommandBuilder
    {
        public SqlCeCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        public SqlCeCommandBuilder(SqlCeDataAdapter adapter) : this()
        {
            DataAdapter = adapter;
        }

        public new SqlCeDataAdapter DataAdapter
        {
            get { return (SqlCeDataAdapter)base.DataAdapter; }
            set { base.DataAdapter = value; }
        }

        public new SqlCeCommand GetInsertCommand() { return (SqlCeCommand)base.GetInsertCommand(); }

        public new SqlCeCommand GetInsertCommand(bool useColumnsForParameterNames) { return (SqlCeCommand)base.GetInsertCommand(useColumnsForParameterNames); }

        public new SqlCeCommand GetUpdateCommand() { return (SqlCeCommand)base.GetUpdateCommand(); }

        public new SqlCeCommand GetUpdateCommand(bool useColumnsForParameterNames) { return (SqlCeCommand)base.GetUpdateCommand(useColumnsForParameterNames); }

        public new SqlCeCommand GetDeleteCommand() { return (SqlCeCommand)base.GetDeleteCommand(); }

        public new SqlCeCommand GetDeleteCommand(bool useColumnsForParameterNames) { return (SqlCeCommand)base.GetDeleteCommand(useColumnsForParameterNames); }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            // The type is taken from the value at execution, as Mono.Data.Sqlite binds it; the
            // column's .NET type only decides whether the parameter is a date, a blob or a number.
            var p = (SqlCeParameter)parameter;
            Type t = row["DataType"] as Type;
            if (t == typeof(DateTime)) p.DbType = DbType.DateTime;
            else if (t == typeof(byte[])) p.DbType = DbType.Binary;
        }

        protected override string GetParameterName(int parameterOrdinal)
        {
            return "@p" + parameterOrdinal.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        protected override string GetParameterName(string parameterName)
        {
            return "@" + parameterName;
        }

        protected override string GetParameterPlaceholder(int parameterOrdinal)
        {
            return "@p" + parameterOrdinal.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public override string QuoteIdentifier(string unquotedIdentifier)
        {
            if (unquotedIdentifier == null) throw new ArgumentNullException("unquotedIdentifier");
            return SqlCeDialect.QuoteIdentifier(unquotedIdentifier);
        }

        public override string UnquoteIdentifier(string quotedIdentifier)
        {
            if (quotedIdentifier == null) throw new ArgumentNullException("quotedIdentifier");
            return SqlCeDialect.Unquote(quotedIdentifier);
        }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var a = (SqlCeDataAdapter)adapter;
            if (adapter == base.DataAdapter)
                a.RowUpdating -= OnRowUpdating;
            else
                a.RowUpdating += OnRowUpdating;
        }

        private void OnRowUpdating(object sender, SqlCeRowUpdatingEventArgs e)
        {
            RowUpdatingHandler(e);
        }
    }
}
