/*
 * Reads and writes rows of FZ_FinanceBalance for the current account through the DbUtility that
 * GetDbUtility returns. Add inserts one record under SoftAccountID, and DeleteByBillCode removes
 * the records with a given bill code. GetList builds a WHERE clause from optional filters and maps
 * each row back to a FinanceBalanceInfo.
 */
using System;
using System.Data.Common;
using System.Collections;
using Entity;
using DataAccess;

namespace DataProcess
{
    /// <summary>
    /// 店内收支流水（FZ_FinanceBalance）
    /// </summary>
    public class FinanceBalance : BaseProcess
    {
        /// <summary>
        /// 增加收支记录
        /// </summary>
        /// <param name="fbi">收支实体</param>
        /// <returns>是否成功</returns>
        public bool Add(FinanceBalanceInfo fbi)
        {
            DbUtility du = GetDbUtility();
            // CreateTime is left to the table; AccountID always comes from SoftAccountID.
            int RowCount = du.ExecuteNonQuery("insert into FZ_FinanceBalance(GID,BillCode,Income,Outlay,FinanceTypeValue,BalanceType,Payment,MemberID,MemberName,OperatorID,OperatorName,Remark,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12})",
                fbi.GID, fbi.BillCode, fbi.Income, fbi.Outlay, (int)fbi.FinanceTypeValue, fbi.BalanceType, fbi.Payment, fbi.MemberID, fbi.MemberName, fbi.OperatorID, fbi.OperatorName, fbi.Remark, SoftAccountID);
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据业务单号删除收支记录（撤销结账）
        /// </summary>
        /// <param name="BillCode">业务单号</param>
        /// <returns>是否删除了记录</returns>
        public bool DeleteByBillCode(string BillCode)
        {
            DbUtility du = GetDbUtility();
            // Every row with this bill code is deleted, so a bill with several records loses all
            // of them; false means none matched.
            int RowCount = du.ExecuteNonQuery("delete from FZ_FinanceBalance where BillCode={0}", BillCode);
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取收支明细
        /// </summary>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="FinanceType">营业类型：预存款、营业收支、杂项收支；空或"所有类型"不限</param>
        /// <param name="BalanceType">收支类型；空或"收支类型"不限</param>
        /// <param name="Payment">支付方式；空或"支付方式"不限</param>
        /// <returns>收支实体数组</returns>
        public FinanceBalanceInfo[] GetList(DateTime StartTime, DateTime EndTime, string FinanceType, string BalanceType, string Payment)
        {
            // Both bounds are exclusive, as in the other lists.
            string where = " CreateTime>{0} and CreateTime<{1} and AccountID={2}";
            // The category is chosen by its display text, the same text FinanceBalanceInfo.FinanceType gives.
            int TypeValue = -1;
            // Each enum value is tried on a throwaway entity. If several values share the text,
            // the last one wins, and if none matches, TypeValue stays -1 and no category filter is
            // added.
            foreach (FinanceBalanceInfo.FinanceTypeEnum e in Enum.GetValues(typeof(FinanceBalanceInfo.FinanceTypeEnum)))
            {
                FinanceBalanceInfo tmp = new FinanceBalanceInfo();
                tmp.FinanceTypeValue = e;
                if (FinanceType != null && FinanceType != "" && tmp.FinanceType == FinanceType)
                {
                    TypeValue = (int)e;
                }
            }
            // The placeholder numbers are fixed, so {3}, {4} and {5} point at the right arguments
            // whatever filters are present; all six values are always passed, and only the indices
            // that appear in the SQL are bound.
            if (TypeValue >= 0)
                where += " and FinanceTypeValue={3}";
            // The combo placeholders "收支类型" and "支付方式" mean no filter.
            if (BalanceType != null && BalanceType != "" && BalanceType != "收支类型")
                where += " and BalanceType={4}";
            if (Payment != null && Payment != "" && Payment != "支付方式")
                where += " and Payment={5}";

            ArrayList al = new ArrayList();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_FinanceBalance where " + where + " order by CreateTime desc",
                StartTime, EndTime, SoftAccountID, TypeValue, BalanceType, Payment);
            try
            {
                while (dr.Read())
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    // The direct casts require every column to be non-null and of the matching
                    // type; a DBNull, or an int-typed AccountID read as long, throws
                    // InvalidCastException.
                    fbi.GID = (string)dr["GID"];
                    fbi.BillCode = (string)dr["BillCode"];
                    fbi.Income = (decimal)dr["Income"];
                    fbi.Outlay = (decimal)dr["Outlay"];
                    // The stored integer is cast to the enum without a range check, so an unknown
                    // number is kept as it is.
                    fbi.FinanceTypeValue = (FinanceBalanceInfo.FinanceTypeEnum)(int)dr["FinanceTypeValue"];
                    fbi.BalanceType = (string)dr["BalanceType"];
                    fbi.Payment = (string)dr["Payment"];
                    fbi.MemberID = (string)dr["MemberID"];
                    fbi.MemberName = (string)dr["MemberName"];
                    fbi.OperatorID = (string)dr["OperatorID"];
                    fbi.OperatorName = (string)dr["OperatorName"];
                    fbi.Remark = (string)dr["Remark"];
                    fbi.CreateTime = (DateTime)dr["CreateTime"];
                    fbi.AccountID = (long)dr["AccountID"];
                    // The shop name is looked up once for every row read.
                    fbi.ShopName = GetShopName(fbi.AccountID);
                    al.Add(fbi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing the reader also closes the connection when no transaction is active,
                // because ExecuteReader opened it with CloseConnection.
                dr.Close();
                dr.Dispose();
            }
            // No matching rows give an empty array, not null.
            return (FinanceBalanceInfo[])al.ToArray(typeof(FinanceBalanceInfo));
        }
    }
}
