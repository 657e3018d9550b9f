/*
 * Tracks staff running entries in FZ_Running, each tying a staff member to a running type under a
 * RunningCode, with status, times and a sort order. Add inserts only the identifying columns, and
 * SetStatus changes Status on all of a staff member's rows. The two StaffExisted checks test
 * whether the staff member already has an entry in a given type or in any other type. Every reader
 * uses the same three-way join with FZ_RunningType and FZ_Staff, and the list readers are scoped
 * to SoftAccountID and ordered by SortOrder.
 */
using System;
using System.Collections;
using DataAccess;
using Entity;

namespace DataProcess
{
    public class Running : BaseProcess
    {
        /// <summary>
        /// 录入新的跑动情况
        /// </summary>
        /// <param name="ri">跑动信息实体</param>
        /// <returns>bool</returns>
        public bool Add(RunningInfo ri)
        {
            // Only GID, TypeID, StaffID, RunningCode and AccountID are written; Status, ProjectID,
            // StartTime, EndTime and SortOrder get whatever the table supplies for them.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "insert into FZ_Running(GID,TypeID,StaffID,RunningCode,AccountID) values({0},{1},{2},{3},{4})",
                ri.GID, ri.TypeID, ri.StaffID, ri.RunningCode, SoftAccountID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 设置员工上下岗状态
        /// </summary>
        public bool SetStatus(string StaffID, int StatusCode)
        {
            // Matches on StaffID alone, so every FZ_Running row of that staff member, in every
            // type, gets the same StatusCode; the result is true if at least one row changed.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "update FZ_Running set Status={0} where StaffID={1}",
                StatusCode, StaffID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 删除跑动环节
        /// </summary>
        /// <param name="GID">全局ID</param>
        /// <returns>bool</returns>
        public bool Delete(string GID)
        {
            // Removes one entry by GID; an unknown GID gives false.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "delete from FZ_Running where GID={0}", GID);

            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 判断指定员工是否已存在跑动状态
        /// </summary>
        public bool StaffExistedInType(string StaffID, string ChkTypeID)
        {
            // True when the staff member already has an entry of type ChkTypeID within
            // SoftAccountID; the (long) cast expects count(*) as Int64.
            long iRows = (long)GetDbUtility().ExecuteScalar(
                "select count(*) from FZ_Running where StaffID={0} and TypeID={1} and AccountID={2}",
                StaffID, ChkTypeID, SoftAccountID);

            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 判断指定员工是否存在其它系统跑动状态
        /// </summary>
        public bool StaffExistedOutType(string StaffID, string ChkTypeID)
        {
            // Uses the opposite filter, TypeID<>ChkTypeID. For example, a staff member whose only
            // entry is in type A, checked with ChkTypeID A, gives false here and true from
            // StaffExistedInType.
            long iRows = (long)GetDbUtility().ExecuteScalar(
                "select count(*) from FZ_Running where StaffID={0} and TypeID<>{1} and AccountID={2}",
                StaffID, ChkTypeID, SoftAccountID);

            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 获取某个跑动状态
        /// </summary>
        /// <param name="GID">全局ID</param>
        /// <returns>RunningInfo</returns>
        public RunningInfo GetItem(string GID)
        {
            RunningInfo ri = new RunningInfo();
            // Inner joins with FZ_RunningType and FZ_Staff mean an entry whose type or staff row
            // is missing is not found; this lookup matches GID with no AccountID filter.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select r.*,rt.TypeName,s.StaffName from FZ_Running as r,FZ_RunningType as rt,FZ_Staff as s where s.GID=r.StaffID and r.TypeID=rt.GID and r.GID={0}",
                GID);
            try
            {
                // With no row, ri is returned as a new, unfilled RunningInfo rather than null.
                if (dr.Read())
                {
                    ri.GID = (string)dr["GID"];
                    ri.TypeID = (string)dr["TypeID"];
                    ri.TypeName = (string)dr["TypeName"];
                    ri.StaffID = (string)dr["StaffID"];
                    ri.StaffName = (string)dr["StaffName"];
                    ri.RunningCode = (string)dr["RunningCode"];
                    // ProjectID through SortOrder are cast directly with no DBNull check, so each
                    // of these columns must hold a value of the exact type or the cast throws
                    // InvalidCastException.
                    ri.ProjectID = (string)dr["ProjectID"];
                    ri.Status = (int)dr["Status"];
                    ri.StartTime = (DateTime)dr["StartTime"];
                    ri.EndTime = (DateTime)dr["EndTime"];
                    ri.SortOrder = (decimal)dr["SortOrder"];
                    ri.AccountID = (long)dr["AccountID"];
                    ri.ShopName = GetShopName(ri.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                // Closing in finally releases the reader even when one of the casts throws.
                dr.Close();
                dr.Dispose();
            }
            return ri;
        }
        /// <summary>
        /// 获取某个用户的跑动信息
        /// </summary>
        /// <param name="StaffCode">跑动编号</param>
        /// <returns>RunningInfo</returns>
        public RunningInfo GetItemByStaffCode(string StaffCode)
        {
            RunningInfo ri = new RunningInfo();
            // Finds the entry by RunningCode within SoftAccountID; when several match, only the
            // first one read is used.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select r.*,rt.TypeName,s.StaffName from FZ_Running as r,FZ_RunningType as rt,FZ_Staff as s where s.GID=r.StaffID and r.TypeID=rt.GID and r.RunningCode={0} and r.AccountID={1}",
                StaffCode, SoftAccountID);
            try
            {
                if (dr.Read())
                {
                    ri.GID = (string)dr["GID"];
                    ri.TypeID = (string)dr["TypeID"];
                    ri.TypeName = (string)dr["TypeName"];
                    ri.StaffID = (string)dr["StaffID"];
                    ri.StaffName = (string)dr["StaffName"];
                    ri.RunningCode = (string)dr["RunningCode"];
                    ri.ProjectID = (string)dr["ProjectID"];
                    ri.Status = (int)dr["Status"];
                    ri.StartTime = (DateTime)dr["StartTime"];
                    ri.EndTime = (DateTime)dr["EndTime"];
                    ri.SortOrder = (decimal)dr["SortOrder"];
                    ri.AccountID = (long)dr["AccountID"];
                    ri.ShopName = GetShopName(ri.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return ri;
        }
        /// <summary>
        /// 获取跑动情况
        /// </summary>
        /// <returns>RunningInfo[]</returns>
        public RunningInfo[] GetList()
        {
            ArrayList al = new ArrayList();
            // Returns every entry in the account, ordered by SortOrder, so the array follows that
            // order.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select r.*,rt.TypeName,s.StaffName from FZ_Running as r,FZ_RunningType as rt,FZ_Staff as s where s.GID=r.StaffID and r.TypeID=rt.GID and r.AccountID={0} order by r.SortOrder",
                SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    RunningInfo ri = new RunningInfo();
                    ri.GID = (string)dr["GID"];
                    ri.TypeID = (string)dr["TypeID"];
                    ri.TypeName = (string)dr["TypeName"];
                    ri.StaffID = (string)dr["StaffID"];
                    ri.StaffName = (string)dr["StaffName"];
                    ri.RunningCode = (string)dr["RunningCode"];
                    ri.ProjectID = (string)dr["ProjectID"];
                    ri.Status = (int)dr["Status"];
                    ri.StartTime = (DateTime)dr["StartTime"];
                    ri.EndTime = (DateTime)dr["EndTime"];
                    ri.SortOrder = (decimal)dr["SortOrder"];
                    ri.AccountID = (long)dr["AccountID"];
                    ri.ShopName = GetShopName(ri.AccountID);
                    al.Add(ri);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return (RunningInfo[])al.ToArray(typeof(RunningInfo));
        }
        /// <summary>
        /// 获取跑动情况
        /// </summary>
        /// <param name="TypeID">跑动类型全局编号</param>
        /// <returns>RunningInfo[]</returns>
        public RunningInfo[] GetList(string TypeID)
        {
            ArrayList al = new ArrayList();
            // Same as GetList but restricted to one running type; the array keeps SortOrder order.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select r.*,rt.TypeName,s.StaffName from FZ_Running as r,FZ_RunningType as rt,FZ_Staff as s where s.GID=r.StaffID and r.TypeID=rt.GID and r.TypeID={0} and r.AccountID={1} order by r.SortOrder",
                TypeID, SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    RunningInfo ri = new RunningInfo();
                    ri.GID = (string)dr["GID"];
                    ri.TypeID = (string)dr["TypeID"];
                    ri.TypeName = (string)dr["TypeName"];
                    ri.StaffID = (string)dr["StaffID"];
                    ri.StaffName = (string)dr["StaffName"];
                    ri.RunningCode = (string)dr["RunningCode"];
                    ri.ProjectID = (string)dr["ProjectID"];
                    ri.Status = (int)dr["Status"];
                    ri.StartTime = (DateTime)dr["StartTime"];
                    ri.EndTime = (DateTime)dr["EndTime"];
                    ri.SortOrder = (decimal)dr["SortOrder"];
                    ri.AccountID = (long)dr["AccountID"];
                    ri.ShopName = GetShopName(ri.AccountID);
                    al.Add(ri);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return (RunningInfo[])al.ToArray(typeof(RunningInfo));
        }
        /// <summary>
        /// 获取跑动环节名称列表
        /// </summary>
        /// <param name="StaffID">员工标识</param>
        /// <returns>跑动类型名称列表</returns>
        public string[] GetTypeList(string StaffID)
        {
            ArrayList al = new ArrayList();
            // Gives the type name of each of the staff member's entries in SortOrder order, one
            // name per row, so a staff member with entries in two types gets two names.
            System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader(
                "select r.*,rt.TypeName,s.StaffName from FZ_Running as r,FZ_RunningType as rt,FZ_Staff as s where s.GID=r.StaffID and r.TypeID=rt.GID and r.StaffID={0} and r.AccountID={1} order by r.SortOrder",
                StaffID, SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    string TypeName = (string)dr["TypeName"];
                    al.Add(TypeName);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            // No entries give an empty string array.
            return (string[])al.ToArray(typeof(string));
        }
        /// <summary>
        /// 技师钟信息
        /// </summary>
        /// <returns>技师钟信息</returns>
        public System.Data.DataTable GetSmartData()
        {
            // Runs the same query as GetList but returns the rows as a DataTable, so no
            // RunningInfo casts or GetShopName lookups are made here.
            return GetDbUtility().ExecuteData(
            "select r.*,rt.TypeName,s.StaffName from FZ_Running as r,FZ_RunningType as rt,FZ_Staff as s where s.GID=r.StaffID and r.TypeID=rt.GID and r.AccountID={0} order by r.SortOrder",
            SoftAccountID);
        }
    }
}
