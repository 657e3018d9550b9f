/*
 * Binds the shared command logic to the OleDb factory and switches placeholders to positional ?
 * markers, one parameter per occurrence.
 */
using System.Data.OleDb;

namespace DataAccess
{
    /// <summary>
    /// Access 数据库处理（OleDb，参数按位置绑定）
    /// </summary>
    public class OleDbUtility : DbUtility
    {
        public OleDbUtility(string connectionString)
            : base(OleDbFactory.Instance, connectionString)
        {
        }

        protected override bool PositionalParameters
        {
            get { return true; }
        }
    }
}
