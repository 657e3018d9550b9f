/*
 * Stores and reads bill headers in the FZ_BillMain table, one row per bill, through the DbUtility
 * helper obtained from the base class. A bill's state lives in the Status column. Add inserts a
 * bill with whatever status the caller sets, CheckOut moves it from 0 to 1 and writes the payment
 * breakdown, UnCheckOut puts it back to 0, and Delete removes it only while it is still 0. Every
 * method builds SQL text with numbered {n} placeholders and passes the values to DbUtility in the
 * matching order. The readers copy every column of each row into a BillMainInfo and add a shop
 * name looked up per row. Add and several of the queries use the inherited SoftAccountID rather
 * than a value from the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using DataAccess;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// Data-access class for bill headers; GetDbUtility, SoftAccountID and GetShopName are used
    /// without being declared here, so they come from BaseProcess.
    /// </summary>
    public class BillMain : BaseProcess
    {
        /// <summary>
        /// Inserts one new bill row and reports whether the statement affected at least one row.
        /// </summary>
        public bool Add(Entity.BillMainInfo bmi)
        {
            // The 27 column names and the placeholders {0} to {26} must stay in the same order as
            // the argument list passed below. Adding a column means adding both a name here and a
            // value there at the same position. ConsumeScore and CreateTime are not written by
            // this insert.
            string sSql = "insert into FZ_BillMain(" +
                "GID," +
                "BrandID," +
                "MemberID," +
                "MemberName," +
                "CustNum," +
                "OperatorID," +
                "OperatorName," +
                "DepotID," +
                "BillCode," +
                "OrigPrice," +
                "ProjectFee," +
                "ProductFee," +
                "ActualPay," +
                "ShouldPay," +
                "CashPay," +
                "CreditCardPay," +
                "MemberCardPay," +
                "CouponPay," +
                "FreePay," +
                "OverdraftPay," +
                "CountSuitPay," +
                "DiscountSuitPay," +
                "Gender," +
                "Status," +
                "Remark," +
                "InputTime," +
                "AccountID) values(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "{4}," +
                "{5}," +
                "{6}," +
                "{7}," +
                "{8}," +
                "{9}," +
                "{10}," +
                "{11}," +
                "{12}," +
                "{13}," +
                "{14}," +
                "{15}," +
                "{16}," +
                "{17}," +
                "{18}," +
                "{19}," +
                "{20}," +
                "{21}," +
                "{22}," +
                "{23}," +
                "{24}," +
                "{25}," +
                "{26}" +
                ")";

            DbUtility db = GetDbUtility();
            // AccountID is filled from SoftAccountID, not from bmi.AccountID, so a new bill
            // belongs to the current account whatever the entity holds. Status is taken from bmi,
            // so a caller can insert a bill that is already marked 1.
            int rows = db.ExecuteNonQuery(sSql,
                bmi.GID,
                bmi.BrandID,
                bmi.MemberID,
                bmi.MemberName,
                bmi.CustNum,
                bmi.OperatorID,
                bmi.OperatorName,
                bmi.DepotID,
                bmi.BillCode,
                bmi.OrigPrice,
                bmi.ProjectFee,
                bmi.ProductFee,
                bmi.ActualPay,
                bmi.ShouldPay,
                bmi.CashPay,
                bmi.CreditCardPay,
                bmi.MemberCardPay,
                bmi.CouponPay,
                bmi.FreePay,
                bmi.OverdraftPay,
                bmi.CountSuitPay,
                bmi.DiscountSuitPay,
                bmi.Gender,
                bmi.Status,
                bmi.Remark,
                bmi.InputTime,
                SoftAccountID
                );

            // Any positive affected-row count means success; zero rows gives false rather than an
            // exception.
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rewrites the editable header fields of the bill whose GID matches. There is no Status
        /// condition, so checked-out bills are changed too, and Status itself is overwritten with
        /// bmi.Status.
        /// </summary>
        public bool Update(Entity.BillMainInfo bmi)
        {
            // The payment columns, ActualPay, BrandID, AccountID and ConsumeScore are left
            // untouched; Add, CheckOut and UnCheckOut write those. GID is placeholder {15}, the
            // last argument, and appears only in the where clause.
            string sSql = "update FZ_BillMain set " +
                "CustNum={0}," +
                "OperatorID={1}," +
                "OperatorName={2}," +
                "DepotID={3}," +
                "BillCode={4}," +
                "OrigPrice={5}," +
                "ProjectFee={6}," +
                "ProductFee={7}," +
                "ShouldPay={8}," +
                "Gender={9}," +
                "Status={10}," +
                "Remark={11}," +
                "InputTime={12}," +
                "MemberID={13}," +
                "MemberName={14} " +
                "where GID={15}";

            DbUtility db = GetDbUtility();
            int rows = db.ExecuteNonQuery(sSql,
                bmi.CustNum,
                bmi.OperatorID,
                bmi.OperatorName,
                bmi.DepotID,
                bmi.BillCode,
                bmi.OrigPrice,
                bmi.ProjectFee,
                bmi.ProductFee,
                bmi.ShouldPay,
                bmi.Gender,
                bmi.Status,
                bmi.Remark,
                bmi.InputTime,
                bmi.MemberID,
                bmi.MemberName,
                bmi.GID
                );

            // Returns false when no row has that GID.
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 结账
        /// </summary>
        public bool CheckOut(Entity.BillMainInfo bmi)
        {
            // The Status=0 guard makes checkout one-way. A bill that is already checked out, or an
            // unknown GID, matches no row, so the method returns false and the earlier payment
            // split is not overwritten. ShouldPay and the fee columns set by Add or Update are not
            // changed here.
            string sSql = "update FZ_BillMain set " +
                "ActualPay={0}," +
                "CashPay={1}," +
                "CreditCardPay={2}," +
                "MemberCardPay={3}," +
                "CouponPay={4}," +
                "FreePay={5}," +
                "OverdraftPay={6}," +
                "CountSuitPay={7}," +
                "DiscountSuitPay={8}," +
                "Status=1," +
                "ConsumeScore={9} " +
                "where Status=0 and GID={10}";

            DbUtility db = GetDbUtility();
            // The nine payment amounts fill {0} to {8}, ConsumeScore fills {9} and GID fills {10},
            // in exactly this order.
            int rows = db.ExecuteNonQuery(sSql,
                bmi.ActualPay,
                bmi.CashPay,
                bmi.CreditCardPay,
                bmi.MemberCardPay,
                bmi.CouponPay,
                bmi.FreePay,
                bmi.OverdraftPay,
                bmi.CountSuitPay,
                bmi.DiscountSuitPay,
                bmi.ConsumeScore,
                bmi.GID
                );

            // False means either that the GID does not exist or that the bill was already at
            // Status 1.
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 把已经结账的账单改回到未结账状态
        /// </summary>
        public bool UnCheckOut(string GID, string BrandID)
        {
            // Unlike CheckOut, this has no Status condition, so it also succeeds on a bill that is
            // already open. The payment columns and ConsumeScore written at checkout stay in the
            // row, and BrandID is replaced with the value given.
            string sSql = "update FZ_BillMain set Status=0,BrandID={0} where GID={1}";

            DbUtility db = GetDbUtility();
            int rows = db.ExecuteNonQuery(sSql,
                BrandID,
                GID
                );

            // True as long as a row with this GID exists, whatever its previous status.
            if (rows > 0)
                return true;
            else
                return false;
        }

        public bool Delete(string GID)
        {
            // Only open bills (Status 0) are deleted; for a checked-out bill no row matches and
            // the method returns false.
            string sSql = "delete from FZ_BillMain where Status=0 and GID={0}";

            DbUtility db = GetDbUtility();
            int rows = db.ExecuteNonQuery(sSql,
                GID
                );

            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取上一次使用的库房，如果没有，则返回空
        /// </summary>
        public string GetLastDepotID()
        {
            // Sorting by CreateTime descending puts the current account's newest bill first, and
            // the method reads only the one row that ExecuteSingleRow returns.
            string sSql = "select DepotID from FZ_BillMain where AccountID={0} order by CreateTime desc";
            DbUtility db = GetDbUtility();
            DataRow row = db.ExecuteSingleRow(sSql,
                SoftAccountID
                );
            // If the account has no bills, the result is an empty string, not null.
            if (row == null)
                return "";
            // If DepotID is NULL on the newest bill, the result is also an empty string; older
            // bills are not consulted in that case.
            object obj = row[0];
            if (obj == null || obj == DBNull.Value)
                return "";
            else
                return obj.ToString();
        }


        /// <summary>
        /// Loads the bill with the given GID. When none matches, the freshly constructed
        /// BillMainInfo is returned unfilled instead of null, so callers must test a field such as
        /// GID to know whether anything was found.
        /// </summary>
        public Entity.BillMainInfo GetItem(string gid)
        {
            Entity.BillMainInfo bmi = new Entity.BillMainInfo();

            string sSql = "select * from FZ_BillMain where gid={0}";

            DbUtility db = GetDbUtility();
            DbDataReader dr = db.ExecuteReader(sSql, gid);
            try
            {
                // Only the first matching row is read. Each cast unboxes the column value
                // directly, so a DBNull in any of these columns, or a value stored as a different
                // type than the cast names, makes the cast throw InvalidCastException.
                if (dr.Read())
                {
                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    // ShopName is not a column; GetShopName is called with the row's AccountID
                    // while the reader is still open.
                    bmi.ShopName = GetShopName(bmi.AccountID);
                }
            }
            catch
            {
                // Rethrows the original exception with its stack unchanged; the finally block
                // still runs before it reaches the caller.
                throw;
            }
            finally
            {
                // Closing and disposing in finally releases the reader whether the mapping
                // succeeded or threw.
                dr.Close();
                dr.Dispose();
            }

            return bmi;
        }

        /// <summary>
        /// Uses the same mapping as GetItem but matches on BillCode and is not limited to any
        /// account. If nothing matches, the unfilled object is returned.
        /// </summary>
        public Entity.BillMainInfo GetItemByBillCode(string BillCode)
        {
            Entity.BillMainInfo bmi = new Entity.BillMainInfo();

            string sSql = "select * from FZ_BillMain where BillCode={0}";

            DbUtility db = GetDbUtility();
            DbDataReader dr = db.ExecuteReader(sSql, BillCode);
            try
            {
                // There is no ORDER BY, so when several bills share a code, the database decides
                // which one comes first and is returned.
                if (dr.Read())
                {
                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    bmi.ShopName = GetShopName(bmi.AccountID);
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

            return bmi;
        }

        /// <summary>
        /// Returns checked-out bills (Status 1) whose InputTime lies strictly between StartTime and
        /// EndTime, newest CreateTime first, optionally narrowed by bill code and account.
        /// </summary>
        public Entity.BillMainInfo[] GetList(DateTime StartTime, DateTime EndTime, string BillCode, Int64 AccountID)
        {
            // sBillCode collects the optional filters. A null or empty BillCode adds no bill-code
            // condition, and an AccountID of 0 or less means all accounts. For example, an empty
            // BillCode with AccountID 7 gives " and AccountID={3}", while BillCode "B1" with
            // AccountID 0 gives " and BillCode={2}".
            string sBillCode = "";
            if (BillCode != null)
            {
                if (BillCode != "")
                {
                    sBillCode = " and BillCode={2}";
                }
            }
            if (AccountID > 0)
            {
                sBillCode += " and AccountID={3}";
            }

            // The ArrayList collects rows untyped; it is turned into a typed array at the end.
            ArrayList al = new ArrayList();

            // Both time bounds are strict, so a bill stamped exactly at StartTime or at EndTime is
            // not returned.
            string sSql = "select * from FZ_BillMain where Status=1 and InputTime>{0} and InputTime<{1}" + sBillCode + " order by CreateTime desc";

            DbUtility db = GetDbUtility();
            // All four values are always passed, so the fixed indexes {2} and {3} line up with
            // BillCode and AccountID whichever optional clauses were appended.
            DbDataReader dr = db.ExecuteReader(sSql, StartTime, EndTime, BillCode, AccountID);
            try
            {
                // Each row becomes a new BillMainInfo; when nothing matches, the method returns an
                // empty array, not null.
                while (dr.Read())
                {
                    Entity.BillMainInfo bmi = new Entity.BillMainInfo();

                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    // GetShopName runs once for every row read.
                    bmi.ShopName = GetShopName(bmi.AccountID);

                    al.Add(bmi);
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

            // ToArray with the element type builds an array of BillMainInfo, which is why the cast
            // to BillMainInfo[] succeeds.
            return (Entity.BillMainInfo[])al.ToArray(typeof(Entity.BillMainInfo));
        }

        /// <summary>
        /// Uses the same filters, parameters and ordering as GetList, plus the condition
        /// ProjectFee&lt;=0, which keeps only bills without a positive project fee.
        /// </summary>
        public Entity.BillMainInfo[] GetListProductOnly(DateTime StartTime, DateTime EndTime, string BillCode, Int64 AccountID)
        {
            string sBillCode = "";
            if (BillCode != null)
            {
                if (BillCode != "")
                {
                    sBillCode = " and BillCode={2}";
                }
            }
            if (AccountID > 0)
            {
                sBillCode += " and AccountID={3}";
            }

            ArrayList al = new ArrayList();

            // The ProjectFee condition comes after the optional filters, so it applies whether or
            // not they were appended.
            string sSql = "select * from FZ_BillMain where Status=1 and InputTime>{0} and InputTime<{1}" + sBillCode + " and ProjectFee<=0 order by CreateTime desc";

            DbUtility db = GetDbUtility();
            // As in GetList, all four values are passed so that {2} and {3} keep their positions.
            DbDataReader dr = db.ExecuteReader(sSql, StartTime, EndTime, BillCode, AccountID);
            try
            {
                while (dr.Read())
                {
                    Entity.BillMainInfo bmi = new Entity.BillMainInfo();

                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    bmi.ShopName = GetShopName(bmi.AccountID);

                    al.Add(bmi);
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

            return (Entity.BillMainInfo[])al.ToArray(typeof(Entity.BillMainInfo));
        }

        /// <summary>
        /// Returns open bills (Status 0) without a positive ProjectFee from any date, optionally
        /// narrowed by bill code and account, newest CreateTime first.
        /// </summary>
        public Entity.BillMainInfo[] GetListProductOnlyUnCheckOut(string BillCode, Int64 AccountID)
        {
            string sBillCode = "";
            if (BillCode != null)
            {
                if (BillCode != "")
                {
                    // The indexes start at 0 here because there are no time parameters: BillCode
                    // is {0} and AccountID is {1}.
                    sBillCode = " and BillCode={0}";
                }
            }
            if (AccountID > 0)
            {
                sBillCode += " and AccountID={1}";
            }

            ArrayList al = new ArrayList();

            // With neither filter the condition is just Status=0 and ProjectFee<=0, so every such
            // open bill of every account is returned.
            string sSql = "select * from FZ_BillMain where Status=0 " + sBillCode + " and ProjectFee<=0 order by CreateTime desc";

            DbUtility db = GetDbUtility();
            // Both values are passed even when their clauses are absent, keeping {0} and {1}
            // fixed.
            DbDataReader dr = db.ExecuteReader(sSql, BillCode, AccountID);
            try
            {
                while (dr.Read())
                {
                    Entity.BillMainInfo bmi = new Entity.BillMainInfo();

                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    bmi.ShopName = GetShopName(bmi.AccountID);

                    al.Add(bmi);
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

            return (Entity.BillMainInfo[])al.ToArray(typeof(Entity.BillMainInfo));
        }

        /// <summary>
        /// Returns the most recent bills without a positive ProjectFee. They are filtered by a
        /// status label and capped by a count label, and each label is compared with fixed display
        /// strings.
        /// </summary>
        public Entity.BillMainInfo[] GetLast(string BillStatus, string TopItem, Int64 AccountID)
        {
            // " 1=1 " gives the where clause a starting term, so every later condition can be
            // appended with " and " whether or not a status was chosen. A BillStatus matching
            // neither case leaves bills of both statuses in the result.
            string sStatus = " 1=1 ";
            switch (BillStatus)
            {
                case "已结账单据":
                    sStatus += " and Status=1";
                    break;
                case "未结账单据":
                    sStatus += " and Status=0";
                    break;
            }

            // Any TopItem that matches none of the five labels keeps the default of 50; each label
            // sets its own count, so the 20-item label gives num = 20.
            int num = 50;
            switch (TopItem)
            {
                case "最近10条":
                    num = 10;
                    break;
                case "最近20条":
                    num = 20;
                    break;
                case "最近30条":
                    num = 30;
                    break;
                case "最近50条":
                    num = 50;
                    break;
                case "最近100条":
                    num = 100;
                    break;
            }

            // AccountID is placeholder {0} because it is the only value passed to the query.
            if (AccountID > 0)
            {
                sStatus += " and AccountID={0}";
            }

            ArrayList al = new ArrayList();

            // num can only be 10, 20, 30, 50 or 100 after the switch, and it is appended as that
            // integer. For example, the checked-out label with the 30-item label and AccountID 5
            // gives a statement ending "Status=1 and AccountID={0} and ProjectFee<=0 order by
            // CreateTime desc limit 30".
            string sSql = "select * from FZ_BillMain where " + sStatus + " and ProjectFee<=0 order by CreateTime desc limit " + num;

            DbUtility db = GetDbUtility();
            // AccountID is passed even when the account clause was not added.
            DbDataReader dr = db.ExecuteReader(sSql, AccountID);
            try
            {
                while (dr.Read())
                {
                    Entity.BillMainInfo bmi = new Entity.BillMainInfo();

                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    bmi.ShopName = GetShopName(bmi.AccountID);

                    al.Add(bmi);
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

            return (Entity.BillMainInfo[])al.ToArray(typeof(Entity.BillMainInfo));
        }

        /// <summary>
        /// Finds an open (Status 0) bill for the member within SoftAccountID, not within a
        /// caller-supplied account. If none exists, the newly constructed, unfilled BillMainInfo is
        /// returned instead of null.
        /// </summary>
        public Entity.BillMainInfo GetMemberUnCheckOutItem(string MemberID)
        {
            Entity.BillMainInfo bmi = new Entity.BillMainInfo();

            string sSql = "select * from FZ_BillMain where MemberID={0} and AccountID={1} and Status=0";

            DbUtility db = GetDbUtility();
            DbDataReader dr = db.ExecuteReader(sSql, MemberID, SoftAccountID);
            try
            {
                // Only the first open bill the reader yields is used. There is no ORDER BY, so
                // when one member has several open bills, the database decides which one is
                // returned.
                if (dr.Read())
                {
                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    bmi.ShopName = GetShopName(bmi.AccountID);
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

            return bmi;
        }

        /// <summary>
        /// Searches checked-out bills in the strict StartTime to EndTime window. It first restricts
        /// them to member bills (MemberID not empty) or walk-in bills (MemberID empty), then
        /// applies SearchKey according to SearchType.
        /// </summary>
        public Entity.BillMainInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, bool IsMember, Int64 AccountID)
        {
            string sBillCode = "";
            string sMemberID = "";
            // For member bills three search types are recognised. The bill number and member name
            // types compare SearchKey directly as {2}. The card number type first resolves the
            // card to a member GID and compares MemberID with {4}. Any other SearchType adds no
            // key condition.
            if (IsMember)
            {
                sBillCode += " and MemberID<>'' ";
                if (SearchType == "业务单号")
                {
                    sBillCode += " and BillCode={2}";
                }
                else if (SearchType == "会员姓名")
                {
                    sBillCode += " and MemberName={2}";
                }
                else if (SearchType == "会员卡号")
                {
                    // The card lookup runs its own query before the bill query starts. The
                    // resolved member GID is kept in sMemberID so that it can be bound to
                    // placeholder {4}.
                    Member bllMember = new Member();
                    Entity.MemberInfo miMember = bllMember.GetItemByCardNumber(SearchKey);
                    sMemberID = miMember.GID;
                    sBillCode += " and MemberID={4}";
                }
            }
            else
            {
                // Walk-in bills can only be searched by bill number; any other SearchType returns
                // every walk-in bill in the window.
                sBillCode += " and MemberID='' ";
                if (SearchType == "业务单号")
                {
                    sBillCode += " and BillCode={2}";
                }
            }
            // An AccountID of 0 or less searches all accounts.
            if (AccountID > 0)
            {
                sBillCode += " and AccountID={3}";
            }

            ArrayList al = new ArrayList();

            string sSql = "select * from FZ_BillMain where Status=1 and InputTime>{0} and InputTime<{1}" + sBillCode + " order by CreateTime desc";

            DbUtility db = GetDbUtility();
            // The five values are passed in a fixed order to give {0} to {4}. SearchKey and
            // sMemberID are passed even when their clauses are absent, and sMemberID stays empty
            // unless the card-number branch ran.
            DbDataReader dr = db.ExecuteReader(sSql, StartTime, EndTime, SearchKey, AccountID, sMemberID);
            try
            {
                while (dr.Read())
                {
                    Entity.BillMainInfo bmi = new Entity.BillMainInfo();

                    bmi.GID = (string)dr["GID"];
                    bmi.BrandID = (string)dr["BrandID"];
                    bmi.MemberID = (string)dr["MemberID"];
                    bmi.MemberName = (string)dr["MemberName"];
                    bmi.CustNum = (int)dr["CustNum"];
                    bmi.OperatorID = (string)dr["OperatorID"];
                    bmi.OperatorName = (string)dr["OperatorName"];
                    bmi.DepotID = (string)dr["DepotID"];
                    bmi.BillCode = (string)dr["BillCode"];
                    bmi.OrigPrice = (decimal)dr["OrigPrice"];
                    bmi.ProjectFee = (decimal)dr["ProjectFee"];
                    bmi.ProductFee = (decimal)dr["ProductFee"];
                    bmi.ActualPay = (decimal)dr["ActualPay"];
                    bmi.ShouldPay = (decimal)dr["ShouldPay"];
                    bmi.CashPay = (decimal)dr["CashPay"];
                    bmi.CreditCardPay = (decimal)dr["CreditCardPay"];
                    bmi.MemberCardPay = (decimal)dr["MemberCardPay"];
                    bmi.CouponPay = (decimal)dr["CouponPay"];
                    bmi.FreePay = (decimal)dr["FreePay"];
                    bmi.OverdraftPay = (decimal)dr["OverdraftPay"];
                    bmi.CountSuitPay = (decimal)dr["CountSuitPay"];
                    bmi.DiscountSuitPay = (decimal)dr["DiscountSuitPay"];
                    bmi.ConsumeScore = (int)dr["ConsumeScore"];
                    bmi.Gender = (string)dr["Gender"];
                    bmi.Status = (int)dr["Status"];
                    bmi.Remark = (string)dr["Remark"];
                    bmi.InputTime = (DateTime)dr["InputTime"];
                    bmi.CreateTime = (DateTime)dr["CreateTime"];
                    bmi.AccountID = (Int64)dr["AccountID"];
                    bmi.ShopName = GetShopName(bmi.AccountID);

                    al.Add(bmi);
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

            return (Entity.BillMainInfo[])al.ToArray(typeof(Entity.BillMainInfo));
        }

        /// <summary>
        /// 获取未结账单据条数
        /// </summary>
        public Int64 GetUnCheckOut()
        {
            // Counts the open bills of the current account, regardless of date.
            string sSql = "select count(*) from FZ_BillMain where Status=0 and AccountID={0}";
            DbUtility db = GetDbUtility();
            // The cast unboxes, so ExecuteScalar must return a boxed Int64 for the count; any
            // other numeric type would make the cast throw InvalidCastException.
            return (Int64)db.ExecuteScalar(sSql,
                SoftAccountID
                );
        }

        /// <summary>
        /// 获取今日已结账单据条数
        /// </summary>
        public Int64 GetTodayCheckedOutBillCount()
        {
            // Today's window runs from 00:00:01 to 23:59:59 of the local date taken from
            // DateTime.Now. At 14:30 on some day, dtBegin is one second after that day's midnight
            // and dtEnd is one second before the next midnight.
            DateTime dtNow = DateTime.Now;
            DateTime dtBegin = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 0, 0, 1);
            DateTime dtEnd = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
            // Only checked-out bills of the current account are counted. Both bounds are
            // inclusive, and InputTime, not CreateTime, decides which day a bill belongs to.
            string sSql = "select count(*) from FZ_BillMain where Status=1 and AccountID={0} and InputTime>={1} and InputTime<={2}";
            DbUtility db = GetDbUtility();
            // As in GetUnCheckOut, the count must come back as a boxed Int64 for the unboxing cast
            // to succeed.
            return (Int64)db.ExecuteScalar(sSql,
                SoftAccountID,
                dtBegin,
                dtEnd
                );
        }


        /// <summary>
        /// 获取今日已结账单据应收金额合计
        /// </summary>
        public double GetTodayCheckedOutBillFee()
        {
            // Uses the same local-day window as GetTodayCheckedOutBillCount, so the count and the
            // total cover the same bills.
            DateTime dtNow = DateTime.Now;
            DateTime dtBegin = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 0, 0, 1);
            DateTime dtEnd = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);
            // Adds up ShouldPay, the amount due, not ActualPay, for today's checked-out bills of
            // the current account.
            string sSql = "select sum(ShouldPay) from FZ_BillMain where Status=1 and AccountID={0} and InputTime>={1} and InputTime<={2}";
            DbUtility db = GetDbUtility();
            object retVal = db.ExecuteScalar(sSql,
                SoftAccountID,
                dtBegin,
                dtEnd
                );
            if (retVal == DBNull.Value)
                return 0;
            else
                return Convert.ToDouble(retVal);
        }
    }
}
