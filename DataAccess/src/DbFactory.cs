/*
 * Maps an engine name to a DbUtility subclass built on that engine's provider, passing the
 * connection string to its constructor.
 */
using System;

namespace DataAccess
{
    /// <summary>
    /// 按数据库引擎名称创建数据库处理对象
    /// </summary>
    public class DbFactory
    {
        /// <summary>
        /// 创建数据库处理对象
        /// </summary>
        /// <param name="dbType">sqlite, mssql 或 access</param>
        /// <param name="connectionString">连接字符串</param>
        public DbUtility Create(string dbType, string connectionString)
        {
            switch (dbType)
            {
                case "sqlite":
                    return new SQLiteDbUtility(connectionString);
                case "mssql":
                    return new SqlDbUtility(connectionString);
                case "access":
                    return new OleDbUtility(connectionString);
                default:
                    // Names are matched exactly and case-sensitively; any other name, null
                    // included, throws NotSupportedException.
                    throw new NotSupportedException("不支持的数据库引擎：" + dbType);
            }
        }
    }
}
