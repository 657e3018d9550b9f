using System.Collections;
using System.Data.Common;

using Entity;
using DataAccess;

namespace DataProcess
{
    public class FinanceCustom
    {
        /// <summary>
        /// 增加收支类型
        /// </summary>
        /// <param name="fci">FinanceCustomInfo</param>
        /// <returns>bool</returns>
        public bool Add(FinanceCustomInfo fci)
        {
            // IsExist excludes the record's own GID, so for a new item this rejects a TypeName
            // already used by any other row of the signed-in shop.
            if (IsExist(fci))
            {
                return false;
            }
            DbUtility du = BaseProcess.GetDbUtility();
            // The account always comes from the current login, not from fci.AccountID, so a type
            // is always created under the signed-in shop.
            int RowCount = du.ExecuteNonQuery("insert into FZ_FinanceCustom(GID,TypeName," +
                "AccountID) values({0},{1},{2})", fci.GID, fci.TypeName, BaseProcess.SoftAccountID);
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 修改收支类型
        /// </summary>
        /// <param name="fci">FinanceCustomInfo</param>
        /// <returns>bool</returns>
        public bool Update(FinanceCustomInfo fci)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            // The name is not re-checked for duplicates here, so an update can give two rows the
            // same TypeName unless the caller checks IsExist first.
            int RowCount = du.ExecuteNonQuery("update FZ_FinanceCustom set TypeName={0} where GID={1}",
                fci.TypeName, fci.GID);
            // False means no row matched the GID; a database failure throws instead.
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除收支类型
        /// </summary>
        /// <param name="gid">string</param>
        /// <returns>bool</returns>
        public bool Delete(string gid)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int RowCount = du.ExecuteNonQuery("delete from FZ_FinanceCustom where GID={0}", gid);
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检测是否存在
        /// </summary>
        /// <param name="fci">FinanceCustomInfo</param>
        /// <returns>bool</returns>
        public bool IsExist(FinanceCustomInfo fci)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            // The check is limited to the signed-in shop's AccountID, so each shop may reuse a
            // name used in another. The cast to long assumes the provider returns count(*) as a 64-bit
            // value.
            long RowCount = (long)du.ExecuteScalar("select count(*) from FZ_FinanceCustom" +
                " where GID<>{0} and TypeName={1} and AccountID={2}", fci.GID, fci.TypeName,
                BaseProcess.SoftAccountID);
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }
		
        /// <summary>
        /// 获取收支类型
        /// </summary>
        /// <param name="GID">string</param>
        /// <returns>FinanceCustomInfo</returns>
        public FinanceCustomInfo GetItem(string GID)
        {
            FinanceCustomInfo fci = new FinanceCustomInfo();
            DbUtility du = BaseProcess.GetDbUtility();

            // With no matching row, the empty new object is returned rather than null, so callers
            // must check GID to tell "not found".
            DbDataReader dr = du.ExecuteReader("select * from FZ_FinanceCustom where GID={0}", GID);
            try
            {
                if (dr.Read())
                {
                    // These direct casts throw on a NULL column, so these columns are expected to
                    // be non-null.
                    fci.GID = (string)dr["GID"];
                    fci.TypeName = (string)dr["TypeName"];
                    fci.AccountID = (long)dr["AccountID"];
                    fci.ShopName = BaseProcess.GetShopName(fci.AccountID);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return fci;
        }

        /// <summary>
        /// 获取收支类型
        /// </summary>
        /// <returns>FinanceCustomInfo</returns>        
        public FinanceCustomInfo[] GetList()
        {
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();

            // Only types of the signed-in shop are listed, while GetItem reads any shop's row by
            // GID.
            DbDataReader dr = du.ExecuteReader("select * from FZ_FinanceCustom " +
                "where AccountID={0}", BaseProcess.SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    FinanceCustomInfo fci = new FinanceCustomInfo();
                    fci.GID = (string)dr["GID"];
                    fci.TypeName = (string)dr["TypeName"];
                    fci.AccountID = (long)dr["AccountID"];
                    // One shop-name lookup runs per row.
                    fci.ShopName = BaseProcess.GetShopName(fci.AccountID);
                    al.Add(fci);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return (FinanceCustomInfo[])al.ToArray(typeof(FinanceCustomInfo));
        }
    }
}
