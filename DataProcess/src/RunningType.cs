/*
 * Stores and reads running-account types in FZ_RunningType through the DbUtility returned by
 * GetDbUtility. Add, Update and Delete each run one statement and return true when at least one
 * row was affected. GetItem and GetList map rows to RunningTypeInfo objects and fill ShopName
 * through GetShopName. Add, IsHasChild and GetList are scoped by SoftAccountID, which this class
 * uses but does not declare; Update, Delete and GetItem match on GID alone. IsHasChild reports
 * whether any FZ_Running row of the current account refers to a type through TypeID.
 */
using System.Data.Common;
using System.Collections;
using System.Data.SqlClient;
using FuncUtility;
using Entity;
using DataAccess;
using PublicEntity;

namespace DataProcess
{
    /// <summary>
    /// 流水记账类型资料类
    /// </summary>
    public class RunningType : BaseProcess
    {
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="bti">流水记账类型实体对象</param>
        /// <returns>是否成功</returns>
        public bool Add(RunningTypeInfo bti)
        {
            DbUtility _db = (DbUtility)GetDbUtility();
            // The AccountID column is filled from SoftAccountID, not from bti, so a new type
            // belongs to the current account whatever bti.AccountID holds. The numbered
            // placeholders pair with the trailing arguments in order.
            int iNo = _db.ExecuteNonQuery("insert into FZ_RunningType(GID,TypeName,AccountID) values({0},{1},{2})", bti.GID, bti.TypeName, SoftAccountID);
            // The affected-row count decides the result: 1 inserted row gives true, 0 gives false.
            if (iNo > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据主键修改流水记账类型
        /// </summary>
        /// <param name="bti">流水记账类型实体对象</param>
        /// <returns>是否成功</returns>
        public bool Update(RunningTypeInfo bti)
        {
            DbUtility _db = (DbUtility)GetDbUtility();
            // Only TypeName is changed, and the row is matched on GID alone. An unknown GID
            // affects 0 rows and gives false.
            int iNo = _db.ExecuteNonQuery("update FZ_RunningType set TypeName={0} where GID={1}", bti.TypeName, bti.GID);
            if (iNo > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据主键删除流水记账类型
        /// </summary>
        /// <param name="GID">流水记账类型ID</param>
        /// <returns></returns>
        public bool Delete(string GID)
        {
            DbUtility _db = (DbUtility)GetDbUtility();
            // The row is removed whether or not FZ_Running rows still refer to this GID.
            // IsHasChild is the separate query that checks for such rows.
            int iNo = _db.ExecuteNonQuery("delete from FZ_RunningType where GID={0}", GID);
            if (iNo > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 该流水记账类型下是否有子分记录
        /// </summary>
        /// <param name="GID">流水记账类型ID</param>
        /// <returns></returns>
        public bool IsHasChild(string GID)
        {
            DbUtility _db = (DbUtility)GetDbUtility();
            // The count is read back from the first column of the single result row.
            int iNo = 0;
            // Only rows of the current account are counted. For example, three FZ_Running rows
            // with this TypeID give iNo = 3 and a result of true.
            DbDataReader dataReader = _db.ExecuteReader("select count(*) from FZ_Running where TypeID={0} and AccountID={1}", GID, SoftAccountID);
            try
            {
                if (dataReader.Read())
                {
                    iNo = System.Convert.ToInt32(dataReader[0]);
                }
            }
            finally
            {
                // Closing in finally releases the reader even when Read or the conversion throws.
                dataReader.Close();
                dataReader.Dispose();
            }
            if (iNo > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取流水记账类型资料
        /// </summary>
        /// <param name="GID">流水记账类型ID</param>
        /// <returns>流水记账类型实体对象</returns>
        public RunningTypeInfo GetItem(string GID)
        {
            // The object is created before the query, so a GID with no row returns this empty
            // object, not null. Callers can only tell that nothing was found from its unset
            // fields.
            RunningTypeInfo rti = new RunningTypeInfo();
            DbUtility _db = (DbUtility)GetDbUtility();
            DbDataReader dataReader = _db.ExecuteReader("select * from FZ_RunningType where GID={0} limit 1", GID);
            try
            {
                if (dataReader.Read())
                {
                    // The direct casts require GID and TypeName to be non-NULL strings and
                    // AccountID to be a 64-bit integer in the result set.
                    rti.GID = (string)dataReader["GID"];
                    rti.TypeName = (string)dataReader["TypeName"];
                    rti.AccountID = (long)dataReader["AccountID"];
                    rti.ShopName = GetShopName(rti.AccountID);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dataReader.Close();
                dataReader.Dispose();
            }
            return rti;
        }

        /// <summary>
        /// 获取流水记账类型列表
        /// </summary>
        /// <returns>流水记账类型实体对象数组</returns>
        public RunningTypeInfo[] GetList()
        {
            ArrayList al = new ArrayList();
            DbUtility _db = (DbUtility)GetDbUtility();
            // Only types of the current account are listed. No order is requested, so the rows
            // come back in whatever order the database returns.
            DbDataReader dataReader = _db.ExecuteReader("select * from FZ_RunningType where AccountID={0}", SoftAccountID);
            try
            {
                while (dataReader.Read())
                {
                    RunningTypeInfo rti = new RunningTypeInfo();
                    rti.GID = (string)dataReader["GID"];
                    rti.TypeName = (string)dataReader["TypeName"];
                    rti.AccountID = (long)dataReader["AccountID"];
                    // GetShopName is called once per row while the reader is still open, so N
                    // types lead to N lookups.
                    rti.ShopName = GetShopName(rti.AccountID);
                    al.Add(rti);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dataReader.Close();
                dataReader.Dispose();
            }
            // The typed ArrayList.ToArray overload gives a RunningTypeInfo[]. When no rows match,
            // the array is empty, not null.
            return (RunningTypeInfo[])al.ToArray(typeof(RunningTypeInfo));
        }
    }
}
