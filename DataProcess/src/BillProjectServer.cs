/*
 * Stores and reads rows of the FZ_BillProjectServer table through DbUtility, with each row
 * carrying bill, project, process, staff and running fields. Writes call ExecuteNonQuery and
 * report success as at least one affected row. Reads open a DbDataReader, copy every column into a
 * BillProjectServerInfo, look up the shop name from AccountID and close the reader in a finally
 * block. Inserts are stamped with BaseProcess.SoftAccountID, and the GetList overloads filter on
 * it, while the single-row calls key on GID alone. The two Search overloads join FZ_BillMain to
 * pick up its BillCode and keep only bills whose Status is 1.
 */
using System;
using System.Collections;
using System.Data.Common;

using Entity;
using DataAccess;

namespace DataProcess
{
    public class BillProjectServer : BaseProcess
    {
        /// <summary>
        /// Inserts one row across 21 columns. ProjectName goes into the ProductName column, and
        /// AccountID comes from BaseProcess.SoftAccountID rather than from bjsi.AccountID.
        /// CreateTime is not written here. The method returns true only when at least one row was
        /// affected.
        /// </summary>
        public bool Add(BillProjectServerInfo bjsi)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            // Placeholder {n} takes the n-th argument after the SQL text, so a new column needs
            // its name, its placeholder and its argument added at matching positions.
            int RowCount = du.ExecuteNonQuery("insert into FZ_BillProjectServer(GID,BillID,ProjectID,ProductName," +
                "ProcessID,ProcessName,StaffID,StaffName,RunningID,RunningCode,RunningTypeName,TurnType,PerforAmt,DeductFee,DeductScale," +
                "StartTime,EndTime,Status,ItemTag,IsNet,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9}," +
                "{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20})", bjsi.GID, bjsi.BillID, bjsi.ProjectID, bjsi.ProjectName,
                bjsi.ProcessID, bjsi.ProcessName, bjsi.StaffID, bjsi.StaffName, bjsi.RunningID, bjsi.RunningCode,
                bjsi.RunningTypeName, bjsi.TurnType, bjsi.PerforAmt, bjsi.DeductFee, bjsi.DeductScale, bjsi.StartTime,
                bjsi.EndTime, bjsi.Status, bjsi.ItemTag, bjsi.IsNet, BaseProcess.SoftAccountID);
            if (RowCount > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rewrites the staff, running, amount, time, ItemTag and IsNet columns of the row whose
        /// GID equals bjsi.GID. BillID, ProjectID, ProductName, ProcessID, ProcessName, Status and
        /// AccountID keep their stored values. It returns false when no row has that GID.
        /// </summary>
        public bool Update(BillProjectServerInfo bjsi)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int RowCount = du.ExecuteNonQuery("update FZ_BillProjectServer set StaffID={0},StaffName={1}," +
                "RunningID={2},RunningCode={3},RunningTypeName={4},TurnType={5},PerforAmt={6},DeductFee={7},DeductScale={8},StartTime={9}," +
                "EndTime={10},ItemTag={11},IsNet={12} where GID={13}", bjsi.StaffID, bjsi.StaffName, bjsi.RunningID, bjsi.RunningCode, 
                bjsi.RunningTypeName, bjsi.TurnType, bjsi.PerforAmt, bjsi.DeductFee, bjsi.DeductScale, bjsi.StartTime,
                bjsi.EndTime, bjsi.ItemTag, bjsi.IsNet, bjsi.GID);
            if (RowCount > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes the row by GID alone, with no AccountID condition; false means nothing matched.
        /// </summary>
        public bool Delete(string gid)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int RowCount = du.ExecuteNonQuery("delete from FZ_BillProjectServer where GID={0}",
                gid);
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes every row of one bill in a single statement, without an AccountID condition. A
        /// bill that had no rows also yields false, so false here can simply mean there was nothing
        /// to delete.
        /// </summary>
        public bool DeleteByBillID(string BillID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int RowCount = du.ExecuteNonQuery("delete from FZ_BillProjectServer where BillID={0}",
                BillID);
            if (RowCount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up one row by GID, not limited to the signed-in shop. If nothing matches, the
        /// method returns the newly constructed object with none of its fields filled from the
        /// database, never null.
        /// </summary>
        public BillProjectServerInfo GetItem(string gid)
        {
            BillProjectServerInfo bjsi = new BillProjectServerInfo();
            DbUtility du = BaseProcess.GetDbUtility();

            DbDataReader dr = du.ExecuteReader("select * from FZ_BillProjectServer where GID={0}",
                gid);
            try
            {
                // Reads at most one row even if several share the GID.
                if (dr.Read())
                {
                    // Each direct cast throws InvalidCastException if the column holds NULL or a
                    // different type. That exception leaves the method after the finally block has
                    // closed the reader.
                    bjsi.GID = (string)dr["GID"];
                    bjsi.BillID = (string)dr["BillID"];
                    bjsi.ProjectID = (string)dr["ProjectID"];
                    // The column is named ProductName while the property is ProjectName; Add
                    // writes the same pairing in reverse.
                    bjsi.ProjectName = (string)dr["ProductName"];
                    bjsi.ProcessID = (string)dr["ProcessID"];
                    bjsi.ProcessName = (string)dr["ProcessName"];
                    bjsi.StaffID = (string)dr["StaffID"];
                    bjsi.StaffName = (string)dr["StaffName"];
                    bjsi.RunningID = (string)dr["RunningID"];
                    bjsi.RunningCode = (string)dr["RunningCode"];
                    bjsi.RunningTypeName = (string)dr["RunningTypeName"];
                    bjsi.TurnType = (int)dr["TurnType"];
                    bjsi.PerforAmt = (decimal)dr["PerforAmt"];
                    bjsi.DeductFee = (decimal)dr["DeductFee"];
                    bjsi.DeductScale = (decimal)dr["DeductScale"];
                    bjsi.StartTime = (DateTime)dr["StartTime"];
                    bjsi.EndTime = (DateTime)dr["EndTime"];
                    bjsi.Status = (int)dr["Status"];
                    bjsi.ItemTag = (string)dr["ItemTag"];
                    bjsi.IsNet = (int)dr["IsNet"];
                    bjsi.CreateTime = (DateTime)dr["CreateTime"];
                    // AccountID must come back as a 64-bit integer for this cast to succeed. It
                    // then drives BaseProcess.GetShopName, which is called once for each row read.
                    bjsi.AccountID = (long)dr["AccountID"];
                    bjsi.ShopName = BaseProcess.GetShopName(bjsi.AccountID);
                }
            }
            catch
            {
                // Rethrows with the original stack trace; the finally below runs either way.
                throw;
            }
            finally
            {
                // Releases the reader whether mapping finishes or a cast throws.
                dr.Close();
                dr.Dispose();
            }

            return bjsi;
        }

        /// <summary>
        /// Returns the signed-in shop's rows that match all three keys exactly: bill, project and
        /// item tag. If nothing matches, the result is an empty array, not null.
        /// </summary>
        public BillProjectServerInfo[] GetList(string BillID, string ProjectID, string ItemTag)
        {
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();

            DbDataReader dr = du.ExecuteReader("select * from FZ_BillProjectServer where BillID={0} and " +
                "ProjectID={1} and ItemTag={2} and AccountID={3}",
                BillID, ProjectID, ItemTag, BaseProcess.SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    BillProjectServerInfo bjsi = new BillProjectServerInfo();
                    bjsi.GID = (string)dr["GID"];
                    bjsi.BillID = (string)dr["BillID"];
                    bjsi.ProjectID = (string)dr["ProjectID"];
                    bjsi.ProjectName = (string)dr["ProductName"];
                    bjsi.ProcessID = (string)dr["ProcessID"];
                    bjsi.ProcessName = (string)dr["ProcessName"];
                    bjsi.StaffID = (string)dr["StaffID"];
                    bjsi.StaffName = (string)dr["StaffName"];
                    bjsi.RunningID = (string)dr["RunningID"];
                    bjsi.RunningCode = (string)dr["RunningCode"];
                    bjsi.RunningTypeName = (string)dr["RunningTypeName"];
                    bjsi.TurnType = (int)dr["TurnType"];
                    bjsi.PerforAmt = (decimal)dr["PerforAmt"];
                    bjsi.DeductFee = (decimal)dr["DeductFee"];
                    bjsi.DeductScale = (decimal)dr["DeductScale"];
                    bjsi.StartTime = (DateTime)dr["StartTime"];
                    bjsi.EndTime = (DateTime)dr["EndTime"];
                    bjsi.Status = (int)dr["Status"];
                    bjsi.ItemTag = (string)dr["ItemTag"];
                    bjsi.IsNet = (int)dr["IsNet"];
                    bjsi.CreateTime = (DateTime)dr["CreateTime"];
                    bjsi.AccountID = (long)dr["AccountID"];
                    bjsi.ShopName = BaseProcess.GetShopName(bjsi.AccountID);
                    al.Add(bjsi);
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

            // ArrayList.ToArray with the element type builds a typed array, so zero rows give a
            // zero-length array.
            return (BillProjectServerInfo[])al.ToArray(typeof(BillProjectServerInfo));
        }

        /// <summary>
        /// Returns every row of one bill for the signed-in shop. The query has no order by, so rows
        /// come back in whatever order the database yields.
        /// </summary>
        public BillProjectServerInfo[] GetList(string BillID)
        {
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();

            DbDataReader dr = du.ExecuteReader("select * from FZ_BillProjectServer where BillID={0} and AccountID={1}",
                BillID, BaseProcess.SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    BillProjectServerInfo bjsi = new BillProjectServerInfo();
                    bjsi.GID = (string)dr["GID"];
                    bjsi.BillID = (string)dr["BillID"];
                    bjsi.ProjectID = (string)dr["ProjectID"];
                    bjsi.ProjectName = (string)dr["ProductName"];
                    bjsi.ProcessID = (string)dr["ProcessID"];
                    bjsi.ProcessName = (string)dr["ProcessName"];
                    bjsi.StaffID = (string)dr["StaffID"];
                    bjsi.StaffName = (string)dr["StaffName"];
                    bjsi.RunningID = (string)dr["RunningID"];
                    bjsi.RunningCode = (string)dr["RunningCode"];
                    bjsi.RunningTypeName = (string)dr["RunningTypeName"];
                    bjsi.TurnType = (int)dr["TurnType"];
                    bjsi.PerforAmt = (decimal)dr["PerforAmt"];
                    bjsi.DeductFee = (decimal)dr["DeductFee"];
                    bjsi.DeductScale = (decimal)dr["DeductScale"];
                    bjsi.StartTime = (DateTime)dr["StartTime"];
                    bjsi.EndTime = (DateTime)dr["EndTime"];
                    bjsi.Status = (int)dr["Status"];
                    bjsi.ItemTag = (string)dr["ItemTag"];
                    bjsi.IsNet = (int)dr["IsNet"];
                    bjsi.CreateTime = (DateTime)dr["CreateTime"];
                    bjsi.AccountID = (long)dr["AccountID"];
                    bjsi.ShopName = BaseProcess.GetShopName(bjsi.AccountID);
                    al.Add(bjsi);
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

            return (BillProjectServerInfo[])al.ToArray(typeof(BillProjectServerInfo));
        }

        /// <summary>
        /// 搜索派工明细
        /// </summary>
        /// <param name="StartTime">DateTime</param>
        /// <param name="EndTime">DateTime</param>
        /// <param name="SearchType">string</param>
        /// <param name="SearchKey">string</param>
        /// <returns>BillProjectServerInfo[]</returns>
        public BillProjectServerInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey)
        {
            // Both time bounds are strict, so a row created exactly at StartTime or EndTime is
            // excluded. For example, a range of 00:00 to 23:59:59 on one day leaves out a row
            // stamped 23:59:59. This overload adds no AccountID condition, so it searches every
            // shop.
            string SqlWhere = " bps.CreateTime>{0} and bps.CreateTime<{1}";
            // Only the two exact literals add a key filter: the bill-code option matches
            // bm.BillCode and the staff-name option matches bps.StaffName. Any other SearchType
            // filters by time alone, and SearchKey then has no effect.
            if (SearchType == "业务单号")
            {
                SqlWhere += " and bm.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                SqlWhere += " and bps.StaffName={2}";
            }

            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();

            // The join keeps only detail rows whose bill in FZ_BillMain has Status 1 and whose
            // StaffID is not empty, ordered newest CreateTime first. SqlWhere is concatenated into
            // the text before DbUtility fills the placeholders.
            DbDataReader dr = du.ExecuteReader("select bps.*,bm.BillCode from FZ_BillProjectServer as bps," +
                "FZ_BillMain as bm where " + SqlWhere + " and bps.StaffID<>'' and bps.BillID=bm.GID and bm.Status=1" +
                " order by bps.CreateTime desc",
                StartTime, EndTime, SearchKey);
            try
            {
                while (dr.Read())
                {
                    BillProjectServerInfo bjsi = new BillProjectServerInfo();
                    bjsi.GID = (string)dr["GID"];
                    bjsi.BillID = (string)dr["BillID"];
                    // BillCode comes from the joined FZ_BillMain row; GetItem and the GetList
                    // overloads leave it unset.
                    bjsi.BillCode = (string)dr["BillCode"];
                    bjsi.ProjectID = (string)dr["ProjectID"];
                    bjsi.ProjectName = (string)dr["ProductName"];
                    bjsi.ProcessID = (string)dr["ProcessID"];
                    bjsi.ProcessName = (string)dr["ProcessName"];
                    bjsi.StaffID = (string)dr["StaffID"];
                    bjsi.StaffName = (string)dr["StaffName"];
                    bjsi.RunningID = (string)dr["RunningID"];
                    bjsi.RunningCode = (string)dr["RunningCode"];
                    bjsi.RunningTypeName = (string)dr["RunningTypeName"];
                    bjsi.TurnType = (int)dr["TurnType"];
                    bjsi.PerforAmt = (decimal)dr["PerforAmt"];
                    bjsi.DeductFee = (decimal)dr["DeductFee"];
                    bjsi.DeductScale = (decimal)dr["DeductScale"];
                    bjsi.StartTime = (DateTime)dr["StartTime"];
                    bjsi.EndTime = (DateTime)dr["EndTime"];
                    bjsi.Status = (int)dr["Status"];
                    bjsi.ItemTag = (string)dr["ItemTag"];
                    bjsi.IsNet = (int)dr["IsNet"];
                    bjsi.CreateTime = (DateTime)dr["CreateTime"];
                    bjsi.AccountID = (long)dr["AccountID"];
                    bjsi.ShopName = BaseProcess.GetShopName(bjsi.AccountID);
                    al.Add(bjsi);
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
            return (BillProjectServerInfo[])al.ToArray(typeof(BillProjectServerInfo));
        }

        /// <summary>
        /// 搜索派工明细
        /// </summary>
        /// <param name="StartTime">DateTime</param>
        /// <param name="EndTime">DateTime</param>
        /// <param name="SearchType">string</param>
        /// <param name="SearchKey">string</param>
        /// <returns>BillProjectServerInfo[]</returns>
        public BillProjectServerInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, long AccountID)
        {
            // Builds the same query as the overload above, plus an optional shop condition.
            string SqlWhere = " bps.CreateTime>{0} and bps.CreateTime<{1}";
            if (SearchType == "业务单号")
            {
                SqlWhere += " and bm.BillCode={2}";
            }
            else if (SearchType == "员工姓名")
            {
                SqlWhere += " and bps.StaffName={2}";
            }
            //门店ID为0时不作此查询条件
            if (AccountID > 0)
            {
                // Any AccountID of zero or below skips the shop condition, not just zero.
                // AccountID is always passed as the fourth argument so that {3} lines up when the
                // condition is used. For example, 5 adds bps.AccountID=5, while -1 adds nothing.
                SqlWhere += " and bps.AccountID={3}";
            }

            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();

            DbDataReader dr = du.ExecuteReader("select bps.*,bm.BillCode from FZ_BillProjectServer as bps," +
                "FZ_BillMain as bm where " + SqlWhere + " and bps.StaffID<>'' and bps.BillID=bm.GID and bm.Status=1" +
                " order by bps.CreateTime desc",
                StartTime, EndTime, SearchKey, AccountID);
            try
            {
                while (dr.Read())
                {
                    BillProjectServerInfo bjsi = new BillProjectServerInfo();
                    bjsi.GID = (string)dr["GID"];
                    bjsi.BillID = (string)dr["BillID"];
                    bjsi.BillCode = (string)dr["BillCode"];
                    bjsi.ProjectID = (string)dr["ProjectID"];
                    bjsi.ProjectName = (string)dr["ProductName"];
                    bjsi.ProcessID = (string)dr["ProcessID"];
                    bjsi.ProcessName = (string)dr["ProcessName"];
                    bjsi.StaffID = (string)dr["StaffID"];
                    bjsi.StaffName = (string)dr["StaffName"];
                    bjsi.RunningID = (string)dr["RunningID"];
                    bjsi.RunningCode = (string)dr["RunningCode"];
                    bjsi.RunningTypeName = (string)dr["RunningTypeName"];
                    bjsi.TurnType = (int)dr["TurnType"];
                    bjsi.PerforAmt = (decimal)dr["PerforAmt"];
                    bjsi.DeductFee = (decimal)dr["DeductFee"];
                    bjsi.DeductScale = (decimal)dr["DeductScale"];
                    bjsi.StartTime = (DateTime)dr["StartTime"];
                    bjsi.EndTime = (DateTime)dr["EndTime"];
                    bjsi.Status = (int)dr["Status"];
                    bjsi.ItemTag = (string)dr["ItemTag"];
                    bjsi.IsNet = (int)dr["IsNet"];
                    bjsi.CreateTime = (DateTime)dr["CreateTime"];
                    bjsi.AccountID = (long)dr["AccountID"];
                    // ShopName is looked up for each row, so when the results span several shops
                    // each row gets its own shop's name.
                    bjsi.ShopName = BaseProcess.GetShopName(bjsi.AccountID);
                    al.Add(bjsi);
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
            return (BillProjectServerInfo[])al.ToArray(typeof(BillProjectServerInfo));
        }
    }
}
