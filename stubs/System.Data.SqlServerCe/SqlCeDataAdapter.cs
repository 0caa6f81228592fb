// Stand-in for System.Data.SqlServerCe.SqlCeDataAdapter with its RowUpdating / RowUpdated events
// (SQL Server Compact 4.0): the System.Data.Common.DbDataAdapter over SqlCeCommand, so that
// Fill, FillSchema, TableMappings and Update (with SqlCeCommandBuilder) work as in ADO.NET.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Gives SQL Server Compact's typed adapter on top of DbDataAdapter, as the library's adapter
    /// does. Each command property casts to SqlCeCommand. The row events of Update are built as the
    /// SqlCe argument types and raised through the typed RowUpdating and RowUpdated events.
    /// </summary>
    public delegate void SqlCeRowUpdatingEventHandler(object sender, SqlCeRowUpdatingEventArgs e);

    public delegate void SqlCeRowUpdatedEventHandler(object sender, SqlCeRowUpdatedEventArgs e);

    public sealed class SqlCeRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public SqlCeRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }

        public new SqlCeCommand Command
        {
            get { return (SqlCeCommand)base.Command; }
            set { base.Command = value; }
        }
    }

    public sealed class SqlCeRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public SqlCeRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }

        public new SqlCeCommand Command { get { return (SqlCeCommand)base.Command; } }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter, IDbDataAdapter, ICloneable
    {
        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeDataAdapter(string selectCommandText, string selectConnectionString)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, new SqlCeConnection(selectConnectionString));
        }

        private SqlCeDataAdapter(SqlCeDataAdapter from) : base(from) { }

        public event SqlCeRowUpdatingEventHandler RowUpdating;

        public event SqlCeRowUpdatedEventHandler RowUpdated;

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCeCommand DeleteCommand
        {
            get { return (SqlCeCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new SqlCeRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new SqlCeRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            SqlCeRowUpdatingEventHandler h = RowUpdating;
            if (h != null) h(this, (SqlCeRowUpdatingEventArgs)value);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            SqlCeRowUpdatedEventHandler h = RowUpdated;
            if (h != null) h(this, (SqlCeRowUpdatedEventArgs)value);
        }

        object ICloneable.Clone()
        {
            return new SqlCeDataAdapter(this);
        }
    }
}
