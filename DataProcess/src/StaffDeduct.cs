/*
 * Writes and queries staff commission records in FZ_StaffDeduct through the DbUtility from
 * GetDbUtility. Add and the two delete methods each run one statement and return true when any row
 * changed. GetList and GetListWithStaffID map rows to StaffDeductInfo arrays, and SumInfo totals
 * one staff member's amounts. The GetStaff methods return DataTables that join commission rows to
 * member-log, member-business or suit-sale tables by BillCode. Each query builds a WHERE text with
 * numbered placeholders and passes one fixed argument list, so every placeholder keeps its
 * position whether or not an optional clause was appended.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using FuncUtility;
using Entity;
using DataAccess;
using PublicEntity;

namespace DataProcess
{
    /// <summary>
    /// 员工提成资料类
    /// </summary>
    public class StaffDeduct : BaseProcess
    {
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sdi">员工提成实体对象</param>
        /// <returns>是否成功</returns>
        public bool Add(StaffDeductInfo sdi)
        {
            DbUtility _db = (DbUtility)GetDbUtility();
            // All fifteen placeholders pair positionally with the arguments. AccountID comes from
            // SoftAccountID rather than sdi. CreateTime is not among the inserted columns, yet the
            // list and sum queries read and filter on it.
            int iNo = _db.ExecuteNonQuery("insert into FZ_StaffDeduct(GID,BillCode,StaffID,StaffName,DeductType,DeductScale,TotalPerforAmt,CashPerforAmt,CardPerforAmt,TicketPerforAmt,FreePerforAmt,CountSuitPerforAmt,DiscountSuitPerforAmt,DeductAmt,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14})",
            sdi.GID, sdi.BillCode, sdi.StaffID, sdi.StaffName, sdi.DeductType, sdi.DeductScale, sdi.TotalPerforAmt, sdi.CashPerforAmt, sdi.CardPerforAmt, sdi.TicketPerforAmt, sdi.FreePerforAmt, sdi.CountSuitPerforAmt, sdi.DiscountSuitPerforAmt, sdi.DeductAmt, SoftAccountID);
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
        /// 根据主键删除员工提成
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public bool Delete(string GID)
        {
            DbUtility _db = (DbUtility)GetDbUtility();
            // The row is matched on GID alone. False means no row had this GID.
            int iNo = _db.ExecuteNonQuery("delete from FZ_StaffDeduct where GID={0}", GID);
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
        /// 根据业务单号删除员工提成
        /// </summary>
        /// <param name="BillCode">业务单号</param>
        /// <returns></returns>
        public bool DeleteByBillCode(string BillCode)
        {
            DbUtility _db = (DbUtility)GetDbUtility();
            // Every row sharing this BillCode is removed in one statement. A bill with three
            // commission rows gives iNo = 3 and true.
            int iNo = _db.ExecuteNonQuery("delete from FZ_StaffDeduct where BillCode={0}", BillCode);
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
        /// 获取员工提成列表
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="GradeID">所属岗位</param>
        /// <returns>员工提成实体对象数组</returns>
        public StaffDeductInfo[] GetList(DateTime StartTime, DateTime EndTime, string GradeID)
        {
            // Both bounds are strict, so a record stamped exactly at StartTime or EndTime is left
            // out.
            string strWhere = " CreateTime>{0} and CreateTime<{1}";
            if (GradeID != null && GradeID != "")
            {
                // The grade filter goes through FZ_Staff. It keeps commission rows whose StaffID
                // is the GID of a staff row with that GradeID.
                strWhere += " and StaffID in (select GID from FZ_Staff where GradeID={2})";
            }
            ArrayList al = new ArrayList();
            DbUtility _db = (DbUtility)GetDbUtility();
            // GradeID is always passed third, even when {2} is not in the text, so that
            // SoftAccountID stays at {3}. For example, with an empty GradeID the SQL uses only
            // {0}, {1} and {3}. Newest records come first.
            DbDataReader dataReader = _db.ExecuteReader("select * from FZ_StaffDeduct where " + strWhere + " and AccountID={3} order by CreateTime desc", StartTime, EndTime, GradeID, SoftAccountID);
            try
            {
                while (dataReader.Read())
                {
                    StaffDeductInfo sdi = new StaffDeductInfo();
                    sdi.GID = (string)dataReader["GID"];
                    sdi.BillCode = (string)dataReader["BillCode"];
                    sdi.StaffID = (string)dataReader["StaffID"];
                    sdi.StaffName = (string)dataReader["StaffName"];
                    // The casts require DeductType to be a 32-bit integer, every amount column a
                    // decimal, CreateTime a DateTime and AccountID a 64-bit integer. A NULL in any
                    // of these columns makes its cast throw.
                    sdi.DeductType = (int)dataReader["DeductType"];
                    sdi.DeductScale = (decimal)dataReader["DeductScale"];
                    sdi.TotalPerforAmt = (decimal)dataReader["TotalPerforAmt"];
                    sdi.CashPerforAmt = (decimal)dataReader["CashPerforAmt"];
                    sdi.CardPerforAmt = (decimal)dataReader["CardPerforAmt"];
                    sdi.TicketPerforAmt = (decimal)dataReader["TicketPerforAmt"];
                    sdi.FreePerforAmt = (decimal)dataReader["FreePerforAmt"];
                    sdi.CountSuitPerforAmt = (decimal)dataReader["CountSuitPerforAmt"];
                    sdi.DiscountSuitPerforAmt = (decimal)dataReader["DiscountSuitPerforAmt"];
                    sdi.DeductAmt = (decimal)dataReader["DeductAmt"];
                    sdi.CreateTime = (DateTime)dataReader["CreateTime"];
                    sdi.AccountID = (long)dataReader["AccountID"];
                    // ShopName is looked up once per row, while the reader is still open.
                    sdi.ShopName = GetShopName(sdi.AccountID);
                    al.Add(sdi);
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
            // When nothing matches, an empty array is returned, not null.
            return (StaffDeductInfo[])al.ToArray(typeof(StaffDeductInfo));
        }

        /// <summary>
        /// 获取员工提成列表（按员工查询）
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="StaffID">员工ID</param>
        /// <returns>员工提成实体对象数组</returns>
        public StaffDeductInfo[] GetListWithStaffID(DateTime StartTime, DateTime EndTime, string StaffID)
        {
            string strWhere = " CreateTime>{0} and CreateTime<{1}";
            // A null or empty StaffID drops the staff clause. The call then returns every staff
            // member's records in the range for the current account.
            if (StaffID != null && StaffID != "")
            {
                strWhere += " and StaffID={2}";
            }
            ArrayList al = new ArrayList();
            DbUtility _db = (DbUtility)GetDbUtility();
            // StaffID is passed third in every case, so the account value always lands on {3}.
            DbDataReader dataReader = _db.ExecuteReader("select * from FZ_StaffDeduct where " + strWhere + " and AccountID={3} order by CreateTime desc", StartTime, EndTime, StaffID, SoftAccountID);
            try
            {
                while (dataReader.Read())
                {
                    StaffDeductInfo sdi = new StaffDeductInfo();
                    sdi.GID = (string)dataReader["GID"];
                    sdi.BillCode = (string)dataReader["BillCode"];
                    sdi.StaffID = (string)dataReader["StaffID"];
                    sdi.StaffName = (string)dataReader["StaffName"];
                    sdi.DeductType = (int)dataReader["DeductType"];
                    sdi.DeductScale = (decimal)dataReader["DeductScale"];
                    sdi.TotalPerforAmt = (decimal)dataReader["TotalPerforAmt"];
                    sdi.CashPerforAmt = (decimal)dataReader["CashPerforAmt"];
                    sdi.CardPerforAmt = (decimal)dataReader["CardPerforAmt"];
                    sdi.TicketPerforAmt = (decimal)dataReader["TicketPerforAmt"];
                    sdi.FreePerforAmt = (decimal)dataReader["FreePerforAmt"];
                    sdi.CountSuitPerforAmt = (decimal)dataReader["CountSuitPerforAmt"];
                    sdi.DiscountSuitPerforAmt = (decimal)dataReader["DiscountSuitPerforAmt"];
                    sdi.DeductAmt = (decimal)dataReader["DeductAmt"];
                    sdi.CreateTime = (DateTime)dataReader["CreateTime"];
                    sdi.AccountID = (long)dataReader["AccountID"];
                    sdi.ShopName = GetShopName(sdi.AccountID);
                    al.Add(sdi);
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
            return (StaffDeductInfo[])al.ToArray(typeof(StaffDeductInfo));
        }

        /// <summary>
        /// 获取个人提成统计
        /// </summary>
        /// <param name="StaffID">员工ID</param>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="PerforAmt">业绩总额</param>
        /// <param name="DeductAmt">提成总额</param>
        /// <param name="CashPerfor">现金业绩</param>
        public void SumInfo(string StaffID, DateTime StartTime, DateTime EndTime, ref decimal PerforAmt, ref decimal DeductAmt, ref decimal CashPerfor)
        {
            // The outputs are zeroed first, so they read 0 when the query returns no row or only
            // NULL sums.
            PerforAmt = 0;
            DeductAmt = 0;
            CashPerfor = 0;
            DbUtility _db = (DbUtility)GetDbUtility();
            // This query filters on StaffID and the open time range only; AccountID is not part of
            // it.
            DbDataReader dataReader = _db.ExecuteReader("select sum(TotalPerforAmt) as PerforAmtSum,sum(DeductAmt) as DeductAmtSum,sum(CashPerforAmt) as CashPerforSum from FZ_StaffDeduct where StaffID={0} and CreateTime>{1} and CreateTime<{2}",
            StaffID, StartTime, EndTime);
            try
            {
                if (dataReader.Read())
                {
                    // SUM over zero matching rows gives NULL, and testing PerforAmtSum catches
                    // that case: with no records in the range, all three outputs stay at 0. The
                    // other two sums are read in the same branch because they come from the same
                    // set of rows.
                    if (dataReader["PerforAmtSum"] != DBNull.Value)
                    {
                        PerforAmt = Convert.ToDecimal(dataReader["PerforAmtSum"]);
                        DeductAmt = Convert.ToDecimal(dataReader["DeductAmtSum"]);
                        CashPerfor = Convert.ToDecimal(dataReader["CashPerforSum"]);
                    }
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
        }

        /// <summary>
        /// 获取会员卡销售员工业绩
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="SearchType">查询条件</param>
        /// <param name="SearchKey">查询关键字</param>
        /// <returns></returns>
        public DataTable GetStaffCardSale(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey)
        {
            // The leading " and " appends to the fixed join conditions. SearchType selects the
            // column that SearchKey is compared with. Any value other than the two literals adds
            // no clause, and SearchKey is then passed but unused.
            string strWhere = " and sd.CreateTime>{0} and sd.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strWhere += " and sd.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strWhere += " and sd.StaffName={2}";
            }
            DbUtility _db = (DbUtility)GetDbUtility();
            // Only commission rows with DeductType 2 whose BillCode also appears in FZ_MemberLog
            // are returned, one result row per matching pair. This overload applies no account
            // filter.
            return _db.ExecuteData("select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,ml.MemberName,ml.CardNumber,ml.LogType,ml.LogContent,ml.OperatorName from FZ_StaffDeduct as sd,FZ_MemberLog as ml where ml.BillCode=sd.BillCode and sd.DeductType=2 " + strWhere + " order by sd.CreateTime desc", StartTime, EndTime, SearchKey);
        }
        /// <summary>
        /// 获取会员卡销售员工业绩
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="SearchType">查询条件</param>
        /// <param name="SearchKey">查询关键字</param>
        /// <param name="AccountID">门店ID</param>
        /// <returns></returns>
        public DataTable GetStaffCardSale(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, long AccountID)
        {
            string strWhere = " and sd.CreateTime>{0} and sd.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strWhere += " and sd.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strWhere += " and sd.StaffName={2}";
            }
            // An AccountID of 0 or below adds no account filter. A positive value limits the
            // results to that account through placeholder {3}.
            if (AccountID > 0)
            {
                strWhere += " and sd.AccountID={3}";
            }
            DbUtility _db = (DbUtility)GetDbUtility();
            // AccountID is always passed fourth, so it lines up with {3} even when no SearchType
            // clause was added.
            return _db.ExecuteData("select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,ml.MemberName,ml.CardNumber,ml.LogType,ml.LogContent,ml.OperatorName from FZ_StaffDeduct as sd,FZ_MemberLog as ml where ml.BillCode=sd.BillCode and sd.DeductType=2 " + strWhere + " order by sd.CreateTime desc", StartTime, EndTime, SearchKey, AccountID);
        }

        /// <summary>
        /// 获取员工储值列表
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="SearchType">查询条件</param>
        /// <param name="SearchKey">查询关键字</param>
        /// <returns></returns>
        public DataTable GetStaffStore(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey)
        {
            // The search clauses follow the same SearchType rules as the card-sale queries.
            string strWhere = " and sd.CreateTime>{0} and sd.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strWhere += " and sd.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strWhere += " and sd.StaffName={2}";
            }
            DbUtility _db = (DbUtility)GetDbUtility();
            // Commission rows are joined by BillCode to FZ_MemberBusiness rows whose BizType is
            // the literal 存款. Unlike the card-sale query, this one has no DeductType condition. No
            // account filter is applied in this overload.
            return _db.ExecuteData("select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,mb.MemberName,mb.CardNumber,mb.BalanceIncrease,mb.BizType,mb.BizReason,mb.OperatorName from FZ_StaffDeduct as sd,FZ_MemberBusiness as mb where mb.BizType='存款' and mb.BillCode=sd.BillCode " + strWhere + " order by sd.CreateTime desc", StartTime, EndTime, SearchKey);
        }
        /// <summary>
        /// 获取员工储值列表
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="SearchType">查询条件</param>
        /// <param name="SearchKey">查询关键字</param>
        /// <param name="AccountID">门店ID</param>
        /// <returns></returns>
        public DataTable GetStaffStore(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, long AccountID)
        {
            string strWhere = " and sd.CreateTime>{0} and sd.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strWhere += " and sd.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strWhere += " and sd.StaffName={2}";
            }
            // A positive AccountID appends sd.AccountID={3}; zero or a negative value returns rows
            // from every account.
            if (AccountID > 0)
            {
                strWhere += " and sd.AccountID={3}";
            }
            DbUtility _db = (DbUtility)GetDbUtility();
            // SearchKey and AccountID keep their third and fourth positions whichever clauses were
            // appended.
            return _db.ExecuteData("select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,mb.MemberName,mb.CardNumber,mb.BalanceIncrease,mb.BizType,mb.BizReason,mb.OperatorName from FZ_StaffDeduct as sd,FZ_MemberBusiness as mb where mb.BizType='存款' and mb.BillCode=sd.BillCode " + strWhere + " order by sd.CreateTime desc", StartTime, EndTime, SearchKey, AccountID);
        }

        /// <summary>
        /// 获取员工销售套卡列表
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="SearchType">查询条件</param>
        /// <param name="SearchKey">查询关键字</param>
        /// <param name="SuitType">套卡类型</param>
        /// <returns></returns>
        public DataTable GetStaffSuit(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, string SuitType)
        {
            string strWhere = " and sd.CreateTime>{0} and sd.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strWhere += " and sd.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strWhere += " and sd.StaffName={2}";
            }
            DbUtility _db = (DbUtility)GetDbUtility();
            string strSQL = "";
            // A SuitType equal to 计次 selects FZ_MemberCountSuit and FZ_CountSuit. Every other
            // value, including null, selects the discount-suit tables. Both branches require
            // DeductType 6 and return the same column layout, linking the member purchase to its
            // suit through SuitID.
            if (SuitType == "计次")
            {
                strSQL = "select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,mcs.SuitFee,cs.SuitName,mcs.OperatorName from FZ_StaffDeduct as sd,FZ_MemberCountSuit as mcs,FZ_CountSuit as cs where cs.GID=mcs.SuitID and mcs.BillCode=sd.BillCode and sd.DeductType=6 " + strWhere + " order by sd.CreateTime desc";
            }
            else
            {
                strSQL = "select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,mds.SuitFee,ds.SuitName,mds.OperatorName from FZ_StaffDeduct as sd,FZ_MemberDiscountSuit as mds,FZ_DiscountSuit as ds where ds.GID=mds.SuitID and mds.BillCode=sd.BillCode and sd.DeductType=6 " + strWhere + " order by sd.CreateTime desc";
            }
            // SearchKey is passed third, so it matches {2} whichever SearchType clause was chosen,
            // or is ignored when none was.
            return _db.ExecuteData(strSQL, StartTime, EndTime, SearchKey);
        }
        /// <summary>
        /// 获取员工销售套卡列表
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="SearchType">查询条件</param>
        /// <param name="SearchKey">查询关键字</param>
        /// <param name="SuitType">套卡类型</param>
        /// <param name="AccountID">门店ID</param>
        /// <returns></returns>
        public DataTable GetStaffSuit(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, string SuitType, long AccountID)
        {
            string strWhere = " and sd.CreateTime>{0} and sd.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strWhere += " and sd.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strWhere += " and sd.StaffName={2}";
            }
            // The account rule is the same as in the other overloads: only a positive AccountID
            // adds the {3} clause.
            if (AccountID > 0)
            {
                strWhere += " and sd.AccountID={3}";
            }
            DbUtility _db = (DbUtility)GetDbUtility();
            string strSQL = "";
            // The suit-type choice is the same as in the overload without AccountID; only the
            // extra account clause in strWhere differs.
            if (SuitType == "计次")
            {
                strSQL = "select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,mcs.SuitFee,cs.SuitName,mcs.OperatorName from FZ_StaffDeduct as sd,FZ_MemberCountSuit as mcs,FZ_CountSuit as cs where cs.GID=mcs.SuitID and mcs.BillCode=sd.BillCode and sd.DeductType=6 " + strWhere + " order by sd.CreateTime desc";
            }
            else
            {
                strSQL = "select sd.GID,sd.CreateTime,sd.BillCode,sd.StaffName,sd.TotalPerforAmt,mds.SuitFee,ds.SuitName,mds.OperatorName from FZ_StaffDeduct as sd,FZ_MemberDiscountSuit as mds,FZ_DiscountSuit as ds where ds.GID=mds.SuitID and mds.BillCode=sd.BillCode and sd.DeductType=6 " + strWhere + " order by sd.CreateTime desc";
            }
            // The four trailing arguments fill {0} through {3} in order, whether or not {2} and
            // {3} appear in strSQL.
            return _db.ExecuteData(strSQL, StartTime, EndTime, SearchKey, AccountID);
        }
    }
}
