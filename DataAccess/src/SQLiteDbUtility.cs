/*
 * Builds a DbUtility on the Mono SQLite provider after rewriting the Data Source path in the
 * connection string.
 */
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace DataAccess
{
    /// <summary>
    /// SQLite 数据库处理（Mono.Data.Sqlite）
    /// </summary>
    public class SQLiteDbUtility : DbUtility
    {
        public SQLiteDbUtility(string connectionString)
            : base(SqliteFactory.Instance, FixDataSource(connectionString))
        {
        }

        /// <summary>
        /// 文件路径中的反斜杠换成本机的目录分隔符
        /// </summary>
        private static string FixDataSource(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object path;
            if (builder.TryGetValue("Data Source", out path))
            {
                // On Unix, data\shop.db becomes data/shop.db, while on Windows the replace changes
                // nothing; a string without Data Source is returned as the builder rebuilds it.
                builder["Data Source"] = ((string)path).Replace('\\', Path.DirectorySeparatorChar);
            }
            return builder.ConnectionString;
        }
    }
}
