/*
 * Reads and writes FZ_Brand rows and joins FZ_BrandType so each brand carries its type name. The
 * account comes from SoftAccountID, inherited from BaseProcess. Inserts stamp that account and
 * most queries filter by it, but Update, SetBillID, Delete, GetItem and GetItemByBillID match on
 * GID or BillID alone. Rows are either ordinary (IsSys=0) or system (IsSys=1), and a blank BillID
 * marks a row that has none set yet. GetEmptyItem and GetSysItem return such rows, SetBillID fills
 * the BillID in, and the two counters report ordinary rows in total and those still blank. Every
 * reader maps columns onto BrandInfo the same way, so a NULL in any column other than TypeName
 * throws on its cast.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections;

using Entity;
using DataAccess;

namespace DataProcess
{
    public class Brand : BaseProcess
    {
        /// <summary>
        /// This lock lives on each instance, so only calls on the same Brand object are serialized;
        /// separate Brand objects do not block each other.
        /// </summary>
        private object LockHelper = new object();

        public bool Add(BrandInfo bi)
        {
            string Sql = "insert into FZ_Brand(GID,TypeID,BrandName,BrandCode,Gender,AccountID) values({0},{1},{2},{3},{4},{5})";
            // AccountID is taken from SoftAccountID, not from bi, so any account bi carries is
            // ignored. The array order must match the numbered placeholders {0} to {5} in the SQL.
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { bi.GID, bi.TypeID, bi.BrandName, bi.BrandCode, bi.Gender, SoftAccountID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        public bool Update(BrandInfo bi)
        {
            string Sql = "update FZ_Brand Set TypeID={0},BrandName={1},BrandCode={2},Gender={3} where GID={4}";
            // GID goes last because it fills placeholder {4} in the where clause. With no account
            // filter, the brand with that GID is changed whatever its account, and an unknown GID
            // gives false.
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { bi.TypeID, bi.BrandName, bi.BrandCode, bi.Gender, bi.GID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        /// <summary>
        /// This overload also renames the brand while setting BillID; both overloads match by GID
        /// alone. Passing an empty BillID makes the row eligible again for GetEmptyItem or
        /// GetSysItem.
        /// </summary>
        public bool SetBillID(string GID, string BillID, string BrandName)
        {
            string Sql = "update FZ_Brand set BillID={0},BrandName={1} where GID={2}";
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { BillID, BrandName, GID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        public bool SetBillID(string GID, string BillID)
        {
            string Sql = "update FZ_Brand set BillID={0} where GID={1}";
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { BillID, GID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        public bool Delete(string GID)
        {
            // Deletes by GID with no account check; false when no row had that GID.
            string Sql = "delete from FZ_Brand where GID={0}";
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { GID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        public BrandInfo GetItem(string GID)
        {
            // The object is created before the query, so a GID with no row returns this unfilled
            // BrandInfo instead of null. Callers must inspect its fields to tell a miss from a
            // hit.
            BrandInfo bi = new BrandInfo();

            // limit 1 keeps at most one row. The left join keeps brands whose TypeID matches no
            // FZ_BrandType row, and for those TypeName comes back NULL.
            string Sql = "select b.*,bt.TypeName from FZ_Brand as b left join FZ_BrandType as bt on b.TypeID=bt.GID where b.GID={0} limit 1";
            using (DbDataReader r = GetDbUtility().ExecuteReader(Sql, new object[] { GID }))
            {
                try
                {
                    if (r.Read())
                    {
                        bi.GID = (string)r["GID"];
                        bi.TypeID = (string)r["TypeID"];
                        // Only TypeName is checked for NULL, since the left join is where a NULL
                        // is expected. It is replaced by the fixed fallback label instead of
                        // failing the string cast.
                        if (r["TypeName"] == DBNull.Value)
                            bi.TypeName = "未分类";
                        else
                            bi.TypeName = (string)r["TypeName"];
                        bi.BrandName = (string)r["BrandName"];
                        bi.BrandCode = (string)r["BrandCode"];
                        bi.BillID = (string)r["BillID"];
                        // These casts need exact runtime types: Gender and IsSys must arrive as
                        // int, AccountID as long and StartTime as DateTime, or an
                        // InvalidCastException is raised.
                        bi.Gender = (int)r["Gender"];
                        bi.StartTime = (DateTime)r["StartTime"];
                        bi.IsSys = (int)r["IsSys"];
                        bi.AccountID = (long)r["AccountID"];
                        // The shop name is fetched per brand through GetShopName from BaseProcess,
                        // after the account ID is known.
                        bi.ShopName = GetShopName(bi.AccountID);
                    }
                }
                catch
                {
                    // The catch only rethrows. The finally then closes the reader whether the
                    // mapping finished or a cast threw.
                    throw;
                }
                finally
                {
                    r.Close();
                    r.Dispose();
                }
            }
            return bi;
        }

        public BrandInfo GetItemByBillID(string BillID)
        {
            BrandInfo bi = new BrandInfo();

            // There is no limit here. If several rows share the BillID, only the first row the
            // database returns is mapped, and the query does not fix that order.
            string Sql = "select b.*,bt.TypeName from FZ_Brand as b left join FZ_BrandType as bt on b.TypeID=bt.GID where b.BillID={0}";
            using (DbDataReader r = GetDbUtility().ExecuteReader(Sql, new object[] { BillID }))
            {
                try
                {
                    if (r.Read())
                    {
                        bi.GID = (string)r["GID"];
                        bi.TypeID = (string)r["TypeID"];
                        if (r["TypeName"] == DBNull.Value)
                            bi.TypeName = "未分类";
                        else
                            bi.TypeName = (string)r["TypeName"];
                        bi.BrandName = (string)r["BrandName"];
                        bi.BrandCode = (string)r["BrandCode"];
                        bi.BillID = (string)r["BillID"];
                        bi.Gender = (int)r["Gender"];
                        bi.StartTime = (DateTime)r["StartTime"];
                        bi.IsSys = (int)r["IsSys"];
                        bi.AccountID = (long)r["AccountID"];
                        bi.ShopName = GetShopName(bi.AccountID);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    r.Close();
                    r.Dispose();
                }
            }
            return bi;
        }

        public BrandInfo GetEmptyItem(string Gender)
        {
            // This serializes the lookup with GetSysItem on the same instance; the lock is
            // released as soon as the BrandInfo is returned.
            lock (LockHelper)
            {
                // Only the exact text 男性 maps to 2; any other value, including null or an empty
                // string, maps to 1, to match the numeric Gender column.
                int iGender = 1;
                if (Gender == "男性")
                    iGender = 2;

                BrandInfo bi = new BrandInfo();
                // Chooses an ordinary brand of the given gender, with a blank BillID, for this
                // account. Only the first matching row is used, and if none match an unfilled
                // BrandInfo comes back.
                string Sql = "select b.*,bt.TypeName from FZ_Brand as b left join FZ_BrandType as bt on b.TypeID=bt.GID where b.IsSys=0 and b.BillID='' and b.Gender={0} and b.AccountID={1}";
                using (DbDataReader r = GetDbUtility().ExecuteReader(Sql, new object[] { iGender, SoftAccountID }))
                {
                    try
                    {
                        if (r.Read())
                        {
                            bi.GID = (string)r["GID"];
                            bi.TypeID = (string)r["TypeID"];
                            if (r["TypeName"] == DBNull.Value)
                                bi.TypeName = "未分类";
                            else
                                bi.TypeName = (string)r["TypeName"];
                            bi.BrandName = (string)r["BrandName"];
                            bi.BrandCode = (string)r["BrandCode"];
                            bi.BillID = (string)r["BillID"];
                            bi.Gender = (int)r["Gender"];
                            bi.StartTime = (DateTime)r["StartTime"];
                            bi.IsSys = (int)r["IsSys"];
                            bi.AccountID = (long)r["AccountID"];
                            bi.ShopName = GetShopName(bi.AccountID);
                        }
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        r.Close();
                        r.Dispose();
                    }
                }
                return bi;
            }
        }

        public BrandInfo GetSysItem()
        {
            lock (LockHelper)
            {
                BrandInfo bi = new BrandInfo();
                // This is the system counterpart of GetEmptyItem: a system row for this account
                // with a blank BillID, with no gender filter.
                string Sql = "select b.*,bt.TypeName from FZ_Brand as b left join FZ_BrandType as bt on b.TypeID=bt.GID where b.IsSys=1 and b.BillID='' and b.AccountID={0}";
                using (DbDataReader r = GetDbUtility().ExecuteReader(Sql, new object[] { SoftAccountID }))
                {
                    try
                    {
                        if (r.Read())
                        {
                            bi.GID = (string)r["GID"];
                            bi.TypeID = (string)r["TypeID"];
                            if (r["TypeName"] == DBNull.Value)
                                bi.TypeName = "未分类";
                            else
                                bi.TypeName = (string)r["TypeName"];
                            bi.BrandName = (string)r["BrandName"];
                            bi.BrandCode = (string)r["BrandCode"];
                            bi.BillID = (string)r["BillID"];
                            bi.Gender = (int)r["Gender"];
                            bi.StartTime = (DateTime)r["StartTime"];
                            bi.IsSys = (int)r["IsSys"];
                            bi.AccountID = (long)r["AccountID"];
                            bi.ShopName = GetShopName(bi.AccountID);
                        }
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        r.Close();
                        r.Dispose();
                    }
                }
                return bi;
            }
        }

        public BrandInfo[] GetList(string TypeID)
        {
            ArrayList bil = new ArrayList();
            DbUtility du = GetDbUtility();
            DbDataReader r = null;
            // A null or empty TypeID means no type filter, which returns every ordinary brand of
            // the account; otherwise only brands of that type are returned.
            if (TypeID == null || TypeID == "")
            {
                string Sql = "select b.*,bt.TypeName from FZ_Brand as b left join FZ_BrandType as bt on b.TypeID=bt.GID where b.IsSys=0 and b.AccountID={0}";
                r = du.ExecuteReader(Sql, new object[] { SoftAccountID });
            }
            else
            {
                string Sql = "select b.*,bt.TypeName from FZ_Brand as b left join FZ_BrandType as bt on b.TypeID=bt.GID where b.TypeID={0} and b.IsSys=0 and b.AccountID={1}";
                r = du.ExecuteReader(Sql, new object[] { TypeID, SoftAccountID });
            }
            // This reader is not wrapped in a using block, so this finally is the only place it
            // gets closed.
            try
            {
                while (r.Read())
                {
                    BrandInfo bi = new BrandInfo();
                    bi.GID = (string)r["GID"];
                    bi.TypeID = (string)r["TypeID"];
                    if (r["TypeName"] == DBNull.Value)
                        bi.TypeName = "未分类";
                    else
                        bi.TypeName = (string)r["TypeName"];
                    bi.BrandName = (string)r["BrandName"];
                    bi.BrandCode = (string)r["BrandCode"];
                    bi.BillID = (string)r["BillID"];
                    bi.Gender = (int)r["Gender"];
                    bi.StartTime = (DateTime)r["StartTime"];
                    bi.IsSys = (int)r["IsSys"];
                    bi.AccountID = (long)r["AccountID"];
                    bi.ShopName = GetShopName(bi.AccountID);
                    bil.Add(bi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                r.Close();
                r.Dispose();
            }
            // ToArray with the element type yields a typed BrandInfo array; no rows yields an
            // empty array, not null.
            return (BrandInfo[])bil.ToArray(typeof(BrandInfo));
        }

        public BrandInfo[] GetSysList()
        {
            ArrayList bil = new ArrayList();
            DbUtility du = GetDbUtility();
            // This is the reverse of GetSysItem's filter: system rows of this account whose BillID
            // is already set.
            string Sql = "select b.*,bt.TypeName from FZ_Brand as b left join FZ_BrandType as bt on b.TypeID=bt.GID where b.BillID<>'' and b.IsSys=1 and b.AccountID={0}";
        
            using (DbDataReader r = du.ExecuteReader(Sql, new object[] { SoftAccountID }))
            {
                try
                {
                    while (r.Read())
                    {
                        BrandInfo bi = new BrandInfo();
                        bi.GID = (string)r["GID"];
                        bi.TypeID = (string)r["TypeID"];
                        if (r["TypeName"] == DBNull.Value)
                            bi.TypeName = "未分类";
                        else
                            bi.TypeName = (string)r["TypeName"];
                        bi.BrandName = (string)r["BrandName"];
                        bi.BrandCode = (string)r["BrandCode"];
                        bi.BillID = (string)r["BillID"];
                        bi.Gender = (int)r["Gender"];
                        bi.StartTime = (DateTime)r["StartTime"];
                        bi.IsSys = (int)r["IsSys"];
                        bi.AccountID = (long)r["AccountID"];
                        bi.ShopName = GetShopName(bi.AccountID);
                        bil.Add(bi);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    r.Close();
                    r.Dispose();
                }
            }
            return (BrandInfo[])bil.ToArray(typeof(BrandInfo));
        }

        public long GetAllCount()
        {
            string Sql = "select count(*) from FZ_Brand where IsSys=0 and AccountID={0}";
            object obj = GetDbUtility().ExecuteScalar(Sql, new object[] { SoftAccountID });
            // System brands are excluded from the count. Unboxing only works if the scalar comes
            // back as a boxed long; any other numeric type throws InvalidCastException.
            return (long)obj;
        }

        public long GetEmptyCount()
        {
            // Counts ordinary rows with a blank BillID across both genders, which is the pool
            // GetEmptyItem picks from.
            string Sql = "select count(*) from FZ_Brand where IsSys=0 and BillID='' and AccountID={0}";
            object obj = GetDbUtility().ExecuteScalar(Sql, new object[] { SoftAccountID });
            return (long)obj;
        }
    }
}
