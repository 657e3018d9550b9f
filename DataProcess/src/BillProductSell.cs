/*
 * Reads and writes rows of FZ_BillProductSell, each tying a staff member's performance amount,
 * deduction scale and deduction amount to one product on one bill. Every method gets the database
 * helper from BaseProcess.GetDbUtility() and passes it SQL with {n} placeholders plus the matching
 * arguments. Write methods turn the affected-row count into a bool. Read methods copy reader
 * columns into BillProductSellInfo objects and look up ShopName from each row's AccountID. Inserts
 * and the GetList queries are tied to BaseProcess.SoftAccountID, while the single-row lookups and
 * deletes match on keys alone, and the two Search overloads also join the bill and product tables
 * to fill BillCode and ProductName.
 */
using System;
using System.Data.Common;
using System.Collections;
using DataAccess;
using Entity;
namespace DataProcess
{
    /// <summary>
    /// Holds no fields of its own; every call goes through static members of BaseProcess
    /// (GetDbUtility, SoftAccountID, GetShopName), so the methods can be called in any order on any
    /// instance.
    /// </summary>
    public class BillProductSell : BaseProcess
    {
        /// <summary>
        /// Inserts one row. AccountID is taken from BaseProcess.SoftAccountID rather than from
        /// bpsi, and CreateTime is not in the column list, so the entity's CreateTime is not
        /// written. Returns true when at least one row was affected.
        /// </summary>
        public bool Add(Entity.BillProductSellInfo bpsi)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("insert into FZ_BillProductSell(GID,BillID,ProductID,StaffID,StaffCode,StaffName,PerforAmt,DeductScale,DeductAmt,IsNet,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10})", bpsi.GID, bpsi.BillID, bpsi.ProductID, bpsi.StaffID, bpsi.StaffCode, bpsi.StaffName, bpsi.PerforAmt, bpsi.DeductScale, bpsi.DeductAmt, bpsi.IsNet, BaseProcess.SoftAccountID);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Rewrites only the staff and amount columns of the row matched by GID; BillID, ProductID
        /// and AccountID keep their stored values. A GID that matches nothing gives 0 affected rows
        /// and so returns false rather than throwing.
        /// </summary>
        public bool Update(Entity.BillProductSellInfo bpsi)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("update FZ_BillProductSell set StaffID={0},StaffCode={1},StaffName={2},PerforAmt={3},DeductScale={4},DeductAmt={5},IsNet={6} where GID={7}", bpsi.StaffID, bpsi.StaffCode, bpsi.StaffName, bpsi.PerforAmt, bpsi.DeductScale, bpsi.DeductAmt, bpsi.IsNet, bpsi.GID);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Removes the row keyed by gid; returns false when no such row existed.
        /// </summary>
        public bool Delete(string gid)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("delete from FZ_BillProductSell where GID={0}", gid);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Removes every sale row of the bill in one statement, with no account filter. Returns
        /// true if at least one row went, so a bill that had no sale rows gives false even though
        /// nothing failed.
        /// </summary>
        public bool DeleteByBillID(string BillID)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("delete from FZ_BillProductSell where BillID={0}", BillID);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Always returns a new BillProductSellInfo, never null. When no row matches, the object
        /// keeps whatever values a fresh instance holds, so callers must inspect a field such as
        /// GID to tell a miss from a hit.
        /// </summary>
        public Entity.BillProductSellInfo GetItem(string gid)
        {
            Entity.BillProductSellInfo bpsi = new Entity.BillProductSellInfo();
            // Matches by GID alone, without the AccountID filter that the GetList overloads apply.
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_BillProductSell where GID={0}", gid);
            try
            {
                // Only the first row is read. Each direct cast needs its column to be non-null and
                // of the stated type, or it throws InvalidCastException; the finally block still
                // closes the reader in that case.
                if (odr.Read())
                {
                    bpsi.GID = (string)odr["GID"];
                    bpsi.BillID = (string)odr["BillID"];
                    bpsi.ProductID = (string)odr["ProductID"];
                    bpsi.StaffID = (string)odr["StaffID"];
                    bpsi.StaffCode = (string)odr["StaffCode"];
                    bpsi.StaffName = (string)odr["StaffName"];
                    bpsi.PerforAmt = (decimal)(odr["PerforAmt"]);
                    bpsi.DeductScale = (decimal)(odr["DeductScale"]);
                    bpsi.DeductAmt = (decimal)(odr["DeductAmt"]);
                    bpsi.IsNet = (int)(odr["IsNet"]);
                    bpsi.CreateTime = (DateTime)(odr["CreateTime"]);
                    bpsi.AccountID = (long)(odr["AccountID"]);
                    // ShopName is not read from this table; it is derived from AccountID through
                    // BaseProcess.GetShopName.
                    bpsi.ShopName = BaseProcess.GetShopName(bpsi.AccountID);
                }
            }
            catch
            {
                // Rethrows the original exception with its stack trace intact; the finally block
                // runs as it propagates.
                throw;
            }
            finally
            {
                // Close and Dispose run on both the success and the exception path, so the reader
                // is released even when a cast above throws.
                odr.Close();
                odr.Dispose();
            }
            return bpsi;
        }
        /// <summary>
        /// Same mapping as GetItem but keyed by BillID. If a bill has several sale rows only the
        /// first one read is returned, and with no ORDER BY, which row comes first is left to the
        /// database.
        /// </summary>
        public Entity.BillProductSellInfo GetItemByBillID(string BillID)
        {
            Entity.BillProductSellInfo bpsi = new Entity.BillProductSellInfo();
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_BillProductSell where BillID={0}", BillID);
            try
            {
                if (odr.Read())
                {
                    bpsi.GID = (string)odr["GID"];
                    bpsi.BillID = (string)odr["BillID"];
                    bpsi.ProductID = (string)odr["ProductID"];
                    bpsi.StaffID = (string)odr["StaffID"];
                    bpsi.StaffCode = (string)odr["StaffCode"];
                    bpsi.StaffName = (string)odr["StaffName"];
                    bpsi.PerforAmt = (decimal)(odr["PerforAmt"]);
                    bpsi.DeductScale = (decimal)(odr["DeductScale"]);
                    bpsi.DeductAmt = (decimal)(odr["DeductAmt"]);
                    bpsi.IsNet = (int)(odr["IsNet"]);
                    bpsi.CreateTime = (DateTime)(odr["CreateTime"]);
                    bpsi.AccountID = (long)(odr["AccountID"]);
                    bpsi.ShopName = BaseProcess.GetShopName(bpsi.AccountID);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                odr.Close();
                odr.Dispose();
            }
            return bpsi;
        }
        /// <summary>
        /// Returns every row for one product on one bill within the current account. When nothing
        /// matches the result is an empty array, not null.
        /// </summary>
        public Entity.BillProductSellInfo[] GetList(string BillID, string ProductID)
        {
            // ArrayList gathers rows of unknown count; ToArray(typeof(...)) at the end turns them
            // into a typed array.
            ArrayList al = new ArrayList();
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_BillProductSell where BillID={0} and ProductID={1} and AccountID={2}", BillID, ProductID, BaseProcess.SoftAccountID);
            Entity.BillProductSellInfo bpsi;
            try
            {
                while (odr.Read())
                {
                    bpsi = new Entity.BillProductSellInfo();
                    bpsi.GID = (string)odr["GID"];
                    bpsi.BillID = (string)odr["BillID"];
                    bpsi.ProductID = (string)odr["ProductID"];
                    bpsi.StaffID = (string)odr["StaffID"];
                    bpsi.StaffCode = (string)odr["StaffCode"];
                    bpsi.StaffName = (string)odr["StaffName"];
                    bpsi.PerforAmt = (decimal)(odr["PerforAmt"]);
                    bpsi.DeductScale = (decimal)(odr["DeductScale"]);
                    bpsi.DeductAmt = (decimal)(odr["DeductAmt"]);
                    bpsi.IsNet = (int)(odr["IsNet"]);
                    bpsi.CreateTime = (DateTime)(odr["CreateTime"]);
                    bpsi.AccountID = (long)(odr["AccountID"]);
                    bpsi.ShopName = BaseProcess.GetShopName(bpsi.AccountID);
                    al.Add(bpsi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                odr.Close();
                odr.Dispose();
            }
            return (Entity.BillProductSellInfo[])al.ToArray(typeof(Entity.BillProductSellInfo));
        }
        /// <summary>
        /// Like the two-key overload, but returns every product row of the bill for the current
        /// account.
        /// </summary>
        public Entity.BillProductSellInfo[] GetList(string BillID)
        {
            ArrayList al = new ArrayList();
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_BillProductSell where BillID={0} and AccountID={1}", BillID, BaseProcess.SoftAccountID);
            Entity.BillProductSellInfo bpsi;
            try
            {
                while (odr.Read())
                {
                    bpsi = new Entity.BillProductSellInfo();
                    bpsi.GID = (string)odr["GID"];
                    bpsi.BillID = (string)odr["BillID"];
                    bpsi.ProductID = (string)odr["ProductID"];
                    bpsi.StaffID = (string)odr["StaffID"];
                    bpsi.StaffCode = (string)odr["StaffCode"];
                    bpsi.StaffName = (string)odr["StaffName"];
                    bpsi.PerforAmt = (decimal)(odr["PerforAmt"]);
                    bpsi.DeductScale = (decimal)(odr["DeductScale"]);
                    bpsi.DeductAmt = (decimal)(odr["DeductAmt"]);
                    bpsi.IsNet = (int)(odr["IsNet"]);
                    bpsi.CreateTime = (DateTime)(odr["CreateTime"]);
                    bpsi.AccountID = (long)(odr["AccountID"]);
                    bpsi.ShopName = BaseProcess.GetShopName(bpsi.AccountID);
                    al.Add(bpsi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                odr.Close();
                odr.Dispose();
            }
            return (Entity.BillProductSellInfo[])al.ToArray(typeof(Entity.BillProductSellInfo));
        }
        /// <summary>
        /// Searches sale rows across bills whose CreateTime lies strictly between StartTime and
        /// EndTime, so a row stamped exactly at either bound is left out. SearchType "业务单号" filters
        /// on the bill's BillCode and "员工姓名" on StaffName, both by exact match. Any other
        /// SearchType adds no key filter and SearchKey is ignored. No AccountID filter is applied
        /// here.
        /// </summary>
        public BillProductSellInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey)
        {
            // Placeholder numbers are fixed by argument position ({0} start, {1} end, {2} key).
            // The key fragment can therefore be added or left out without renumbering, and the
            // call below always passes all three values.
            string strSql = " bps.CreateTime>{0} and bps.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strSql += " and bm.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strSql += " and bps.StaffName={2}";
            }
            ArrayList al = new ArrayList();
            // The comma joins behave as inner joins. A sale row is returned only if its bill
            // exists with Status=1 and its product exists, and rows with an empty StaffID are
            // dropped. Newest rows come first.
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select bps.*,bm.BillCode,p.ProductName from FZ_BillProductSell as bps,FZ_BillMain as bm,FZ_Product as p where " + strSql + " and bps.StaffID<>'' and bps.BillID=bm.GID and bm.Status=1 and p.GID=bps.ProductID order by bps.CreateTime desc", StartTime, EndTime, SearchKey);
            Entity.BillProductSellInfo bpsi;
            try
            {
                while (odr.Read())
                {
                    bpsi = new Entity.BillProductSellInfo();
                    bpsi.GID = (string)odr["GID"];
                    bpsi.BillID = (string)odr["BillID"];
                    // BillCode and ProductName come from the joined tables; only the Search
                    // overloads fill them, not GetItem or GetList.
                    bpsi.BillCode = (string)odr["BillCode"];
                    bpsi.ProductID = (string)odr["ProductID"];
                    bpsi.ProductName = (string)odr["ProductName"];
                    bpsi.StaffID = (string)odr["StaffID"];
                    bpsi.StaffCode = (string)odr["StaffCode"];
                    bpsi.StaffName = (string)odr["StaffName"];
                    bpsi.PerforAmt = (decimal)(odr["PerforAmt"]);
                    bpsi.DeductScale = (decimal)(odr["DeductScale"]);
                    bpsi.DeductAmt = (decimal)(odr["DeductAmt"]);
                    bpsi.IsNet = (int)(odr["IsNet"]);
                    bpsi.CreateTime = (DateTime)(odr["CreateTime"]);
                    bpsi.AccountID = (long)(odr["AccountID"]);
                    bpsi.ShopName = BaseProcess.GetShopName(bpsi.AccountID);
                    al.Add(bpsi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                odr.Close();
                odr.Dispose();
            }
            return (Entity.BillProductSellInfo[])al.ToArray(typeof(Entity.BillProductSellInfo));
        }
        /// <summary>
        /// Adds an optional account filter to Search. An AccountID greater than 0 restricts results
        /// to that account, while 0 or a negative value searches all accounts. Example: Search(s,
        /// e, "员工姓名", key, 0) builds the same SQL as the four-argument overload.
        /// </summary>
        public BillProductSellInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, long AccountID)
        {
            string strSql = " bps.CreateTime>{0} and bps.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                strSql += " and bm.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                strSql += " and bps.StaffName={2}";
            }
            if (AccountID > 0)
            {
                // {3} keeps its position even when the {2} key fragment was not added, because all
                // four arguments are always passed.
                strSql += " and bps.AccountID={3}";
            }
            ArrayList al = new ArrayList();
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select bps.*,bm.BillCode,p.ProductName from FZ_BillProductSell as bps,FZ_BillMain as bm,FZ_Product as p where " + strSql + " and bps.StaffID<>'' and bps.BillID=bm.GID and bm.Status=1 and p.GID=bps.ProductID order by bps.CreateTime desc", StartTime, EndTime, SearchKey, AccountID);
            Entity.BillProductSellInfo bpsi;
            try
            {
                while (odr.Read())
                {
                    bpsi = new Entity.BillProductSellInfo();
                    bpsi.GID = (string)odr["GID"];
                    bpsi.BillID = (string)odr["BillID"];
                    bpsi.BillCode = (string)odr["BillCode"];
                    bpsi.ProductID = (string)odr["ProductID"];
                    bpsi.ProductName = (string)odr["ProductName"];
                    bpsi.StaffID = (string)odr["StaffID"];
                    bpsi.StaffCode = (string)odr["StaffCode"];
                    bpsi.StaffName = (string)odr["StaffName"];
                    bpsi.PerforAmt = (decimal)(odr["PerforAmt"]);
                    bpsi.DeductScale = (decimal)(odr["DeductScale"]);
                    bpsi.DeductAmt = (decimal)(odr["DeductAmt"]);
                    bpsi.IsNet = (int)(odr["IsNet"]);
                    bpsi.CreateTime = (DateTime)(odr["CreateTime"]);
                    bpsi.AccountID = (long)(odr["AccountID"]);
                    bpsi.ShopName = BaseProcess.GetShopName(bpsi.AccountID);
                    al.Add(bpsi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                odr.Close();
                odr.Dispose();
            }
            return (Entity.BillProductSellInfo[])al.ToArray(typeof(Entity.BillProductSellInfo));
        }
    }
}
