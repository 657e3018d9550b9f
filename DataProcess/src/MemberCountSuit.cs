/*
 * Reads and writes member count-suit rows in FZ_MemberCountSuit through the database helper
 * inherited from BaseProcess. Each write method runs a single statement keyed by GID and reports
 * success as at least one affected row, so an unknown GID gives false rather than an exception.
 * The three read methods share one query that left-joins the member and suit tables. They map each
 * row to a MemberCountSuitInfo, put fixed fallback text where a join finds nothing, and look up
 * the shop name from the row's AccountID. Add stamps new rows with the current SoftAccountID.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using DataAccess;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 该类向消费者提供数据访问、增加、更新和及删除的方法集合。
    /// </summary>
    public class MemberCountSuit : BaseProcess
    {
        /// <summary>
        /// Inserts one row. The helper fills placeholders {0} to {13} in argument order, so the
        /// column list and the argument list must change together. AccountID comes from
        /// SoftAccountID, not from mcsi.AccountID. CreateTime is not in the column list, so its
        /// value is left to the table.
        /// </summary>
        public bool Add(MemberCountSuitInfo mcsi)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "insert into FZ_MemberCountSuit(GID,MemberID,BillCode,SuitID,SuitType,SuitFee,TotalCount,BalanceCount,ProjectProperty,IsEnabled,OperatorID,OperatorName,ExpiredTime,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13})",
                mcsi.GID, mcsi.MemberID,mcsi.BillCode,mcsi.SuitID,mcsi.SuitType,mcsi.SuitFee,mcsi.TotalCount,mcsi.BalanceCount, mcsi.ProjectProperty, mcsi.IsEnabled, mcsi.OperatorID, mcsi.OperatorName, mcsi.ExpiredTime, SoftAccountID);
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Changes only SuitFee, TotalCount, BalanceCount and ProjectProperty of the row with the
        /// given GID. Member, suit, enabled flag and expiry stay as they are. Returns false when no
        /// row has that GID.
        /// </summary>
        public bool Update(MemberCountSuitInfo mcsi)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberCountSuit set SuitFee={0},TotalCount={1},BalanceCount={2},ProjectProperty={3} where GID={4}",
                mcsi.SuitFee, mcsi.TotalCount, mcsi.BalanceCount, mcsi.ProjectProperty, mcsi.GID);
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 续费时,使用该方法 用于锁定原有套餐
        /// </summary>
        public bool UpdateExpiredTime(DateTime NewExpiredTime,string GID)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberCountSuit set ExpiredTime={0} where GID={1}",
                NewExpiredTime, GID);
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes IsEnabled as 1, and SetUnEnabled below writes 0. Both return false when the GID
        /// matches no row.
        /// </summary>
        public bool SetEnabled(string GID)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberCountSuit set IsEnabled=1 where GID={0}",
                GID);
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetUnEnabled(string GID)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberCountSuit set IsEnabled=0 where GID={0}",
                GID);
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Removes the row outright and returns false if nothing matched.
        /// </summary>
        public bool Delete(string GID)
        {
            int i = GetDbUtility().ExecuteNonQuery(
               "delete from FZ_MemberCountSuit where GID={0}", GID);
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts rows with this bill code. The scalar is cast straight to long, so the provider
        /// must return count(*) as a 64-bit integer. Any count above zero, including duplicates,
        /// gives true.
        /// </summary>
        public bool IsExist(string BillCode)
        {
            long i = (long)GetDbUtility().ExecuteScalar(
               "select count(*) from FZ_MemberCountSuit where BillCode={0}", BillCode);
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// When no row has the GID, this returns a new, empty MemberCountSuitInfo rather than null,
        /// so a caller has to inspect a field such as GID to tell the two apart. Only the first row
        /// read is used.
        /// </summary>
        public MemberCountSuitInfo GetItem(string GID)
        {
            MemberCountSuitInfo mcsi = new MemberCountSuitInfo();
            using (DbDataReader DataReader = GetDbUtility().ExecuteReader(
                "select mcs.*,m.MemberName,m.CardNumber,cs.SuitName from FZ_MemberCountSuit as mcs left join FZ_Member as m on m.GID=mcs.MemberID left join FZ_CountSuit as cs on cs.GID=mcs.SuitID where mcs.GID={0}", GID))
            {
                if (DataReader.Read())
                {
                    mcsi.GID = (string)DataReader["GID"];
                    mcsi.MemberID = (string)DataReader["MemberID"];
                    // The left joins give DBNull here when the member or suit row is missing. A
                    // fixed text then stands in for the name, card number or suit name, so the
                    // object is still filled.
                    if (DataReader["MemberName"] != System.DBNull.Value)
                    {
                        mcsi.MemberName = (string)DataReader["MemberName"];
                    }
                    else
                    {
                        mcsi.MemberName = "会员不存在";
                    }
                    if (DataReader["CardNumber"] != System.DBNull.Value)
                    {
                        mcsi.CardNumber = (string)DataReader["CardNumber"];
                    }
                    else
                    {
                        mcsi.CardNumber = "无卡";
                    }
                    mcsi.BillCode = (string)DataReader["BillCode"];
                    mcsi.SuitID = (string)DataReader["SuitID"];
                    if (DataReader["SuitName"] != System.DBNull.Value)
                    {
                        mcsi.SuitName = (string)DataReader["SuitName"];
                    }
                    else
                    {
                        mcsi.SuitName = "套餐不存在";
                    }
                    // These direct casts need the columns to be non-null and of exactly these
                    // types; a DBNull or a different numeric type makes the cast throw.
                    mcsi.SuitType = (int)DataReader["SuitType"];
                    mcsi.SuitFee = (decimal)DataReader["SuitFee"];
                    mcsi.TotalCount = (int)DataReader["TotalCount"];
                    mcsi.BalanceCount = (int)DataReader["BalanceCount"];
                    mcsi.ProjectProperty = (string)DataReader["ProjectProperty"];
                    mcsi.IsEnabled = (int)DataReader["IsEnabled"];
                    mcsi.OperatorID = (string)DataReader["OperatorID"];
                    mcsi.OperatorName = (string)DataReader["OperatorName"];
                    mcsi.ExpiredTime = (DateTime)DataReader["ExpiredTime"];
                    mcsi.CreateTime = (DateTime)DataReader["CreateTime"];
                    mcsi.AccountID = (long)DataReader["AccountID"];
                    // The shop name is not part of the query. It comes from a separate GetShopName
                    // call on the row's AccountID.
                    mcsi.ShopName = GetShopName(mcsi.AccountID);
                }
                DataReader.Close();
            }
            return mcsi;
        }

        /// <summary>
        /// Returns every matching row, or an empty array when none match. Rows whose member or suit
        /// no longer exists are still included, because the joins are left joins.
        /// </summary>
        public MemberCountSuitInfo[] Search(bool IsLimitOnTime,DateTime StartTime,DateTime EndTime, string SuitID, string SearchKey)
        {
            // Starting with where 1=1 lets each optional condition begin with and. The placeholder
            // numbers are fixed by position in the argument list below, so all four values are
            // always passed even when a condition is left out. For example, with IsLimitOnTime
            // false, an empty SuitID and SearchKey "A01", the clause becomes where 1=1 and
            // (m.MemberName={3} or m.CardNumber={3}), and {3} takes "A01".
            String ProgStr = "where 1=1";
            if (IsLimitOnTime)
            {
                // Both bounds are strict, so rows created exactly at StartTime or EndTime are not
                // returned.
                ProgStr += " and mcs.CreateTime>{0} and mcs.CreateTime<{1}";
            }
            if (SuitID != null && SuitID != "")
            {
                ProgStr += " and mcs.SuitID={2} ";
            }
            if (SearchKey != null && SearchKey != "")
            {
                // Matches the member name or the card number exactly, with no pattern or partial
                // matching.
                ProgStr += " and (m.MemberName={3} or m.CardNumber={3}) ";
            }
            ArrayList al = new ArrayList();
            using (DbDataReader DataReader = GetDbUtility().ExecuteReader(
                "select mcs.*,m.MemberName,m.CardNumber,cs.SuitName from FZ_MemberCountSuit as mcs left join FZ_Member as m on m.GID=mcs.MemberID left join FZ_CountSuit as cs on cs.GID=mcs.SuitID " + ProgStr, StartTime, EndTime,SuitID, SearchKey))
            {
                while (DataReader.Read())
                {
                    MemberCountSuitInfo mcsi = new MemberCountSuitInfo();
                    mcsi.GID = (string)DataReader["GID"];
                    mcsi.MemberID = (string)DataReader["MemberID"];
                    if (DataReader["MemberName"] != System.DBNull.Value)
                    {
                        mcsi.MemberName = (string)DataReader["MemberName"];
                    }
                    else
                    {
                        mcsi.MemberName = "会员不存在";
                    }
                    if (DataReader["CardNumber"] != System.DBNull.Value)
                    {
                        mcsi.CardNumber = (string)DataReader["CardNumber"];
                    }
                    else
                    {
                        mcsi.CardNumber = "无卡";
                    }
                    mcsi.BillCode = (string)DataReader["BillCode"];
                    mcsi.SuitID = (string)DataReader["SuitID"];
                    if (DataReader["SuitName"] != System.DBNull.Value)
                    {
                        mcsi.SuitName = (string)DataReader["SuitName"];
                    }
                    else
                    {
                        mcsi.SuitName = "套餐不存在";
                    }
                    mcsi.SuitType = (int)DataReader["SuitType"];
                    mcsi.SuitFee = (decimal)DataReader["SuitFee"];
                    mcsi.TotalCount = (int)DataReader["TotalCount"];
                    mcsi.BalanceCount = (int)DataReader["BalanceCount"];
                    mcsi.ProjectProperty = (string)DataReader["ProjectProperty"];
                    mcsi.IsEnabled = (int)DataReader["IsEnabled"];
                    mcsi.OperatorID = (string)DataReader["OperatorID"];
                    mcsi.OperatorName = (string)DataReader["OperatorName"];
                    mcsi.ExpiredTime = (DateTime)DataReader["ExpiredTime"];
                    mcsi.CreateTime = (DateTime)DataReader["CreateTime"];
                    mcsi.AccountID = (long)DataReader["AccountID"];
                    // Makes one GetShopName call per row returned.
                    mcsi.ShopName = BaseProcess.GetShopName(mcsi.AccountID);
                    al.Add(mcsi);
                }
                DataReader.Close();
            }
            // ToArray with the element type turns the ArrayList into a typed array; an empty list
            // gives a zero-length array.
            return (MemberCountSuitInfo[])al.ToArray(typeof(MemberCountSuitInfo));
        }

        /// <summary>
        /// Lists every count-suit row of one member, with no filter on IsEnabled or ExpiredTime.
        /// Returns an empty array when the member has none.
        /// </summary>
        public MemberCountSuitInfo[] GetMemberSuitList(string MemberID)
        {
            ArrayList al = new ArrayList();
            using (DbDataReader DataReader = GetDbUtility().ExecuteReader(
                "select mcs.*,m.MemberName,m.CardNumber,cs.SuitName from FZ_MemberCountSuit as mcs left join FZ_Member as m on m.GID=mcs.MemberID left join FZ_CountSuit as cs on cs.GID=mcs.SuitID  where mcs.MemberID={0}", MemberID))
            {
                while (DataReader.Read())
                {
                    MemberCountSuitInfo mcsi = new MemberCountSuitInfo();
                    mcsi.GID = (string)DataReader["GID"];
                    mcsi.MemberID = (string)DataReader["MemberID"];
                    if (DataReader["MemberName"] != System.DBNull.Value)
                    {
                        mcsi.MemberName = (string)DataReader["MemberName"];
                    }
                    else
                    {
                        mcsi.MemberName = "会员不存在";
                    }
                    if (DataReader["CardNumber"] != System.DBNull.Value)
                    {
                        mcsi.CardNumber = (string)DataReader["CardNumber"];
                    }
                    else
                    {
                        mcsi.CardNumber = "无卡";
                    }
                    mcsi.BillCode = (string)DataReader["BillCode"];
                    mcsi.SuitID = (string)DataReader["SuitID"];
                    if (DataReader["SuitName"] != System.DBNull.Value)
                    {
                        mcsi.SuitName = (string)DataReader["SuitName"];
                    }
                    else
                    {
                        mcsi.SuitName = "套餐不存在";
                    }
                    mcsi.SuitType = (int)DataReader["SuitType"];
                    mcsi.SuitFee = (decimal)DataReader["SuitFee"];
                    mcsi.TotalCount = (int)DataReader["TotalCount"];
                    mcsi.BalanceCount = (int)DataReader["BalanceCount"];
                    mcsi.ProjectProperty = (string)DataReader["ProjectProperty"];
                    mcsi.IsEnabled = (int)DataReader["IsEnabled"];
                    mcsi.OperatorID = (string)DataReader["OperatorID"];
                    mcsi.OperatorName = (string)DataReader["OperatorName"];
                    mcsi.ExpiredTime = (DateTime)DataReader["ExpiredTime"];
                    mcsi.CreateTime = (DateTime)DataReader["CreateTime"];
                    mcsi.AccountID = (long)DataReader["AccountID"];
                    mcsi.ShopName = BaseProcess.GetShopName(mcsi.AccountID);
                    al.Add(mcsi);
                }
                DataReader.Close();
            }
            return (MemberCountSuitInfo[])al.ToArray(typeof(MemberCountSuitInfo));
        }

    }
}
