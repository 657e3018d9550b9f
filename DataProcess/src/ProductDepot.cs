/*
 * Stores and reads warehouse (depot) records in FZ_ProductDepot, each tied to an account through
 * the AccountID column filled from SoftAccountID. Inserts and the list, default-depot and stock
 * queries are scoped to that account, while Update, Delete and GetItem find a row by GID alone.
 * Delete first asks IsHasProduct whether FZ_ProductBalance still holds stock for the depot, and it
 * removes that depot's balance rows only after the depot row itself is gone. The three readers
 * build ProductDepotInfo objects the same way: they cast each column and add a shop name looked up
 * from the row's AccountID.
 */
using System;
using System.Linq;
using System.Collections;
using DataAccess;
using Entity;
using System.Data.Common;

namespace DataProcess
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class ProductDepot:BaseProcess
    {
        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public bool Add(ProductDepotInfo dpi) 
        {
            DbUtility du = GetDbUtility();
            // AccountID comes from SoftAccountID rather than from dpi, so a new depot always
            // belongs to the current account. The result is true when at least one row was
            // inserted.
            int count = du.ExecuteNonQuery("insert into FZ_ProductDepot(GID,DepotName,ChargeMan,ContactTel,DepotAddress,Remark,IsDefault,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7})", dpi.GID, dpi.DepotName, dpi.ChargeMan, dpi.ContactTel, dpi.DepotAddress, dpi.Remark,dpi.IsDefault,SoftAccountID);
            if (count > 0) return true;
            return false;
        }
        #endregion   

        #region 更新
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public bool Update(ProductDepotInfo dpi) 
        {
            DbUtility du = GetDbUtility();
            // AccountID is not in the SET list, so an update never moves a depot to another
            // account. GID comes last, as placeholder {6}, to match the where clause.
            int count = du.ExecuteNonQuery("update FZ_ProductDepot set DepotName={0},ChargeMan={1},ContactTel={2},DepotAddress={3},Remark={4},IsDefault={5} where GID={6}", dpi.DepotName, dpi.ChargeMan, dpi.ContactTel, dpi.DepotAddress, dpi.Remark,dpi.IsDefault,dpi.GID);
            if (count > 0) return true;
            return false;
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public bool Delete(string GID) 
        {
            // A depot whose summed balance is positive is kept and false is returned. This is the
            // same result as when no row matched, so the return value alone does not tell the two
            // cases apart.
            if (this.IsHasProduct(GID))
            {
                return false;
            }
            DbUtility du = GetDbUtility();
            int count = du.ExecuteNonQuery("delete from FZ_ProductDepot where GID={0}", GID);
            if (count > 0) 
            {
                // Balance rows are removed only when the depot delete affected a row. The count of
                // this second delete is not checked, so a depot with no balance rows still returns
                // true.
                du.ExecuteNonQuery("delete from FZ_ProductBalance where DepotID={0}", GID);
                return true;
            }
            return false;
        }
        #endregion

        #region 判断是否存在默认库
        /// <summary>
        /// 判断是否存在默认库
        /// 是返回True不是返回False
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public bool IsDefaultExisted(string GID) 
        {
            DbUtility du = GetDbUtility();
            // Counts this account's default depots other than the given GID, so passing the depot
            // being edited ignores its own flag. If depot A is the only default,
            // IsDefaultExisted(A) counts 0 and returns false, while IsDefaultExisted(B) counts 1
            // and returns true.
            long count = (long)du.ExecuteScalar("select count(*) from FZ_ProductDepot where IsDefault=1 and GID<>{0} and AccountID={1}", GID,SoftAccountID);
            if (count > 0) return true;
            return false;
        }
        #endregion


        #region 是否已经有产品
        /// <summary>
        /// 是否已经有产品
        /// 有反回True，反之False
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public bool IsHasProduct(string GID)
        {
            DbUtility du = GetDbUtility();
            object tmpobj = du.ExecuteScalar("select sum(Balance) from FZ_ProductBalance where DepotID={0} and AccountID={1}", GID, SoftAccountID);
            // sum() over no rows yields SQL NULL, which arrives as DBNull, so a depot without
            // balance rows is treated as having no product.
            if (tmpobj == DBNull.Value) return false;
            // Only a positive total counts. Balances of 5 and -5 sum to 0 and return false, which
            // lets Delete go ahead.
            if (Convert.ToInt64(tmpobj) > 0) return true;
            return false;
        }
        #endregion

        #region 获得一个仓库实体
        /// <summary>
        /// 获得一个仓库实体
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public ProductDepotInfo GetItem(string GID) 
        {
            // When no row matches, this object is returned with its fields left unset rather than
            // null.
            ProductDepotInfo dpi = new ProductDepotInfo();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_ProductDepot where GID={0}", GID);
            try
            {
                if (dr.Read())
                {
                    dpi.GID = (string)dr["GID"];
                    dpi.DepotName = (string)dr["DepotName"];
                    dpi.ChargeMan = (string)dr["ChargeMan"];
                    dpi.ContactTel = (string)dr["ContactTel"];
                    dpi.DepotAddress = (string)dr["DepotAddress"];
                    dpi.Remark = (string)dr["Remark"];
                    dpi.IsDefault = (int)dr["IsDefault"];
                    dpi.AccountID = (long)dr["AccountID"];
                    dpi.ShopName = GetShopName(dpi.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return dpi;
        }
        /// <summary>
        /// 获得一个默认仓库实体
        /// </summary>
        /// <returns></returns>
        public ProductDepotInfo GetDefaultItem()
        {
            ProductDepotInfo dpi = new ProductDepotInfo();
            DbUtility du = GetDbUtility();
            // If several rows of the account have IsDefault=1, only the first one the reader
            // returns is used.
            DbDataReader dr = du.ExecuteReader("select * from FZ_ProductDepot where IsDefault=1 and AccountID={0}",SoftAccountID);
            try
            {
                if (dr.Read())
                {
                    dpi.GID = (string)dr["GID"];
                    dpi.DepotName = (string)dr["DepotName"];
                    dpi.ChargeMan = (string)dr["ChargeMan"];
                    dpi.ContactTel = (string)dr["ContactTel"];
                    dpi.DepotAddress = (string)dr["DepotAddress"];
                    dpi.Remark = (string)dr["Remark"];
                    dpi.IsDefault = (int)dr["IsDefault"];
                    dpi.AccountID = (long)dr["AccountID"];
                    dpi.ShopName = GetShopName(dpi.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return dpi;
        }
        #endregion

        #region 获得仓库列表
        /// <summary>
        /// 获得仓库列表
        /// </summary>
        /// <returns></returns>
        public ProductDepotInfo[] GetList() 
        {
            ArrayList al = new ArrayList();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_ProductDepot where AccountID={0}", SoftAccountID);
            try
            {
                while (dr.Read()) 
                {
                    ProductDepotInfo dpi = new ProductDepotInfo();
                    dpi.GID = (string)dr["GID"];
                    dpi.DepotName = (string)dr["DepotName"];
                    dpi.ChargeMan = (string)dr["ChargeMan"];
                    dpi.ContactTel = (string)dr["ContactTel"];
                    dpi.DepotAddress = (string)dr["DepotAddress"];
                    dpi.Remark = (string)dr["Remark"];
                    dpi.IsDefault = (int)dr["IsDefault"];
                    dpi.AccountID = (long)dr["AccountID"];
                    dpi.ShopName = GetShopName(dpi.AccountID);
                    al.Add(dpi);
                }
            }
            catch { throw; }
            finally 
            {
                dr.Close();
                dr.Dispose();
            }
            // The ArrayList holds boxed entities. ToArray with the element type produces a typed
            // array, which has length zero when the account has no depots.
            return (ProductDepotInfo[])al.ToArray(typeof(ProductDepotInfo));
        }
        #endregion
    }
}
