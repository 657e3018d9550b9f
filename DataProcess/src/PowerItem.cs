/*
 * Maintains the function items of the permission tree in FZ_PowerItem, where each row points to
 * its parent by storing the parent's ModuleCode in ParentCode. Every statement here is limited to
 * the current SoftAccountID, so items of other accounts are never read or changed. Update keeps
 * the tree linked by moving children along when an item's code changes, and the existence checks
 * let callers test for children or sibling code clashes before deleting or saving. Reads fill
 * PowerItemInfo objects and attach a shop name looked up from each row's AccountID.
 */
using System;

using Entity;
using DataAccess;

namespace DataProcess
{
    /// <summary>
    /// 功能項目
    /// </summary>
    public class PowerItem : BaseProcess
    {
        /// <summary>
        /// 添加指定的功能項目實體對象信息到系統數據庫。
        /// </summary>
        /// <param name="pii">PowerItemInfo：功能項目實體對象信息。</param>
        /// <returns>Boolean: true 成功; false 失敗。</returns>
        public bool Add(PowerItemInfo pii)
        {
            // GID comes from the caller and AccountID from the current account; true means at
            // least one row was inserted.
            int result = GetDbUtility().ExecuteNonQuery("insert into FZ_PowerItem(GID,ModuleName,ModuleCode,ParentCode,ModuleType,NonPowerAction,NonPowerRelative,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7})", pii.GID, pii.ModuleName, pii.ModuleCode, pii.ParentCode, pii.ModuleType, pii.NonPowerAction, pii.NonPowerRelative, SoftAccountID);
            if (result > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 修改指定的功能項目實體對象信息到系統數據庫。
        /// </summary>
        /// <param name="pii">PowerItemInfo：功能項目實體對象信息。</param>
        /// <param name="OldModuleCode">修改前的模塊編碼。</param>
        /// <returns>Boolean: true 成功; false 失敗。</returns>
        public bool Update(PowerItemInfo pii,string OldModuleCode)
        {
            // The row is located by GID rather than by code, which is what allows ModuleCode
            // itself to be changed here.
            int result = GetDbUtility().ExecuteNonQuery("update FZ_PowerItem set ModuleName={0},ModuleCode={1},ParentCode={2},ModuleType={3},NonPowerAction={4},NonPowerRelative={5} where GID={6} and AccountID={7}", pii.ModuleName, pii.ModuleCode, pii.ParentCode, pii.ModuleType, pii.NonPowerAction, pii.NonPowerRelative, pii.GID, SoftAccountID);
            if (result > 0)
            {
                // Children store the parent's code, so after a rename from OldModuleCode A1 to B1
                // every row with ParentCode A1 is re-pointed to B1. This runs only when the item
                // row was updated, and its own affected count does not change the result.
                GetDbUtility().ExecuteNonQuery("update FZ_PowerItem set ParentCode={0} where ParentCode={1} and AccountID={2}", pii.ModuleCode, OldModuleCode, SoftAccountID);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 從系統數據庫刪除指定的功能項目實體對象信息。
        /// </summary>
        /// <param name="ModuleCode">模塊編碼。</param>
        /// <returns>Boolean: true 成功; false 失敗。</returns>
        public bool Delete(string ModuleCode)
        {
            // Rows are matched by ModuleCode rather than GID, and rows whose ParentCode refers to
            // this code are left as they are.
            int result = GetDbUtility().ExecuteNonQuery(@"delete from FZ_PowerItem where ModuleCode={0} and AccountID={1}", ModuleCode, SoftAccountID);
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 判斷模塊是否有子結點
        /// </summary>
        public bool IsHasChild(string ModuleCode)
        {
            // The count is cast straight to long, so this relies on the scalar coming back as a
            // boxed Int64.
            long result = (long)GetDbUtility().ExecuteScalar("select count(*) from FZ_PowerItem where ParentCode={0} and AccountID={1}", ModuleCode,SoftAccountID);
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 判斷模塊是否存在
        /// </summary>
        public bool IsCodeExisted(string ModuleCode, string ParentCode,string CurrentGID)
        {
            // Excluding CurrentGID lets an item being edited keep its own code, and the ParentCode
            // condition makes a code clash only among siblings under the same parent.
            long result = (long)GetDbUtility().ExecuteScalar("select count(*) from FZ_PowerItem where ModuleCode={0} and GID<>{1} and ParentCode={2} and AccountID={3}", 
                                                                          ModuleCode, CurrentGID, ParentCode, SoftAccountID);
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 獲取功能項目列表
        /// </summary>
        /// <param name="PowerLimitStr">限定的功能項目編號列表</param>
        /// <returns>數組型結果集</returns>
        public PowerItemInfo[] GetList(string PowerLimitStr)
        {
            string whereStr = " where AccountID={0}";
            System.Collections.ArrayList queryArgs = new System.Collections.ArrayList();
            queryArgs.Add(SoftAccountID);
            // A null or empty list adds no GID filter, so every item of the account is returned.
            if (PowerLimitStr != null && PowerLimitStr != "")
            {
                string[] limitIds = PowerLimitStr.Split(',');
                string[] placeholders = new string[limitIds.Length];
                for (int i = 0; i < limitIds.Length; i++)
                {
                    // Each entry is stripped of spaces, then single quotes, then spaces again, and
                    // its placeholder index is its position in queryArgs. For "'a', 'b'" the args
                    // become SoftAccountID, a, b and the filter reads AccountID={0} and GID in
                    // ({1},{2}).
                    queryArgs.Add(limitIds[i].Trim().Trim('\'').Trim());
                    placeholders[i] = "{" + (queryArgs.Count - 1) + "}";
                }
                whereStr += " and GID in (" + string.Join(",", placeholders) + ")";
            }
            System.Collections.ArrayList modcollection = new System.Collections.ArrayList();
            using (System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader("select * from FZ_PowerItem " + whereStr, queryArgs.ToArray()))
            {
                while (dr.Read())
                {
                    PowerItemInfo pii = new PowerItemInfo();
                    pii.GID = (string)dr["GID"];
                    pii.ModuleName = (string)dr["ModuleName"];
                    pii.ModuleCode = (string)dr["ModuleCode"];
                    pii.ParentCode = (string)dr["ParentCode"];
                    pii.ModuleType = (int)dr["ModuleType"];
                    pii.NonPowerAction = (int)dr["NonPowerAction"];
                    pii.NonPowerRelative = (string)dr["NonPowerRelative"];
                    pii.AccountID = (long)dr["AccountID"];
                    // The shop name is looked up separately for every row read.
                    pii.ShopName = GetShopName(pii.AccountID);
                    modcollection.Add(pii);
                }
            }
            return (PowerItemInfo[])modcollection.ToArray(typeof(PowerItemInfo));
        }


        public PowerItemInfo GetItem(string GID)
        {
            PowerItemInfo pii = new PowerItemInfo();
            using (System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader("select * from FZ_PowerItem where GID={0} and AccountID={1}", GID, SoftAccountID))
            {
                // Should several rows match, the last one read wins; with no match a blank
                // PowerItemInfo is returned.
                while (dr.Read())
                {
                    pii.GID = (string)dr["GID"];
                    pii.ModuleName = (string)dr["ModuleName"];
                    pii.ModuleCode = (string)dr["ModuleCode"];
                    pii.ParentCode = (string)dr["ParentCode"];
                    pii.ModuleType = (int)dr["ModuleType"];
                    pii.NonPowerAction = (int)dr["NonPowerAction"];
                    pii.NonPowerRelative = (string)dr["NonPowerRelative"];
                    pii.AccountID = (long)dr["AccountID"];
                    pii.ShopName = GetShopName(pii.AccountID);
                }
            }
            return pii;
        }
    }
}
