/*
 * Wraps an ADO.NET provider factory so that subclasses only choose the factory and the parameter
 * style. Every Execute method goes through CreateCommand, which turns {n} placeholders into
 * parameters. Without a transaction, Run opens a fresh connection for each call and disposes it
 * afterwards. A clone from BeginTransaction carries its own open connection and transaction until
 * Commit or Rollback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace DataAccess
{
    /// <summary>
    /// 数据库处理基类
    /// SQL 中的 {n} 占位符绑定为参数，值取自 args[n]
    /// 无事务时每次调用自行打开、关闭连接；BeginTransaction 返回的对象在一个连接和事务上执行，直到 Commit 或 Rollback
    /// </summary>
    public abstract class DbUtility
    {
        private DbProviderFactory factory;
        private string connectionString;
        /// <summary>
        /// Both are null on objects built by a constructor and are set only on clones from
        /// BeginTransaction; a non-null transaction is what moves every call onto the shared
        /// connection.
        /// </summary>
        private DbConnection connection;
        private DbTransaction transaction;

        protected DbUtility(DbProviderFactory factory, string connectionString)
        {
            this.factory = factory;
            this.connectionString = connectionString;
        }

        /// <summary>
        /// 参数是否按位置以 ? 标记（OleDb）
        /// </summary>
        protected virtual bool PositionalParameters
        {
            get { return false; }
        }

        /// <summary>
        /// 开启事务，返回同类型的事务对象
        /// </summary>
        public DbUtility BeginTransaction()
        {
            // MemberwiseClone copies the factory, connection string and subclass type, so the
            // original keeps working without a transaction while the clone runs inside one.
            DbUtility trans = (DbUtility)this.MemberwiseClone();
            trans.connection = this.OpenConnection();
            try
            {
                trans.transaction = trans.connection.BeginTransaction();
            }
            catch
            {
                // If the transaction cannot start, the new connection is closed before rethrowing
                // so it is not left open.
                trans.connection.Close();
                throw;
            }
            return trans;
        }

        /// <summary>
        /// 提交事务并关闭连接
        /// </summary>
        public void Commit()
        {
            try
            {
                this.transaction.Commit();
            }
            finally
            {
                // Closing in finally releases the connection even when Commit or Rollback throws;
                // the object then opens its own connection per call again.
                this.EndTransaction();
            }
        }

        /// <summary>
        /// 回滚事务并关闭连接
        /// </summary>
        public void Rollback()
        {
            try
            {
                this.transaction.Rollback();
            }
            finally
            {
                this.EndTransaction();
            }
        }

        public int ExecuteNonQuery(string sql, params object[] args)
        {
            return this.Run(sql, args, cmd => cmd.ExecuteNonQuery());
        }

        public object ExecuteScalar(string sql, params object[] args)
        {
            return this.Run(sql, args, cmd => cmd.ExecuteScalar());
        }

        public DataTable ExecuteData(string sql, params object[] args)
        {
            return this.Run(sql, args, cmd =>
            {
                DataTable dt = new DataSet().Tables.Add();
                DbDataAdapter adapter = this.factory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(dt);
                return dt;
            });
        }

        /// <summary>
        /// 返回第一行，无记录时返回 null
        /// </summary>
        public DataRow ExecuteSingleRow(string sql, params object[] args)
        {
            DataTable dt = this.ExecuteData(sql, args);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// 返回读取器；无事务时关闭读取器即关闭连接
        /// </summary>
        public DbDataReader ExecuteReader(string sql, params object[] args)
        {
            if (this.transaction != null)
            {
                // Inside a transaction the reader is opened without CloseConnection, so closing it
                // leaves the shared connection open for Commit or Rollback.
                return this.CreateCommand(this.connection, sql, args).ExecuteReader();
            }
            DbConnection conn = this.OpenConnection();
            try
            {
                // CloseConnection hands the connection to the reader; the catch closes it only
                // when ExecuteReader itself fails, because after that the caller owns it through
                // the reader.
                return this.CreateCommand(conn, sql, args).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
        }

        private T Run<T>(string sql, object[] args, Func<DbCommand, T> action)
        {
            if (this.transaction != null)
            {
                using (DbCommand cmd = this.CreateCommand(this.connection, sql, args))
                    return action(cmd);
            }
            // The command and its connection are disposed as soon as action returns, so action
            // must not return anything that still reads from them.
            using (DbConnection conn = this.OpenConnection())
            using (DbCommand cmd = this.CreateCommand(conn, sql, args))
            {
                return action(cmd);
            }
        }

        private DbConnection OpenConnection()
        {
            DbConnection conn = this.factory.CreateConnection();
            conn.ConnectionString = this.connectionString;
            conn.Open();
            return conn;
        }

        private void EndTransaction()
        {
            this.connection.Close();
            this.connection = null;
            this.transaction = null;
        }

        /// <summary>
        /// 把 {n} 换成参数 @pn（OleDb 按出现顺序换成 ?），值为 args[n]
        /// </summary>
        private DbCommand CreateCommand(DbConnection conn, string sql, object[] args)
        {
            DbCommand cmd = conn.CreateCommand();
            // Null outside a transaction, which leaves the command unenlisted.
            cmd.Transaction = this.transaction;
            List<string> bound = new List<string>();
            cmd.CommandText = Regex.Replace(sql, @"\{(\d+)\}", m =>
            {
                int i = int.Parse(m.Groups[1].Value);
                string name = "@p" + i;
                // Named mode adds one parameter per distinct index and reuses it for repeats;
                // positional mode adds one per occurrence because ? markers bind by order. For
                // 'a={1} and b={0} and c={1}', named mode gives @p1, @p0, @p1 with two parameters,
                // and positional mode gives three ? bound to args[1], args[0], args[1].
                if (this.PositionalParameters || !bound.Contains(name))
                {
                    bound.Add(name);
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = name;
                    // Null args become DBNull.Value; an index at or past args.Length throws
                    // IndexOutOfRangeException.
                    p.Value = args[i] ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                return this.PositionalParameters ? "?" : name;
            });
            return cmd;
        }
    }
}
