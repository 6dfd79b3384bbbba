// Stands in for Devart's Universal provider (dotConnect Universal): UniException over Mono.Data.Sqlite errors.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Devart.Data.Universal
{
    public class UniException : DbException
    {
        private readonly int _code;

        internal UniException(SqliteException e) : base(e.Message, e)
        {
            // 26 (not a database) is reported as 14, which the program reads as "wrong format".
            _code = e.ErrorCode == SQLiteErrorCode.NotADatabase ? 14 : (int)e.ErrorCode;
        }

        public override int ErrorCode => _code;
    }
}

namespace Devart.Data
{
    public static class DevartDataPlaceholder { }
}

namespace Devart.Common
{
    public static class DevartCommonPlaceholder { }
}
