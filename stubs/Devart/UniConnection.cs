// Stands in for Devart's Universal provider (dotConnect Universal): UniConnection over SqliteConnection.
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Mono.Data.Sqlite;

namespace Devart.Data.Universal
{
    public class UniConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public UniConnection(string connectionString) { ConnectionString = connectionString; }

        private bool _bProvider;

        // Always SQLite: the Provider key, which Open needs, is dropped, the rest goes to Mono.Data.Sqlite.
        // Pooling is dropped too: Mono's pool resets statements of a connection another thread used, which crashes.
        public override string ConnectionString
        {
            get => Inner.ConnectionString;
            set
            {
                _bProvider = (value ?? "").Split(';').Any(p => p.Split('=')[0].Trim().Equals("Provider", StringComparison.OrdinalIgnoreCase));
                Inner.ConnectionString = string.Join(";", (value ?? "").Split(';')
                    .Where(p => !new[] { "Provider", "Pooling" }.Contains(p.Split('=')[0].Trim(), StringComparer.OrdinalIgnoreCase)));
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            if (!_bProvider) throw new InvalidOperationException("Provider is not specified.");
            try
            {
                Inner.Open();
                // ALTER TABLE RENAME as older SQLite did it (no re-check of the other views).
                using (var cmd = new SqliteCommand("PRAGMA legacy_alter_table=ON", Inner))
                    cmd.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                Inner.Close();
                throw new UniException(e);
            }
        }

        public override void Close()
        {
            try { Inner.Close(); }
            catch (SqliteException e) { throw new UniException(e); }
        }

        public new UniCommand CreateCommand() => new UniCommand(null, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
    }
}
