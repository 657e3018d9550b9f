/*
 * Binds DbUtility to the SQL Server client factory with named @p parameters.
 */
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// SQL Server 数据库处理
    /// </summary>
    public class SqlDbUtility : DbUtility
    {
        public SqlDbUtility(string connectionString)
            : base(SqlClientFactory.Instance, connectionString)
        {
        }
    }
}
