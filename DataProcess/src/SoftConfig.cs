/*
 * Holds per-account receipt printer settings in FZ_SoftConfig and builds the text items of a
 * printed receipt from them. Update chooses between update and insert by asking IsExist, GetItem
 * reads the account's row, and the static ConfigInfo wraps a fresh GetItem call. AppentPrintHeader
 * and AppendPrintFooter take a template of PrintItemInfo entries plus the settings and return a
 * new, longer array without changing the input array. RebuildTrigger reads table names from the
 * SQLite catalog and returns the SQL text of change-tracking triggers for them without running it.
 */
using System;
using System.Linq;
using System.Collections;
using DataAccess;
using Entity;
using System.Data.Common;
using System.Drawing;

namespace DataProcess
{
    /// <summary>
    /// 软件配置
    /// </summary>
    public class SoftConfig:BaseProcess
    {
        #region 添加或更新
        /// <summary>
        /// 添加或更新
        /// </summary>
        /// <param name="sci"></param>
        /// <returns></returns>
        public bool Update(SoftConfigInfo sci)
        {
            DbUtility du = GetDbUtility();
            int count = 0;
            //判断是否已经有详见
            if (this.IsExist())
            {
                // The update is keyed by sci.GID rather than by the account, so the caller must
                // pass the GID of the account's existing row. With any other GID no row changes
                // and false is returned.
                count = du.ExecuteNonQuery("update FZ_SoftConfig set PrinterName={0},PrinterDPI={1},PrintWelcome={2},PrintTitle={3},PrintTel={4},PrintAddress={5} where GID={6}", sci.PrinterName, sci.PrinterDPI, sci.PrintWelcome, sci.PrintTitle, sci.PrintTel, sci.PrintAddress, sci.GID);
            }
            else
            {
                count = du.ExecuteNonQuery("insert into FZ_SoftConfig(GID,PrinterName,PrinterDPI,PrintWelcome,PrintTitle,PrintTel,PrintAddress,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7})", sci.GID, sci.PrinterName, sci.PrinterDPI, sci.PrintWelcome, sci.PrintTitle, sci.PrintTel, sci.PrintAddress, SoftAccountID);
            }
            if (count > 0) return true;
            return false;
        }
        #endregion

        #region 判断是否存在
        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <returns></returns>
        public bool IsExist()
        {
            DbUtility du = GetDbUtility();
            // SQLite returns count(*) as a 64-bit integer, which is why the result is unboxed as
            // long.
            long count = (long)du.ExecuteScalar("select count(*) from FZ_SoftConfig where AccountID={0}", SoftAccountID);
            if (count > 0) return true;
            return false;
        }
        #endregion

        #region 获得一个实体
        /// <summary>
        /// 获得一个实体
        /// </summary>
        /// <returns></returns>
        public SoftConfigInfo GetItem()
        {
            // If the account has no settings row, a SoftConfigInfo with unset fields is returned.
            SoftConfigInfo sci = new SoftConfigInfo();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_SoftConfig where AccountID={0}", SoftAccountID);
            try
            {
                if (dr.Read())
                {
                    sci.GID = (string)dr["GID"];
                    sci.PrinterName = (string)dr["PrinterName"];
                    sci.PrinterDPI = (int)dr["PrinterDPI"];
                    sci.PrintWelcome = (string)dr["PrintWelcome"];
                    sci.PrintTitle = (string)dr["PrintTitle"];
                    sci.PrintTel = (string)dr["PrintTel"];
                    sci.PrintAddress = (string)dr["PrintAddress"];
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return sci;
        }
        #endregion

        #region 静态方法
        #region 获得软件配置实体
        /// <summary>
        /// 获得软件配置实体
        /// </summary>
        public static SoftConfigInfo ConfigInfo
        {
            get
            {
                // Each access builds a new SoftConfig and runs a query, so the value is never
                // cached and reflects the latest saved row.
                return new SoftConfig().GetItem();
            }
        }
        #endregion

        #region 为打印配置添加抬头
        /// <summary>
        /// 为打印配置添加抬头
        /// </summary>
        /// <param name="tmppii">基础配置模板</param>
        /// <param name="sci">打印配置</param>
        /// <returns>新打印配置</returns>
        public static PrintItemInfo[] AppentPrintHeader(PrintItemInfo[] tmppii,SoftConfigInfo sci)
        {
            // The welcome text and the receipt title are centred, followed by a left-aligned
            // dashed separator and then every template item in order. A template of 4 items yields
            // 7.
            ArrayList al = new ArrayList();
            //添加欢迎
            PrintItemInfo p1 = new PrintItemInfo();
            p1.PrintString = sci.PrintWelcome;
            // Each item gets its own Font instance, and every header and footer line uses 8-point
            // Arial regular.
            p1.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            p1.Align = PrintItemInfo.Aligns.Center;
            al.Add(p1);
            //小票头
            PrintItemInfo p3 = new PrintItemInfo();
            p3.PrintString = sci.PrintTitle;
            p3.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            p3.Align = PrintItemInfo.Aligns.Center;
            al.Add(p3);
            PrintItemInfo p4 = new PrintItemInfo();
            p4.Align = PrintItemInfo.Aligns.Left;
            p4.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            p4.PrintString = "-*-*-*-*-*-*-*-*-*-*-*-*-*-";
            al.Add(p4);
            for (int i = 0; i < tmppii.Length; i++)
            {
                al.Add(tmppii[i]);
            }
            return (PrintItemInfo[])al.ToArray(typeof(PrintItemInfo));
        }
        #endregion

        #region 为打印配置添加结尾
        /// <summary>
        /// 为打印配置添加结尾
        /// </summary>
        /// <param name="tmppii"></param>
        /// <param name="sci"></param>
        /// <returns></returns>
        public static PrintItemInfo[] AppendPrintFooter(PrintItemInfo[] tmppii, SoftConfigInfo sci,string OperatorName)
        {
            // Template items come first. Then five left-aligned lines are added: separator,
            // cashier name, telephone, address and the time the receipt was built, so 4 template
            // items become 9.
            ArrayList al = new ArrayList();
            for (int i = 0; i < tmppii.Length; i++)
            {
                al.Add(tmppii[i]);
            }
            PrintItemInfo p4 = new PrintItemInfo();
            p4.Align = PrintItemInfo.Aligns.Left;
            p4.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            p4.PrintString = "-*-*-*-*-*-*-*-*-*-*-*-*-*-";
            al.Add(p4);
            //收银员
            PrintItemInfo p5 = new PrintItemInfo();
            p5.Align = PrintItemInfo.Aligns.Left;
            p5.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            p5.PrintString = "收银员：" + OperatorName;
            al.Add(p5);
            //电话
            PrintItemInfo p6 = new PrintItemInfo();
            p6.Align = PrintItemInfo.Aligns.Left;
            p6.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            p6.PrintString = "电话：" + sci.PrintTel;
            al.Add(p6);
            //地址
            PrintItemInfo p7 = new PrintItemInfo();
            p7.Align = PrintItemInfo.Aligns.Left;
            p7.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            p7.PrintString = "地址：" + sci.PrintAddress;
            al.Add(p7);
            //办理时间
            PrintItemInfo p8 = new PrintItemInfo();
            p8.Align = PrintItemInfo.Aligns.Left;
            p8.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // The time is taken when the footer is built and formatted with the current culture's
            // default DateTime pattern.
            p8.PrintString = "办理时间：" + DateTime.Now.ToString();
            al.Add(p8);
            return (PrintItemInfo[])al.ToArray(typeof(PrintItemInfo));
        }
        #endregion

        #region 重构表触发器
        /// <summary>
        /// 重构表触发器
        /// </summary>
        public static string RebuildTrigger()
        {
            // {SystemTableName} stands for a table name without its FZ_ prefix. Each table gets
            // three triggers that feed FZ_TransferJobs. The insert trigger adds a job row for the
            // new GID if none exists. The update trigger makes sure the row exists, increments
            // VersionCode, resets Status to 0 and stamps LastModify. The delete trigger sets
            // VersionCode to -1 and Status to 0 for the old GID.
            string triggerTemplate = @"CREATE TRIGGER [{SystemTableName}OnInsert]
AFTER INSERT
ON [FZ_{SystemTableName}]
FOR EACH ROW
BEGIN
     insert into FZ_TransferJobs(GID,EffectTableName,RecordID) select null,'FZ_{SystemTableName}',new.GID where not exists(select * from FZ_TransferJobs where EffectTableName='FZ_{SystemTableName}' and RecordID=new.GID);
END;


CREATE TRIGGER [{SystemTableName}OnUpdate]
AFTER UPDATE
ON [FZ_{SystemTableName}]
FOR EACH ROW
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID) values(null,'FZ_{SystemTableName}',new.GID);
     update FZ_TransferJobs set VersionCode=VersionCode+1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_{SystemTableName}' and RecordID=new.GID;
END;


CREATE TRIGGER [{SystemTableName}OnDelete]
AFTER DELETE
ON [FZ_{SystemTableName}]
BEGIN
     Insert or Ignore into FZ_TransferJobs(GID,EffectTableName,RecordID,VersionCode,Status) values(null,'FZ_{SystemTableName}',old.GID,-1,0);
     update FZ_TransferJobs set VersionCode=-1,Status=0,LastModify=DateTime('now','localtime') where EffectTableName='FZ_{SystemTableName}' and RecordID=old.GID;
END;


";
            ArrayList al = new ArrayList();
            DbUtility du = GetDbUtility();
            // Reads the names of the catalog tables matching FZ_%. The names are collected into al
            // and the reader is closed before any script text is built.
            DbDataReader dr = du.ExecuteReader("select * from sqlite_master where Type='table' and [name] like 'FZ_%'");
            try
            {
                while (dr.Read())
                {
                    al.Add(dr["name"].ToString());
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }            
            string retstr = "";
            for (int i = 0; i < al.Count; i++)
            {
                // The two job tables are skipped, since a trigger on FZ_TransferJobs would insert
                // into its own table on every change.
                if (al[i].ToString() != "FZ_TransferJobs" && al[i].ToString() != "FZ_TransDownJobs")
                {
                    // For FZ_ProductDepot the name becomes ProductDepot, which produces triggers
                    // ProductDepotOnInsert, ProductDepotOnUpdate and ProductDepotOnDelete on
                    // [FZ_ProductDepot]. The blocks for all tables are joined into one script.
                    retstr += triggerTemplate.Replace("{SystemTableName}", al[i].ToString().Replace("FZ_",""));
                }
            }
            // With no matching tables the result is an empty string.
            return retstr;
        }
        #endregion
        #endregion
    }
}
