/*
 * Runs a job queue kept in FZ_TransferJobs, where each job names a table, a record GID and a
 * version. Status moves between 0 (picked up by GetNextJobs), 1 (SetPrepare), 2 (SetFailed) and 3
 * (SetSuccess). GetNextJobs takes pending jobs and attaches a snapshot of each record through
 * GetData. Execute replays one job: a negative VersionCode deletes the record, an existing record
 * is overwritten column by column, and a missing one is inserted. ResetJobs moves jobs stuck at 1
 * back to 0 so a later GetNextJobs takes them again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections;

using FuncUtility;
using PublicEntity;
using DataAccess;

namespace DataProcess
{
    public class TransferJobs : BaseProcess
    {
        public TransferJobsInfo[] GetNextJobs()
        {
            ArrayList tjil = new ArrayList();
            DbUtility dud = GetDbUtility();
            // Takes the lowest GIDs first, at most 30 per call, and only jobs at Status 0. Jobs
            // moved to 1 by SetPrepare are skipped until ResetJobs returns them to 0.
            string Sql = "select * from FZ_TransferJobs where Status=0 order by GID asc limit 30";
            
            using (DbDataReader r = dud.ExecuteReader(Sql, new object[] { }))
            {
                try
                {
                    while (r.Read())
                    {
                        TransferJobsInfo tji = new TransferJobsInfo();
                        tji.GID = (long)r["GID"];
                        tji.EffectTableName = (string)r["EffectTableName"];
                        tji.RecordID = (string)r["RecordID"];
                        tji.VersionCode = (int)r["VersionCode"];
                        tji.Status = (int)r["Status"];
                        tji.LastModify = (DateTime)r["LastModify"];
                        tji.LastTransfer = (DateTime)r["LastTransfer"];
                        // For a negative VersionCode this is null, because GetData skips the query
                        // for a deleted record.
                        tji.EffectDataTable = GetData(tji.EffectTableName, tji.RecordID, tji.VersionCode);

                        tjil.Add(tji);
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
            return (TransferJobsInfo[])tjil.ToArray(typeof(TransferJobsInfo));
        }

        public bool SetPrepare(long GID)
        {
            string Sql = "update FZ_TransferJobs set Status=1 where GID={0}";
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { GID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        public bool SetFailed(long GID)
        {
            string Sql = "update FZ_TransferJobs set Status=2 where GID={0}";
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { GID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        public bool SetSuccess(long GID)
        {
            string Sql = "update FZ_TransferJobs set Status=3 where GID={0}";
            int RecordCount = GetDbUtility().ExecuteNonQuery(Sql, new object[] { GID });
            if (RecordCount > 0)
                return true;
            return false;
        }

        public bool ResetJobs()
        {
            DbUtility dud = GetDbUtility();
            // Only jobs at Status 1 are reopened; false when there were none.
            int RecordCount = dud.ExecuteNonQuery("update FZ_TransferJobs set Status=0 where Status=1", new object[] {});
            if (RecordCount > 0)
                return true;
            return false;
        }

        public DataTable GetData(string TableName, string RecordID, int VersionCode)
        {
            // A negative version marks a deleted record, so there is nothing to load.
            if (VersionCode < 0)
                return null;
            DbUtility dud = GetDbUtility();
            // The table name is put directly into the SQL text and must be a real table name; only
            // the GID goes through the argument array.
            string Sql = "select * from " + TableName + " where GID={0}";

            return dud.ExecuteData(Sql, new object[] { RecordID });
        }

        public bool Execute(TransferJobsInfo tji)
        {
            // Jobs for FZ_SoftAccount are reported as done without touching any table.
            if (tji.EffectTableName == "FZ_SoftAccount")
                return true;
            DbUtility dud = GetDbUtility();
            int RecordCount = 0;
            if (tji.VersionCode < 0)
            {
                RecordCount = dud.ExecuteNonQuery("delete from " + tji.EffectTableName + " where GID={0}", new object[] { tji.RecordID });
                // Removes every job row for this table and record, not only the current job. The
                // return value still comes from the record delete above.
                dud.ExecuteNonQuery("delete from FZ_TransferJobs where EffectTableName={0} and RecordID={1}", new object[] { tji.EffectTableName, tji.RecordID });
            }
            else if (IsExist(tji.EffectTableName, tji.RecordID))
            {
                // An existing record is overwritten only if some job for it already reached Status
                // 3. Otherwise nothing runs and Execute returns false.
                if (IsUploaded(tji.EffectTableName, tji.RecordID))
                {
                    DataTable dt = tji.EffectDataTable;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        string Sql = "";
                        // There is one slot per column, and skipping GID in the set list frees the
                        // last slot for the where value, so the snapshot must contain a GID
                        // column. Example: columns GID, Name and Price give Name={0},Price={1},
                        // with args[2] = RecordID and where GID={2}.
                        object[] args = new object[dt.Columns.Count];
                        int j = 0;
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            if (dt.Columns[i].ColumnName != "GID")
                            {
                                Sql = Sql + dt.Columns[i].ColumnName + "={" + j + "},";
                                // Only the first row of the snapshot is used; any further rows are
                                // ignored.
                                args[j] = dt.Rows[0][i];
                                j++;
                            }
                        }
                        if (Sql.EndsWith(","))
                            Sql = Sql.Substring(0, Sql.Length - 1);
                        args[j] = tji.RecordID;
                        RecordCount = dud.ExecuteNonQuery("update " + tji.EffectTableName + " set " + Sql + " where GID={" + j + "}", args);
                        // Marks every job for this record as Status 3, whatever row count the
                        // update returned.
                        dud.ExecuteNonQuery("update FZ_TransferJobs set Status=3 where EffectTableName={0} and RecordID={1}", new object[] { tji.EffectTableName, tji.RecordID });
                    }
                }
            }
            else
            {
                DataTable dt = tji.EffectDataTable;
                if (dt != null && dt.Rows.Count > 0)
                {
                    string Sql = "";
                    string ValSql = "";
                    // Every column, GID included, is inserted. Example: columns GID and Name give
                    // insert into T(GID,Name) values({0},{1}) with args[0] and args[1] taken from
                    // the first row.
                    object[] args = new object[dt.Columns.Count];
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        Sql = Sql + dt.Columns[i].ColumnName + ",";
                        ValSql = ValSql + "{" + i + "},";
                        args[i] = dt.Rows[0][i];
                    }
                    if (Sql.EndsWith(","))
                    {
                        Sql = Sql.Substring(0, Sql.Length - 1);
                        ValSql = ValSql.Substring(0, ValSql.Length - 1);
                    }
                    RecordCount = dud.ExecuteNonQuery("insert into " + tji.EffectTableName + "(" + Sql + ") values(" + ValSql + ")", args);
                    dud.ExecuteNonQuery("update FZ_TransferJobs set Status=3 where EffectTableName={0} and RecordID={1}", new object[] { tji.EffectTableName, tji.RecordID });
                }
            }

            // The result reflects only the statement on the data table. A null or empty snapshot
            // leaves RecordCount at 0 and gives false.
            if (RecordCount > 0)
                return true;
            return false;
        }

        private bool IsUploaded(string TableName, string RecordID)
        {
            string Sql = "select count(*) from FZ_TransferJobs where Status=3 and RecordID={0} and EffectTableName={1}";
            DbUtility dud = GetDbUtility();
            // The cast only works if the count comes back as a boxed Int64.
            Int64 RecordCount = (Int64)dud.ExecuteScalar(Sql, new object[] { RecordID, TableName });
            if (RecordCount > 0)
                return true;
            return false;
        }

        private bool IsExist(string TableName, string RecordID)
        {
            string Sql = "select count(*) from " + TableName + " where GID={0}";
            DbUtility dud = GetDbUtility();
            Int64 RecordCount = (Int64)dud.ExecuteScalar(Sql, new object[] { RecordID });
            if (RecordCount > 0)
                return true;
            return false;
        }
    }
}
