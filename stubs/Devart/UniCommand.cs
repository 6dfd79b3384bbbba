// Stands in for Devart's Universal provider (dotConnect Universal): UniCommand over SqliteCommand.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Devart.Data.Universal
{
    public class UniCommand : DbCommand
    {
        private readonly UniParameterCollection _parameters = new UniParameterCollection();

        public UniCommand() { }

        public UniCommand(string commandText, UniConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string Name { get; set; }
        public object Owner { get; set; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;
        public new UniConnection Connection { get; set; }
        public new UniParameterCollection Parameters => _parameters;

        protected override DbConnection DbConnection
        {
            get => Connection;
            set => Connection = (UniConnection)value;
        }

        protected override DbParameterCollection DbParameterCollection => _parameters;
        protected override DbTransaction DbTransaction { get; set; }

        // A fresh SqliteCommand per execution, so an open reader never blocks the next run.
        private SqliteCommand Build()
        {
            var cmd = new SqliteCommand(CommandText, Connection?.Inner);
            foreach (UniParameter p in _parameters)
            {
                var sp = new SqliteParameter(p.ParameterName);
                if (p.TypeSet)
                    sp.DbType = p.DbType;
                sp.Value = p.Value ?? DBNull.Value;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            try { using (var cmd = Build()) return cmd.ExecuteNonQuery(); }
            catch (SqliteException e) { throw new UniException(e); }
        }

        public override object ExecuteScalar()
        {
            try { using (var cmd = Build()) return cmd.ExecuteScalar(); }
            catch (SqliteException e) { throw new UniException(e); }
        }

        public new UniDataReader ExecuteReader() => (UniDataReader)ExecuteDbDataReader(CommandBehavior.Default);

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var cmd = Build();
            try { return new UniDataReader(cmd, cmd.ExecuteReader(behavior)); }
            catch (SqliteException e)
            {
                cmd.Dispose();
                throw new UniException(e);
            }
        }

        protected override DbParameter CreateDbParameter() => new UniParameter();
        public override void Cancel() { }
        public override void Prepare() { }
    }

    public enum UniDbType { NVarChar, NText, Int, Bit, Binary }

    public class UniParameter : DbParameter
    {
        private DbType _dbType = DbType.String;
        internal bool TypeSet;

        public override DbType DbType
        {
            get => _dbType;
            set { _dbType = value; TypeSet = true; }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { _dbType = DbType.String; TypeSet = false; }
    }
}
