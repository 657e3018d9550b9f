// Stands in for the central server's chain sync (UploadInfo, DownInfo, DownInfoBack), in memory.
// Each uploaded transfer job becomes a download job for the other shops of the uploader's group, in the
// form DataProcess.TransDownJobs.Execute applies: "delete" for a deleted row, "insert" with the row for
// a record not seen before, else "update" with the changed columns (numbers as the change since the
// last version seen, as Execute adds them). A shop gets the jobs it has not acknowledged yet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml.Linq;
using PublicEntity;

namespace CenterServer
{
    public class ChainSync
    {
        private class Job
        {
            public long GroupID, FromID;
            public TransDownJobsInfo Info;
            public HashSet<long> Done = new HashSet<long>();
        }

        private List<Job> jobs = new List<Job>();
        private Dictionary<string, DataTable> last = new Dictionary<string, DataTable>();
        private long nextGID = 1;

        public string[] Upload(SoftAccountInfo shop, TransferJobsInfo[] tjis)
        {
            string[] r = new string[tjis.Length];
            for (int i = 0; i < tjis.Length; i++)
            {
                TransferJobsInfo t = tjis[i];
                r[i] = t.GID + ":1";
                string key = shop.GroupID + "|" + t.EffectTableName + "|" + t.RecordID;
                TransDownJobsInfo d = new TransDownJobsInfo();
                DataTable old;
                last.TryGetValue(key, out old);
                if (t.VersionCode < 0)
                {
                    d.EffectAction = "delete";
                    last.Remove(key);
                }
                else if (t.EffectDataTable == null || t.EffectDataTable.Rows.Count == 0)
                    continue;
                else if (old == null)
                {
                    d.EffectAction = "insert";
                    d.EffectDataTable = t.EffectDataTable;
                }
                else
                {
                    d.EffectAction = "update";
                    d.DataString = Changes(old, t.EffectDataTable);
                    if (d.DataString == null)
                        continue;
                }
                if (t.VersionCode >= 0)
                    last[key] = t.EffectDataTable;
                d.GID = nextGID++;
                d.AccountID = shop.ID;
                d.EffectTableName = t.EffectTableName;
                d.RecordID = t.RecordID;
                Job j = new Job();
                j.GroupID = shop.GroupID;
                j.FromID = shop.ID;
                j.Info = d;
                jobs.Add(j);
            }
            return r;
        }

        // root/Item(ColumnName, ColumnValue, ColumnType); an empty value cannot be written there
        private static string Changes(DataTable old, DataTable now)
        {
            XElement root = new XElement("root");
            foreach (DataColumn c in now.Columns)
            {
                object n = now.Rows[0][c], o = old.Columns.Contains(c.ColumnName) ? old.Rows[0][c.ColumnName] : DBNull.Value;
                string v = null;
                switch (Type.GetTypeCode(c.DataType))
                {
                    case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                    case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Char:
                        long dl = Num(n) - Num(o);
                        v = dl != 0 ? dl.ToString() : null;
                        break;
                    case TypeCode.Decimal: case TypeCode.Double: case TypeCode.Single:
                        decimal dd = Dec(n) - Dec(o);
                        v = dd != 0 ? dd.ToString(CultureInfo.InvariantCulture) : null;
                        break;
                    case TypeCode.DateTime:
                        v = n is DateTime && !n.Equals(o) ? ((DateTime)n).ToString("yyyy-MM-dd HH:mm:ss") : null;
                        break;
                    case TypeCode.Boolean:
                        v = n is bool && !n.Equals(o) ? ((bool)n ? "1" : "0") : null;
                        break;
                    case TypeCode.String:
                        v = !n.Equals(o) && n.ToString() != "" ? n.ToString() : null;
                        break;
                }
                if (v != null && c.ColumnName != "GID")
                    root.Add(new XElement("Item", new XElement("ColumnName", c.ColumnName), new XElement("ColumnValue", v),
                        new XElement("ColumnType", c.DataType.FullName)));
            }
            return root.HasElements ? root.ToString(SaveOptions.DisableFormatting) : null;
        }

        private static long Num(object v)
        {
            return v == null || v is DBNull ? 0 : Convert.ToInt64(v);
        }

        private static decimal Dec(object v)
        {
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }

        public TransDownJobsInfo[] Down(SoftAccountInfo shop)
        {
            List<TransDownJobsInfo> r = new List<TransDownJobsInfo>();
            foreach (Job j in jobs)
                if (j.GroupID == shop.GroupID && j.FromID != shop.ID && !j.Done.Contains(shop.ID) && r.Count < 30)
                    r.Add(j.Info);
            return r.ToArray();
        }

        // "GID:1" entries are done for this shop and go back as the IDs it may drop; "GID:0" come again
        public string[] Back(SoftAccountInfo shop, string[] values)
        {
            List<string> r = new List<string>();
            foreach (string v in values)
            {
                string[] p = v.Split(':');
                Job j = jobs.Find(x => x.Info.GID.ToString() == p[0]);
                if (j != null && p.Length > 1 && p[1] == "1")
                {
                    j.Done.Add(shop.ID);
                    r.Add(p[0]);
                }
            }
            return r.ToArray();
        }
    }
}
