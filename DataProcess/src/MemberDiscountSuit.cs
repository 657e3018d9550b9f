/*
 * Reads and writes member discount-suit rows in FZ_MemberDiscountSuit, following the same pattern
 * as MemberCountSuit but tracking a money balance and a discount instead of use counts. Each write
 * runs one statement through the inherited database helper and returns true only when at least one
 * row changed. Repay and BalaceExport move BalanceFee up or down inside the SQL itself, so they
 * need no earlier read of the balance. The read methods share a query that left-joins members and
 * discount suits, fill in fallback text for missing joins, and add the shop name looked up from
 * AccountID.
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
    /// 
    public class MemberDiscountSuit : BaseProcess
    {
        /// <summary>
        /// Inserts one row with the account taken from SoftAccountID, not from mdsi.AccountID.
        /// Placeholders {0} to {13} follow the argument order, so the column and argument lists
        /// must change together. CreateTime is not supplied, so its value is left to the table.
        /// </summary>
        public bool Add(MemberDiscountSuitInfo mdsi)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "insert into FZ_MemberDiscountSuit(GID,MemberID,BillCode,SuitID,SuitFee,BalanceFee,Discount,ProjectProperty,ProductProperty,IsEnabled,OperatorID,OperatorName,ExpiredTime,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13})",
                mdsi.GID, mdsi.MemberID,mdsi.BillCode,mdsi.SuitID,mdsi.SuitFee, mdsi.BalanceFee, mdsi.Discount, mdsi.ProjectProperty, mdsi.ProductProperty, mdsi.IsEnabled, mdsi.OperatorID, mdsi.OperatorName, mdsi.ExpiredTime, SoftAccountID);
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
        /// Overwrites SuitFee, BalanceFee, Discount and both property strings for the given GID.
        /// Here BalanceFee is written as an absolute value, while Repay and BalaceExport adjust it
        /// relative to what is stored. Returns false when no row has the GID.
        /// </summary>
        public bool Update(MemberDiscountSuitInfo mdsi)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberDiscountSuit set SuitFee={0},BalanceFee={1},Discount={2},ProjectProperty={3},ProductProperty={4} where GID={5}",
                mdsi.SuitFee, mdsi.BalanceFee, mdsi.Discount, mdsi.ProjectProperty, mdsi.ProductProperty, mdsi.GID);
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
        /// Adds RepayAmt to the stored balance in a single statement. For example, a balance of 100
        /// with RepayAmt 30 becomes 130. Returns false if the GID matches no row.
        /// </summary>
        public bool Repay(string GID, decimal RepayAmt)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberDiscountSuit set BalanceFee=BalanceFee+{0} where GID={1}",
                RepayAmt, GID);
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
        /// Subtracts BackAmt from the stored balance, the reverse of Repay. For example, a balance
        /// of 130 with BackAmt 20 becomes 110. Returns false if the GID matches no row.
        /// </summary>
        public bool BalaceExport(string GID, decimal BackAmt)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberDiscountSuit set BalanceFee=BalanceFee-{0} where GID={1}",
                BackAmt, GID);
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
        public bool UpdateExpiredTime(DateTime NewExpiredTime, string GID)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberDiscountSuit set ExpiredTime={0} where GID={1}",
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
        /// Writes IsEnabled as 1, and SetUnEnabled writes 0. Each returns false when no row has the
        /// GID.
        /// </summary>
        public bool SetEnabled(string GID)
        {
            int i = GetDbUtility().ExecuteNonQuery(
                "update FZ_MemberDiscountSuit set IsEnabled=1 where GID={0}",GID);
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
                "update FZ_MemberDiscountSuit set IsEnabled=0 where GID={0}", GID);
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
        /// 删除
        /// </summary>
        public bool Delete(string GID)
        {
            int i = GetDbUtility().ExecuteNonQuery(
               "delete from FZ_MemberDiscountSuit where GID={0}", GID);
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
        /// Counts rows with this bill code and casts the scalar straight to long, so the provider
        /// must return count(*) as a 64-bit integer. Any count above zero gives true.
        /// </summary>
        public bool IsExist(string BillCode)
        {
            long i = (long)GetDbUtility().ExecuteScalar(
               "select count(*) from FZ_MemberDiscountSuit where BillCode={0}", BillCode);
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
        /// When no row has the GID, this returns a new, empty MemberDiscountSuitInfo rather than
        /// null. Only the first row read is mapped.
        /// </summary>
        public MemberDiscountSuitInfo GetItem(string GID)
        {
            MemberDiscountSuitInfo mdsi = new MemberDiscountSuitInfo();
            using (DbDataReader DataReader = GetDbUtility().ExecuteReader(
                "select mcs.*,m.MemberName,m.CardNumber,cs.SuitName from FZ_MemberDiscountSuit as mcs left join FZ_Member as m on m.GID=mcs.MemberID left join FZ_DiscountSuit as cs on cs.GID=mcs.SuitID where mcs.GID={0}", GID))
            {
                if (DataReader.Read())
                {
                    mdsi.GID = (string)DataReader["GID"];
                    mdsi.MemberID = (string)DataReader["MemberID"];
                    // The left joins give DBNull when the member or discount suit is missing. A
                    // fixed text then stands in for the name, card number or suit name.
                    if (DataReader["MemberName"] != System.DBNull.Value)
                    {
                        mdsi.MemberName = (string)DataReader["MemberName"];
                    }
                    else
                    {
                        mdsi.MemberName = "会员不存在";
                    }
                    if (DataReader["CardNumber"] != System.DBNull.Value)
                    {
                        mdsi.CardNumber = (string)DataReader["CardNumber"];
                    }
                    else
                    {
                        mdsi.CardNumber = "无卡";
                    }
                    mdsi.BillCode = (string)DataReader["BillCode"];
                    mdsi.SuitID = (string)DataReader["SuitID"];
                    if (DataReader["SuitName"] != System.DBNull.Value)
                    {
                        mdsi.SuitName = (string)DataReader["SuitName"];
                    }
                    else
                    {
                        mdsi.SuitName = "套餐不存在";
                    }
                    // SuitFee, BalanceFee and Discount are read as decimal, and these casts throw
                    // on DBNull or on a column of any other type.
                    mdsi.SuitFee = (decimal)DataReader["SuitFee"];
                    mdsi.BalanceFee = (decimal)DataReader["BalanceFee"];
                    mdsi.Discount = (decimal)DataReader["Discount"];
                    mdsi.ProjectProperty = (string)DataReader["ProjectProperty"];
                    mdsi.ProductProperty = (string)DataReader["ProductProperty"];
                    mdsi.IsEnabled = (int)DataReader["IsEnabled"];
                    mdsi.OperatorID = (string)DataReader["OperatorID"];
                    mdsi.OperatorName = (string)DataReader["OperatorName"];
                    mdsi.ExpiredTime = (DateTime)DataReader["ExpiredTime"];
                    mdsi.CreateTime = (DateTime)DataReader["CreateTime"];
                    mdsi.AccountID = (long)DataReader["AccountID"];
                    // The shop name is not part of the query. It comes from a separate GetShopName
                    // call on the row's AccountID.
                    mdsi.ShopName = BaseProcess.GetShopName(mdsi.AccountID);
                }
                DataReader.Close();
            }
            return mdsi;
        }

        /// <summary>
        /// Returns every matching discount-suit row, or an empty array when none match.
        /// </summary>
        public MemberDiscountSuitInfo[] Search(bool IsLimitOnTime, DateTime StartTime, DateTime EndTime,string SuitID,string SearchKey)
        {
            // The placeholder numbers stay fixed whichever conditions are added, so all four
            // arguments are always passed. For example, with IsLimitOnTime true, SuitID "S1" and
            // an empty SearchKey, the clause becomes where 1=1 and mcs.CreateTime>{0} and
            // mcs.CreateTime<{1} and mcs.SuitID={2}, and SearchKey is passed but not referenced.
            String ProgStr = "where 1=1";
            if (IsLimitOnTime)
            {
                // Both time bounds are exclusive, so a row created exactly at either bound is left
                // out.
                ProgStr += " and mcs.CreateTime>{0} and mcs.CreateTime<{1}";
            }
            if (SuitID != null && SuitID != "")
            {
                ProgStr += " and mcs.SuitID={2} ";
            }
            if (SearchKey != null && SearchKey != "")
            {
                // Matches the member name or the card number exactly, with no partial matching.
                ProgStr += " and (m.MemberName={3} or m.CardNumber={3}) ";
            }
            ArrayList al = new ArrayList();
            using (DbDataReader DataReader = GetDbUtility().ExecuteReader(
                "select mcs.*,m.MemberName,m.CardNumber,cs.SuitName from FZ_MemberDiscountSuit as mcs left join FZ_Member as m on m.GID=mcs.MemberID left join FZ_DiscountSuit as cs on cs.GID=mcs.SuitID "+ProgStr,StartTime,EndTime,SuitID,SearchKey))
            {
                while (DataReader.Read())
                {
                    MemberDiscountSuitInfo mdsi = new MemberDiscountSuitInfo();
                    mdsi.GID = (string)DataReader["GID"];
                    mdsi.MemberID = (string)DataReader["MemberID"];
                    if (DataReader["MemberName"] != System.DBNull.Value)
                    {
                        mdsi.MemberName = (string)DataReader["MemberName"];
                    }
                    else
                    {
                        mdsi.MemberName = "会员不存在";
                    }
                    if (DataReader["CardNumber"] != System.DBNull.Value)
                    {
                        mdsi.CardNumber = (string)DataReader["CardNumber"];
                    }
                    else
                    {
                        mdsi.CardNumber = "无卡";
                    }
                    mdsi.BillCode = (string)DataReader["BillCode"];
                    mdsi.SuitID = (string)DataReader["SuitID"];
                    if (DataReader["SuitName"] != System.DBNull.Value)
                    {
                        mdsi.SuitName = (string)DataReader["SuitName"];
                    }
                    else
                    {
                        mdsi.SuitName = "套餐不存在";
                    }
                    mdsi.SuitFee = (decimal)DataReader["SuitFee"];
                    mdsi.BalanceFee = (decimal)DataReader["BalanceFee"];
                    mdsi.Discount = (decimal)DataReader["Discount"];
                    mdsi.ProjectProperty = (string)DataReader["ProjectProperty"];
                    mdsi.ProductProperty = (string)DataReader["ProductProperty"];
                    mdsi.IsEnabled = (int)DataReader["IsEnabled"];
                    mdsi.OperatorID = (string)DataReader["OperatorID"];
                    mdsi.OperatorName = (string)DataReader["OperatorName"];
                    mdsi.ExpiredTime = (DateTime)DataReader["ExpiredTime"];
                    mdsi.CreateTime = (DateTime)DataReader["CreateTime"];
                    mdsi.AccountID = (long)DataReader["AccountID"];
                    // Makes one GetShopName call per row returned.
                    mdsi.ShopName = BaseProcess.GetShopName(mdsi.AccountID);
                    al.Add(mdsi);
                }
                DataReader.Close();
            }
            // ToArray with the element type gives a typed array, which is zero-length when nothing
            // matched.
            return (MemberDiscountSuitInfo[])al.ToArray(typeof(MemberDiscountSuitInfo));
        }

        /// <summary>
        /// Lists all discount-suit rows of one member, whatever their enabled state, expiry or
        /// remaining balance. Returns an empty array when the member has none.
        /// </summary>
        public MemberDiscountSuitInfo[] GetMemberSuitList(string MemberID)
        {
            ArrayList al = new ArrayList();
            using (DbDataReader DataReader = GetDbUtility().ExecuteReader(
                "select mcs.*,m.MemberName,m.CardNumber,cs.SuitName from FZ_MemberDiscountSuit as mcs left join FZ_Member as m on m.GID=mcs.MemberID left join FZ_DiscountSuit as cs on cs.GID=mcs.SuitID where mcs.MemberID={0}", MemberID))
            {
                while (DataReader.Read())
                {
                    MemberDiscountSuitInfo mdsi = new MemberDiscountSuitInfo();
                    mdsi.GID = (string)DataReader["GID"];
                    mdsi.MemberID = (string)DataReader["MemberID"];
                    if (DataReader["MemberName"] != System.DBNull.Value)
                    {
                        mdsi.MemberName = (string)DataReader["MemberName"];
                    }
                    else
                    {
                        mdsi.MemberName = "会员不存在";
                    }
                    if (DataReader["CardNumber"] != System.DBNull.Value)
                    {
                        mdsi.CardNumber = (string)DataReader["CardNumber"];
                    }
                    else
                    {
                        mdsi.CardNumber = "无卡";
                    }
                    mdsi.BillCode = (string)DataReader["BillCode"];
                    mdsi.SuitID = (string)DataReader["SuitID"];
                    if (DataReader["SuitName"] != System.DBNull.Value)
                    {
                        mdsi.SuitName = (string)DataReader["SuitName"];
                    }
                    else
                    {
                        mdsi.SuitName = "套餐不存在";
                    }
                    mdsi.SuitFee = (decimal)DataReader["SuitFee"];
                    mdsi.BalanceFee = (decimal)DataReader["BalanceFee"];
                    mdsi.Discount = (decimal)DataReader["Discount"];
                    mdsi.ProjectProperty = (string)DataReader["ProjectProperty"];
                    mdsi.ProductProperty = (string)DataReader["ProductProperty"];
                    mdsi.IsEnabled = (int)DataReader["IsEnabled"];
                    mdsi.OperatorID = (string)DataReader["OperatorID"];
                    mdsi.OperatorName = (string)DataReader["OperatorName"];
                    mdsi.ExpiredTime = (DateTime)DataReader["ExpiredTime"];
                    mdsi.CreateTime = (DateTime)DataReader["CreateTime"];
                    mdsi.AccountID = (long)DataReader["AccountID"];
                    // Makes one GetShopName call per row, as in the other read methods.
                    mdsi.ShopName = BaseProcess.GetShopName(mdsi.AccountID);
                    al.Add(mdsi);
                }
                DataReader.Close();
            }
            return (MemberDiscountSuitInfo[])al.ToArray(typeof(MemberDiscountSuitInfo));
        }

    }
}
