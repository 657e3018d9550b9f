/*
 * Writes and reads rows of FZ_MemberLog, mapping each row to a MemberLogInfo. Add inserts one
 * entry under BaseProcess.SoftAccountID. GetList fetches one member's entries, and the two Search
 * overloads build a WHERE clause from a time window, an optional name or card-number match and, in
 * the second, an optional account filter. Each reader path gets a DbUtility, copies every row
 * field by field, looks up ShopName per row and closes the reader in a finally block, returning
 * results newest first.
 */
using System;
using System.Data.Common;
using System.Collections;
using Entity;
using DataAccess;
using FuncUtility;
using PublicEntity;

namespace DataProcess
{
    public class MemberLog : BaseProcess
    {
        /// <summary>
        /// Returns true when the insert affected at least one row. The AccountID column is always
        /// filled from BaseProcess.SoftAccountID, so any value in mli.AccountID is ignored.
        /// </summary>
        public bool Add(MemberLogInfo mli)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            // Placeholders {0} to {9} are matched by position to the arguments that follow, so the
            // column list and the argument order must change together. CreateTime is not inserted,
            // so its stored value is whatever the table supplies, yet the readers below cast it
            // straight to DateTime.
            int recordnum = du.ExecuteNonQuery("insert into FZ_MemberLog(GID,BillCode,MemberID,MemberName,CardNumber,LogType,LogContent,OperatorID,OperatorName,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9})", mli.GID, mli.BillCode, mli.MemberID, mli.MemberName, mli.CardNumber, mli.LogType, mli.LogContent, mli.OperatorID, mli.OperatorName, BaseProcess.SoftAccountID);
            if (recordnum > 0)
                return true;
            else
                return false;
        }

        #region 搜索

        /// <summary>
        /// 获取会员留档集合
        /// </summary>
        /// <returns></returns>
        public MemberLogInfo[] GetList(string MemberID)
        {
            // Returns the member's rows from every account, because the query has no AccountID
            // condition; a member with no entries yields an empty array, not null.
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_MemberLog where MemberID={0} order by CreateTime Desc", MemberID);

            try
            {
                while (dr.Read())
                {
                    MemberLogInfo mli = new MemberLogInfo();
                    // Each column is unboxed with a direct cast, so every mapped column must be
                    // non-NULL and of exactly this type; a DBNull value throws
                    // InvalidCastException and aborts the whole list.
                    mli.GID = (string)dr["GID"];
                    mli.BillCode = (string)dr["BillCode"];
                    mli.MemberID = (string)dr["MemberID"];
                    mli.MemberName = (string)dr["MemberName"];
                    mli.CardNumber = (string)dr["CardNumber"];
                    mli.LogType = (string)dr["LogType"];
                    mli.LogContent = (string)dr["LogContent"];
                    mli.OperatorID = (string)dr["OperatorID"];
                    mli.OperatorName = (string)dr["OperatorName"];
                    mli.CreateTime = (DateTime)dr["CreateTime"];
                    mli.AccountID = (long)dr["AccountID"];
                    // ShopName is not a column of this table; it is resolved from the row's
                    // AccountID with one GetShopName call per row.
                    mli.ShopName = BaseProcess.GetShopName(mli.AccountID);

                    al.Add(mli);
                }
            }
            catch
            {
                // Rethrows the exception unchanged; the block only pairs with the finally below so
                // the reader is closed even when mapping fails.
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return (MemberLogInfo[])al.ToArray(typeof(MemberLogInfo));
        }

        /// <summary>
        /// 根据条件搜索
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="SearchType"></param>
        /// <param name="SearchKey"></param>
        /// <returns></returns>
        public MemberLogInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey)
        {
            // Both bounds are exclusive: if StartTime is midnight, a log stamped exactly at
            // midnight is left out, and so is one stamped exactly at EndTime.
            string where = " CreateTime>{0} and CreateTime<{1}";
            // SearchType selects the column that {2} compares against, by exact match on one of
            // these two labels. Any other value, null included, adds no filter; SearchKey is still
            // passed as the third argument but is then not referenced. The match is equality, not
            // a partial match.
            if (SearchType == "会员姓名")
                where += " and MemberName={2}";
            else if (SearchType == "会员卡号")
                where += " and CardNumber={2}";

            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();
            // No AccountID condition here, so results span all accounts; the overload below can
            // narrow them.
            DbDataReader dr = du.ExecuteReader("select * from FZ_MemberLog where " + where + " order by CreateTime Desc", StartTime, EndTime, SearchKey);

            try
            {
                while (dr.Read())
                {
                    MemberLogInfo mli = new MemberLogInfo();
                    mli.GID = (string)dr["GID"];
                    mli.BillCode = (string)dr["BillCode"];
                    mli.MemberID = (string)dr["MemberID"];
                    mli.MemberName = (string)dr["MemberName"];
                    mli.CardNumber = (string)dr["CardNumber"];
                    mli.LogType = (string)dr["LogType"];
                    mli.LogContent = (string)dr["LogContent"];
                    mli.OperatorID = (string)dr["OperatorID"];
                    mli.OperatorName = (string)dr["OperatorName"];
                    mli.CreateTime = (DateTime)dr["CreateTime"];
                    mli.AccountID = (long)dr["AccountID"];
                    mli.ShopName = BaseProcess.GetShopName(mli.AccountID);

                    al.Add(mli);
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

            return (MemberLogInfo[])al.ToArray(typeof(MemberLogInfo));
        }

        /// <summary>
        /// 根据条件搜索
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="SearchType"></param>
        /// <param name="SearchKey"></param>
        /// <param name="AccountID"></param>
        /// <returns></returns>
        public MemberLogInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, long AccountID)
        {
            string where = " CreateTime>{0} and CreateTime<{1}";
            if (SearchType == "会员姓名")
                where += " and MemberName={2}";
            else if (SearchType == "会员卡号")
                where += " and CardNumber={2}";

            // An AccountID of zero or below adds no account filter. The {3} placeholder stays
            // valid whether or not the {2} filter was added, because SearchKey always occupies the
            // third argument position.
            if (AccountID > 0)
                where += " and AccountID={3}";

            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_MemberLog where " + where + " order by CreateTime Desc", StartTime, EndTime, SearchKey, AccountID);

            try
            {
                while (dr.Read())
                {
                    MemberLogInfo mli = new MemberLogInfo();
                    mli.GID = (string)dr["GID"];
                    mli.BillCode = (string)dr["BillCode"];
                    mli.MemberID = (string)dr["MemberID"];
                    mli.MemberName = (string)dr["MemberName"];
                    mli.CardNumber = (string)dr["CardNumber"];
                    mli.LogType = (string)dr["LogType"];
                    mli.LogContent = (string)dr["LogContent"];
                    mli.OperatorID = (string)dr["OperatorID"];
                    mli.OperatorName = (string)dr["OperatorName"];
                    mli.CreateTime = (DateTime)dr["CreateTime"];
                    mli.AccountID = (long)dr["AccountID"];
                    mli.ShopName = BaseProcess.GetShopName(mli.AccountID);

                    al.Add(mli);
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

            return (MemberLogInfo[])al.ToArray(typeof(MemberLogInfo));
        }

        #endregion
    }
}
