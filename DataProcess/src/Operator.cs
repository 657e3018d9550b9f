/*
 * Reads and writes operator accounts in the FZ_Operator table through the database helper returned
 * by the inherited GetDbUtility. Each write returns true when at least one row is affected. Add,
 * IsExistAccount, GetItemByAccount and GetList are tied to the inherited SoftAccountID, while
 * Update, UpdatePassword, Delete and GetItem match on GID alone. The three readers share one query
 * that joins each operator to its power group and pulls an optional staff name, map rows into
 * OperatorInfo with the same casts, and fill ShopName through the inherited GetShopName.
 */
using System;
using System.Collections;
using DataAccess;
using Entity;

namespace DataProcess
{
    public class Operator : BaseProcess
    {
        /// <summary>
        /// 增加新操作员，指定所属权限组的操作员权限
        /// </summary>
        /// <param name="oi">操作员信息对象</param>
        /// <returns>bool</returns>
        public bool Add(OperatorInfo oi)
        {
            // GID comes from the caller and AccountID from SoftAccountID, so any AccountID already
            // set on oi is not used; the values fill placeholders {0} to {8} in order.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "insert into FZ_Operator(GID,GroupID,AccountName,AccountPass,IsRoot,IsLocked,StaffID,Remark,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8})",
                oi.GID, oi.GroupID, oi.AccountName, oi.AccountPass, oi.IsRoot, oi.IsLocked, oi.StaffID, oi.Remark, SoftAccountID);
            // A statement that affects no row gives false rather than an exception; exceptions
            // from ExecuteNonQuery are not caught here.
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 编辑操作员
        /// </summary>
        /// <param name="oi">操作员信息对象</param>
        /// <returns>bool</returns>
        public bool Update(OperatorInfo oi)
        {
            // AccountName and AccountID are not in the set list, so a login name cannot be changed
            // through this method; a GID that matches no row returns false.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "update FZ_Operator set GroupID={0},AccountPass={1},IsRoot={2},IsLocked={3},StaffID={4},Remark={5} where GID={6}",
                oi.GroupID, oi.AccountPass, oi.IsRoot, oi.IsLocked, oi.StaffID, oi.Remark, oi.GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="GID">当前登录账号标识</param>
        /// <param name="NewPass">新密码</param>
        /// <returns>bool</returns>
        public bool UpdatePassword(string GID, string NewPass)
        {
            // Replaces only AccountPass on the row whose GID matches, storing NewPass as passed
            // in.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "update FZ_Operator set AccountPass={0} where GID={1}",
                NewPass, GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 删除操作员
        /// </summary>
        /// <param name="GID">操作员标识</param>
        /// <returns>bool</returns>
        public bool Delete(string GID)
        {
            // Removes the row by GID alone; a GID that matches nothing yields false.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "delete from FZ_Operator where GID={0}", GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }        
        /// <summary>
        /// 帐号是否已存在
        /// </summary>
        /// <param name="AccountName">登录名</param>
        /// <param name="CurrentGID">当前登陆账号标识</param>
        /// <returns>bool</returns>
        public bool IsExistAccount(string AccountName, string CurrentGID)
        {
            // Counts other operators in this SoftAccountID that use the same name. Excluding
            // CurrentGID lets an edit keep its own name without being reported as a duplicate. The
            // unboxing cast needs the scalar to come back as a long, or it throws
            // InvalidCastException.
            long iRows = (long)GetDbUtility().ExecuteScalar(
                "select count(*) from FZ_Operator where AccountName={0} and GID<>{1} and AccountID={2}",
                AccountName, CurrentGID, SoftAccountID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 根据操作员标识获取操作员信息
        /// </summary>
        /// <param name="GID">操作员标识</param>
        /// <returns>OperatorInfo</returns>
        public OperatorInfo GetItem(string GID)
        {
            OperatorInfo oi = new OperatorInfo();
            // The inner join with FZ_PowerGroup drops an operator whose GroupID has no group row;
            // the max() subquery yields at most one staff name, and null when StaffID matches no
            // staff.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select o.*,pg.GroupName,(select max(s.StaffName) from FZ_Staff as s where s.GID=o.StaffID) as StaffName from FZ_Operator as o,FZ_PowerGroup as pg where pg.GID=o.GroupID and o.GID={0}",
                GID);
            try
            {
                // With no matching row the method still returns a new, unfilled OperatorInfo
                // rather than null, so callers test a field such as GID to detect a miss.
                if (dr.Read())
                {
                    oi.GID = (string)dr["GID"];
                    oi.GroupID = (string)dr["GroupID"];
                    oi.GroupName = (string)dr["GroupName"];
                    oi.AccountName = (string)dr["AccountName"];
                    oi.AccountPass = (string)dr["AccountPass"];
                    // These direct casts need non-null columns of the exact CLR type; a DBNull or
                    // another numeric type throws InvalidCastException, which is rethrown after
                    // the finally block closes the reader.
                    oi.IsLocked = (int)dr["IsLocked"];
                    oi.IsRoot = (int)dr["IsRoot"];
                    oi.StaffID = (string)dr["StaffID"];
                    // Only StaffName is null-checked, because the subquery returns null for an
                    // operator with no bound staff; that case gets the placeholder text.
                    if (dr["StaffName"] != DBNull.Value)
                        oi.StaffName = (string)dr["StaffName"];
                    else
                        oi.StaffName = "未绑定员工";
                    oi.Remark = (string)dr["Remark"];
                    oi.AccountID = (long)dr["AccountID"];
                    // ShopName is looked up from AccountID by a separate call made while this
                    // reader is still open.
                    oi.ShopName = GetShopName(oi.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                // Closing and disposing in finally releases the reader on both the success and the
                // exception path.
                dr.Close();
                dr.Dispose();
            }
            return oi;
        }
        /// <summary>
        /// 根据操作员账号获取操作员信息
        /// </summary>
        /// <param name="AccountName">账号</param>
        /// <returns>OperatorInfo</returns>
        public OperatorInfo GetItemByAccount(string AccountName)
        {
            OperatorInfo oi = new OperatorInfo();
            // Same join as GetItem, keyed on login name within SoftAccountID; if several rows
            // match, only the first one read is used.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select o.*,pg.GroupName,(select max(s.StaffName) from FZ_Staff as s where s.GID=o.StaffID) as StaffName from FZ_Operator as o,FZ_PowerGroup as pg where pg.GID=o.GroupID and o.AccountName={0} and o.AccountID={1}",
                AccountName, SoftAccountID);
            try
            {
                if (dr.Read())
                {
                    oi.GID = (string)dr["GID"];
                    oi.GroupID = (string)dr["GroupID"];
                    oi.GroupName = (string)dr["GroupName"];
                    oi.AccountName = (string)dr["AccountName"];
                    oi.AccountPass = (string)dr["AccountPass"];
                    oi.IsLocked = (int)dr["IsLocked"];
                    oi.IsRoot = (int)dr["IsRoot"];
                    oi.StaffID = (string)dr["StaffID"];
                    if (dr["StaffName"] != DBNull.Value)
                        oi.StaffName = (string)dr["StaffName"];
                    else
                        oi.StaffName = "未绑定员工";
                    oi.Remark = (string)dr["Remark"];
                    oi.AccountID = (long)dr["AccountID"];
                    oi.ShopName = GetShopName(oi.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return oi;
        }
        /// <summary>
        /// 获取操作员列表
        /// </summary>
        /// <returns>OperatorInfo[]</returns>
        public OperatorInfo[] GetList()
        {
            ArrayList al = new ArrayList();
            // Lists every operator of SoftAccountID with no ORDER BY, so the order is whatever the
            // database returns.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select o.*,pg.GroupName,(select max(s.StaffName) from FZ_Staff as s where s.GID=o.StaffID) as StaffName from FZ_Operator as o,FZ_PowerGroup as pg where pg.GID=o.GroupID and o.AccountID={0}",
                SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    OperatorInfo oi = new OperatorInfo();
                    oi.GID = (string)dr["GID"];
                    oi.GroupID = (string)dr["GroupID"];
                    oi.GroupName = (string)dr["GroupName"];
                    oi.AccountName = (string)dr["AccountName"];
                    oi.AccountPass = (string)dr["AccountPass"];
                    oi.IsLocked = (int)dr["IsLocked"];
                    oi.IsRoot = (int)dr["IsRoot"];
                    oi.StaffID = (string)dr["StaffID"];
                    if (dr["StaffName"] != DBNull.Value)
                        oi.StaffName = (string)dr["StaffName"];
                    else
                        oi.StaffName = "未绑定员工";
                    oi.Remark = (string)dr["Remark"];
                    oi.AccountID = (long)dr["AccountID"];
                    // GetShopName runs once per row, so a list of n operators makes n extra
                    // lookups while the reader stays open.
                    oi.ShopName = GetShopName(oi.AccountID);
                    al.Add(oi);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            // An empty result yields an empty OperatorInfo array, not null.
            return (OperatorInfo[])al.ToArray(typeof(OperatorInfo));
        }
    }
}
