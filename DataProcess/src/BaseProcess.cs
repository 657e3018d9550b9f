/*
 * A static helper class shared across forms. It hands out database utilities for two SQLite files
 * and runs one process-wide transaction guarded by a machine-wide named mutex. It also binds grids
 * and combo boxes, reads key values back from selected grid rows, shows message boxes and exports
 * a grid's visible text columns as an XML spreadsheet. Transactions depend on the shared fields
 * NeedTrans and TransDbUtility. StartTrans sets them, GetDbUtility returns the stored utility to
 * every caller while they are set, and CommitTrans or RollBackTrans clears them and then releases
 * the mutex. Grid filling follows a fixed order: clear the grid, store its key and column list,
 * build each column from a colon-separated spec with AddColumn or AddColumnNoSort, then bind the
 * DataSet's first table. GetDataSet turns an object array into a one-table DataSet by reflecting
 * over the first element's public properties.
 */
using System;
using System.Text;
using FuncUtility;
using System.IO;

namespace DataProcess
{
    /// <summary>
    /// 此流程是一个IV层的方法包
    /// 主要用处是放置在很多地方会共用的方法
    /// 注意：请一律使用public static 来声明方法
    /// </summary>
    public class BaseProcess
    {
        /// <summary>
        /// Connection string for the main SQLite file in the data folder beside the executable. It
        /// is built once, when the class is first touched, from Application.StartupPath at that
        /// moment. It is passed to the factory together with DataBaseType.
        /// </summary>
        private static string DbConnectString = "Data Source=" + System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"data\esdata.db3");

        /// <summary>
        /// Holds only a file path, not a connection string. GetGoodsDbUtility checks this path for
        /// existence and adds the "Data Source=" prefix itself.
        /// </summary>
        private static string GoodDbConnectPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"data\goods.db3");
        
        /// <summary>
        /// File beside the executable that DebugLog appends to.
        /// </summary>
        private static string DebugLogPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"debug.log");
        //服务端链接地址
        public static string ServerURL = Config.GetServerURL();

        //本地软件版本
        public static string LocalVersion = Config.GetVersion();
        /// <summary>
        /// 数据库引擎
        /// </summary>
        private static string DataBaseType = "sqlite";

        /// <summary>
        /// StartTrans, CommitTrans and RollBackTrans each replace this with a new handle on the
        /// mutex named DbTransMutexName. The mutex is named, so every handle refers to the same
        /// system object, and the releasing handle need not be the one that waited.
        /// </summary>
        private static System.Threading.Mutex mutex;
        /// <summary>
        /// 是否需要事务
        /// </summary>
        private static bool NeedTrans = false;
        /// <summary>
        /// 事务性管理
        /// </summary>
        private static DataAccess.DbUtility TransDbUtility = null;

        /// <summary>
        /// 短信中禁止使用的关键字
        /// </summary>
        public static string[] BadSmsWords = Config.GetSmsBadWords();

        /// <summary>
        /// 本店账号ID
        /// </summary>
        public static long SoftAccountID = 0L;

        /// <summary>
        /// 获取数据库连接时使用的锁
        /// </summary>
        private static object LockHelper = new object();
       

        /// <summary>
        /// 判定当前单机还是网络参数
        /// 如有subbranch.dat文件，则认为是多机
        /// </summary>
        public static bool IsSingleClient
        {
            // Checks the disk on every read. Creating or deleting Subbranch.dat while the program
            // runs changes the answer on the next access, with no restart.
            get
            {
                // Only whether the file exists matters; its content is never read here.
                if (!System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"Subbranch.dat")))
                {
                    //没文件哇|||这是单机
                    return true;
                }
                else
                {
                    //有文件哦～～～这是多机
                    return false;
                }
            }
        }
       

        #region SQLITE系统码
        /// <summary>
        /// 获得商品数据库处理连接
        /// </summary>
        /// <returns></returns>
        public static DataAccess.DbUtility GetGoodsDbUtility()
        {
            // Shares LockHelper with GetDbUtility, so the two never run at the same time. Each
            // call still builds a new factory and a new utility. Null comes back both when
            // goods.db3 is missing and when the factory throws, so callers must check for null
            // before use.
            lock (LockHelper)
            {
                DataAccess.DbFactory dbFactroy = new DataAccess.DbFactory();
                if (System.IO.File.Exists(GoodDbConnectPath))
                {
                    try
                    {
                        return dbFactroy.Create("sqlite", "Data Source=" + GoodDbConnectPath);
                    }
                    catch {
                        return null;
                    }
                }
                else {
                    return null;
                }
            }
        }

        /// <summary>
        /// 获得默认的数据库处理连接
        /// </summary>
        /// <returns></returns>
        public static DataAccess.DbUtility GetDbUtility()
        {
            // The lock keeps two threads from both finding TransDbUtility null with NeedTrans set,
            // and each beginning its own transaction.
            lock (LockHelper)
            {
                // While a transaction is open, every caller in the process, on any thread, gets
                // this same utility. ExecuteSQL and all other statements therefore run inside it
                // until CommitTrans or RollBackTrans clears it.
                if (TransDbUtility != null)
                {
                    //发现单例事务，必须返回单例事务
                    return TransDbUtility;
                }
                else
                {
                    //未发现或，直接返回
                    DataAccess.DbFactory dbFactroy = new DataAccess.DbFactory();
                    // Outside a transaction, each call gets a fresh utility from the factory;
                    // nothing is cached.
                    if (!NeedTrans)
                    {
                        return dbFactroy.Create(DataBaseType, DbConnectString);
                    }
                    else
                    {
                        //开启事务管理，系统必须开启支持事务的数据库引擎，且必须创建单例
                        //目前支持了mssql,access和sqlite三个引擎
                        switch (DataBaseType)
                        {
                            // All three accepted engine names do the same thing: create a utility,
                            // begin a transaction on it and store the result for later callers.
                            // DataBaseType is only ever set to sqlite in this class, so the sqlite
                            // branch is the one taken. Any other name throws NotSupportedException
                            // before anything is stored.
                            case "mssql":
                                TransDbUtility = dbFactroy.Create(DataBaseType, DbConnectString).BeginTransaction();
                                break;
                            case "access":
                                TransDbUtility = dbFactroy.Create(DataBaseType, DbConnectString).BeginTransaction();
                                break;
                            case "sqlite":
                                TransDbUtility = dbFactroy.Create(DataBaseType, DbConnectString).BeginTransaction();
                                break;
                            default:
                                throw new NotSupportedException("致命错误，必须指定数据库引擎");
                        }
                        // Returns the stored transactional utility. StartTrans assigns this same
                        // object to TransDbUtility again.
                        return TransDbUtility;
                    }
                }
            }
        }

        /// <summary>
        /// 开启事务管理
        /// </summary>
        public static void StartTrans()
        {
            // The name begins with Global\, so the wait below blocks while any thread in any
            // process on the machine holds the mutex. initiallyOwned is false, so ownership comes
            // only from WaitOne.
            mutex = new System.Threading.Mutex(false, DbTransMutexName);
            // WaitOne has no timeout, so a holder that never commits or rolls back blocks this
            // call forever. The thread that gets ownership here must be the one that later calls
            // CommitTrans or RollBackTrans, because only the owning thread can release a mutex.
            mutex.WaitOne();
            // NeedTrans must be true before GetDbUtility runs. Otherwise GetDbUtility would return
            // a plain utility with no transaction, and that utility would be stored as
            // TransDbUtility.
            NeedTrans = true;
            // GetDbUtility already stores the new transactional utility in TransDbUtility and
            // returns it, so this assignment leaves the same object in place.
            TransDbUtility = GetDbUtility();
        }

        /// <summary>
        /// 提交数据事务
        /// </summary>
        public static void CommitTrans()
        {
            // Opens another handle to the same named mutex. The finally block releases through it,
            // which succeeds only if this thread owns the mutex from StartTrans.
            mutex = new System.Threading.Mutex(false, DbTransMutexName);
            try
            {
            if (TransDbUtility == null)
            {
                // Throwing here still runs the finally block below, which resets the state and
                // releases the mutex.
                throw new NotSupportedException("没有创建事务");
            }
            // Commit is called on the shared utility for any of the three engine names. The
            // finally block then clears the state whether the commit succeeded or threw.
            switch (DataBaseType)
            {

                case "mssql":
                    TransDbUtility.Commit();
                    break;
                case "access":
                    TransDbUtility.Commit();
                    break;
                case "sqlite":
                    TransDbUtility.Commit();
                    break;
                default:
                    throw new NotSupportedException("致命错误，必须指定数据库引擎");
            }
            }
            finally
            {
                // Clearing TransDbUtility makes the next GetDbUtility call build a fresh plain
                // utility. NeedTrans must be reset as well. If it stayed true, the next
                // GetDbUtility would open a new transaction for which no StartTrans holds the
                // mutex.
                TransDbUtility = null;
                NeedTrans = false;
                // Release comes last. Another process waiting in StartTrans can only proceed after
                // this transaction ends and the shared state is reset.
                mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// 回退数据事务
        /// </summary>
        public static void RollBackTrans()
        {
            // Same steps as CommitTrans, with Rollback in place of Commit: open a new handle on
            // the named mutex, roll back the shared utility, then reset the state and release in
            // finally.
            mutex = new System.Threading.Mutex(false, DbTransMutexName);
            try
            {
            // With no open transaction this throws, but the finally block still runs, resets the
            // fields and tries to release the mutex.
            if (TransDbUtility == null)
            {
                throw new NotSupportedException("没有创建事务");
            }
            // The shared utility is rolled back for any of the three engine names; any other name
            // throws.
            switch (DataBaseType)
            {
                case "mssql":
                    TransDbUtility.Rollback();
                    break;
                case "access":
                    TransDbUtility.Rollback();
                    break;
                case "sqlite":
                    TransDbUtility.Rollback();
                    break;
                default:
                    throw new NotSupportedException("致命错误，必须指定数据库引擎");
            }
            }
            finally
            {
                // The reset runs even when Rollback throws, so after this call the class hands out
                // plain utilities again.
                TransDbUtility = null;
                NeedTrans = false;
                // Release comes after the reset, as in CommitTrans, so a thread waiting in
                // StartTrans never sees the previous transaction's utility.
                mutex.ReleaseMutex();
            }
        }
        #endregion


        #region 错误日志
        /// <summary>
        /// Appends one line, "Time: &lt;local time&gt;; &lt;text&gt;", in UTF-8 followed by CRLF.
        /// Any exception, such as a locked or read-only file, is swallowed, so a failed write never
        /// reaches the caller. For example, "disk full" is written as "Time: &lt;now&gt;; disk
        /// full".
        /// </summary>
        public static void DebugLog(string ReportString)
        {
            try
            {
                // OpenOrCreate keeps the existing content instead of truncating it; the stream
                // starts at position 0 until it is moved.
                System.IO.FileStream fs = new System.IO.FileStream(DebugLogPath,System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.Write);
                // DateTime.Now.ToString() uses the current culture's format, so the timestamp
                // layout follows the machine's regional settings.
                ReportString = "Time: " + System.DateTime.Now.ToString() + "; " + ReportString;
                byte[] bts = System.Text.Encoding.UTF8.GetBytes(ReportString + "\r\n");
                // Moving to the end before writing makes this an append; without it the new line
                // would overwrite the start of the file.
                fs.Position = fs.Length;
                fs.Write(bts, 0, bts.Length);
                fs.Close();
                fs.Dispose();
            }
            catch 
            {
                //如果写不进去的话，那它就写不进去，也没什么关系
            }
        }
        #endregion


        /// <summary>
        /// Runs the statement through GetDbUtility with an empty parameter array. Between
        /// StartTrans and CommitTrans it becomes part of the open transaction; otherwise it runs on
        /// a fresh utility. Any value returned by ExecuteNonQuery is discarded.
        /// </summary>
        public static void ExecuteSQL(string sql)
        {
            DataAccess.DbUtility db = GetDbUtility();
            db.ExecuteNonQuery(sql, new object[0]);
        }


        /// <summary>
        /// Turns an account ID into a display name. The own account, SoftAccountID (initially 0),
        /// gets the fixed own-shop label. Any other ID is looked up in BaseForm.GBL_Subbranch.
        /// </summary>
        public static string GetShopName(long AccountID)
        {
            if (AccountID == SoftAccountID)
            {
                return "本店";
            }
            else
            {
                // Fallback text when the branch list is null, empty or has no entry with this ID.
                string ShopName = "无法查询";
                if (ControlLibs.BaseForm.GBL_Subbranch != null && ControlLibs.BaseForm.GBL_Subbranch.Length > 0)
                {
                    // The loop does not stop at the first match, so if several entries share the
                    // ID, the last one's ShopName is returned.
                    for (int i = 0; i < ControlLibs.BaseForm.GBL_Subbranch.Length; i++)
                    {
                        if (ControlLibs.BaseForm.GBL_Subbranch[i].ID == AccountID)
                        {
                            ShopName = ControlLibs.BaseForm.GBL_Subbranch[i].ShopName;
                        }
                    }
                }
                return ShopName;
            }
        }
        
        #region DataGridView相关方法
        /// <summary>
        /// 根据数据集设置DataGridView类
        /// </summary>
        /// <param name="dgvTarget">要设置的DataGridView对象</param>
        /// <param name="BindDataSet">要使用的数据集</param>
        /// <param name="ValueColumn">主键名</param>
        /// <param name="ColumnList">表头及属性</param>
        public static void FillDataGridView(ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget, string ValueColumn, string[] ColumnList, System.Data.DataSet ds)
        {
            //清空该对象的控件和数据
            // Clearing DataSource first removes the bound rows while their columns still stand
            // (Mono's Columns.Clear raises SelectionChanged on rows whose columns are gone).
            // AutoGenerateColumns is then switched off so binding adds no columns beyond
            // ColumnList.
            dgvTarget.DataSource = null;
            dgvTarget.Columns.Clear();
            dgvTarget.AutoGenerateColumns = false;
            //将表头加上
            dgvTarget.IsFixed = true;
            // MainKey, ColumnList and IsFixed are set before the columns are built. AddColumn
            // reads IsFixed and ColumnList to decide whether to load the grid's saved column
            // configuration.
            dgvTarget.MainKey = ValueColumn;
            dgvTarget.ColumnList = ColumnList;
            // Each ColumnList entry is "property:header:width", with an optional fourth part for
            // flags. For example, "Name:Customer:80:1" gives an editable column bound to Name,
            // titled Customer and 80 wide. "Name:Customer:80" gives the same column, read-only.
            for (int i = 0; i < ColumnList.Length; i++)
            {
                // An entry with fewer than three parts makes the [2] index below throw
                // IndexOutOfRangeException.
                string[] TempColumnList = ColumnList[i].Split(':');
                if (TempColumnList.Length > 3)
                {
                    // Arguments map to the spec as follows: part 1 is the header, part 0 the
                    // property, part 3 the flags and part 2 the width.
                    AddColumn(TempColumnList[1], TempColumnList[0], Utils.GetInt(TempColumnList[3]), Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
                else
                {
                    // Three-part entries pass flags 0, which AddColumn treats as read-only.
                    AddColumn(TempColumnList[1], TempColumnList[0], 0, Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
            }
            //将相应的值绑定上
            if (ds != null)
            {
                // Only the first table is bound; any other tables in the DataSet are ignored.
                if (ds.Tables[0] != null)
                {
                    // The BindingSource has no DataMember, so it exposes the table's rows
                    // directly. Table columns that no spec names get no grid column.
                    System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource(ds.Tables[0], null);
                    dgvTarget.DataSource = bs;
                }
            }
        }

        /// <summary>
        /// 根据数据集设置DataGridView类
        /// </summary>
        /// <param name="dgvTarget">要设置的DataGridView对象</param>
        /// <param name="BindDataSet">要使用的数据集</param>
        /// <param name="ValueColumn">主键名</param>
        /// <param name="ColumnList">表头及属性</param>
        public static void FillDataGridView(ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget, string ValueColumn, string[] ColumnList, System.Data.DataSet ds,string AutoFilterColumns)
        {
            //清空该对象的控件和数据
            dgvTarget.Columns.Clear();
            dgvTarget.DataSource = null;
            dgvTarget.AutoGenerateColumns = false;
            //将表头加上
            dgvTarget.IsFixed = true;
            // Set before the column loop for the same reason as in the four-argument overload.
            dgvTarget.MainKey = ValueColumn;
            dgvTarget.ColumnList = ColumnList;
            for (int i = 0; i < ColumnList.Length; i++)
            {
                string[] TempColumnList = ColumnList[i].Split(':');
                if (TempColumnList.Length > 3)
                {
                    AddColumn(TempColumnList[1], TempColumnList[0], Utils.GetInt(TempColumnList[3]), Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
                else
                {
                    AddColumn(TempColumnList[1], TempColumnList[0], 0, Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
            }
            //将相应的值绑定上
            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource(ds.Tables[0], null);
                    dgvTarget.DataSource = bs;
                    // The filter is added only after binding, once the grid has both columns and a
                    // data source. A null or empty AutoFilterColumns leaves the headers unchanged.
                    if (dgvTarget.DataSource != null && AutoFilterColumns != null && AutoFilterColumns != "")
                    {
                        // Commas are added around the list, so "Name,Phone" becomes
                        // ",Name,Phone,". Each grid column whose Name appears in that string gets
                        // the filter header.
                        AutoFilterColumns = "," + AutoFilterColumns + ",";
                        foreach (System.Windows.Forms.DataGridViewColumn column in dgvTarget.Columns)
                        {
                            // The test is a plain substring search for the column name.
                            if (AutoFilterColumns.IndexOf(column.Name) >= 0)
                            {
                                // The grid column's current header cell is passed to the new
                                // cell's constructor.
                                column.HeaderCell = new ControlLibs.pubs.DataGridViewAutoFilterColumnHeaderCell(column.HeaderCell);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 根据数据集设置DataGridView类，不能排序，EntTgd使用
        /// </summary>
        /// <param name="dgvTarget">要设置的DataGridView对象</param>
        /// <param name="BindDataSet">要使用的数据集</param>
        /// <param name="ValueColumn">主键名</param>
        /// <param name="ColumnList">表头及属性</param>
        public static void FillDataGridViewNoSort(ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget, string ValueColumn, string[] ColumnList, System.Data.DataSet ds)
        {
            //清空该对象的控件和数据
            dgvTarget.Columns.Clear();
            dgvTarget.DataSource = null;
            dgvTarget.AutoGenerateColumns = false;
            //将表头加上
            dgvTarget.IsFixed = true;
            dgvTarget.MainKey = ValueColumn;
            dgvTarget.ColumnList = ColumnList;
            // Parses the spec exactly as FillDataGridView does, but builds the columns with
            // AddColumnNoSort, so clicking a header does not sort.
            for (int i = 0; i < ColumnList.Length; i++)
            {
                string[] TempColumnList = ColumnList[i].Split(':');
                if (TempColumnList.Length > 3)
                {
                    AddColumnNoSort(TempColumnList[1], TempColumnList[0], Utils.GetInt(TempColumnList[3]), Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
                else
                {
                    AddColumnNoSort(TempColumnList[1], TempColumnList[0], 0, Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
            }
            //将相应的值绑定上
            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource(ds.Tables[0], null);
                    dgvTarget.DataSource = bs;
                }
            }
        }
        /// <summary>
        /// 根据数据集设置DataGridView类，不能排序，EntTgd使用
        /// </summary>
        /// <param name="dgvTarget">要设置的DataGridView对象</param>
        /// <param name="BindDataSet">要使用的数据集</param>
        /// <param name="ValueColumn">主键名</param>
        /// <param name="ColumnList">表头及属性</param>
        public static void FillDataGridViewNoSort(ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget, string ValueColumn, string[] ColumnList, System.Data.DataSet ds, string AutoFilterColumns)
        {
            //清空该对象的控件和数据
            dgvTarget.Columns.Clear();
            dgvTarget.DataSource = null;
            dgvTarget.AutoGenerateColumns = false;
            //将表头加上
            dgvTarget.IsFixed = true;
            dgvTarget.MainKey = ValueColumn;
            dgvTarget.ColumnList = ColumnList;
            // Same as the five-argument FillDataGridView, except that columns come from
            // AddColumnNoSort and cannot be sorted.
            for (int i = 0; i < ColumnList.Length; i++)
            {
                string[] TempColumnList = ColumnList[i].Split(':');
                if (TempColumnList.Length > 3)
                {
                    AddColumnNoSort(TempColumnList[1], TempColumnList[0], Utils.GetInt(TempColumnList[3]), Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
                else
                {
                    AddColumnNoSort(TempColumnList[1], TempColumnList[0], 0, Utils.GetInt(TempColumnList[2]), ValueColumn, dgvTarget, i);
                }
            }
            //将相应的值绑定上
            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource(ds.Tables[0], null);
                    dgvTarget.DataSource = bs;
                    // Same auto-filter step as the five-argument FillDataGridView, applied after
                    // binding to columns that AddColumnNoSort created.
                    if (dgvTarget.DataSource != null && AutoFilterColumns != null && AutoFilterColumns != "")
                    {
                        AutoFilterColumns = "," + AutoFilterColumns + ",";
                        foreach (System.Windows.Forms.DataGridViewColumn column in dgvTarget.Columns)
                        {
                            if (AutoFilterColumns.IndexOf(column.Name) >= 0)
                            {
                                column.HeaderCell = new ControlLibs.pubs.DataGridViewAutoFilterColumnHeaderCell(column.HeaderCell);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的主键值（如果有）
        /// 注意，此方法用于查询DataGridView中单行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object FindKeyValueFormGridSingle(System.Windows.Forms.DataGridView dgvTarget)
        {
            // Only the first entry of SelectedRows is read; with several rows selected, the rest
            // are ignored.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            // This fresh object is returned when the selected row has no hidden cell. With no
            // selection an empty string is returned instead, so callers see two different "no
            // value" results.
            object returnValue = new object();
            if (selectdrows.Count > 0)
            {
                //有值的话，挨个找一下哪个藏着～
                for (int i = 0; i < selectdrows[0].Cells.Count; i++)
                {
                    // Each hidden cell overwrites returnValue, so the last hidden cell in column
                    // order wins. When the only hidden column is the key that FillDataGridView
                    // hid, the result is that key.
                    if (!selectdrows[0].Cells[i].Visible)
                    {
                        //找隐藏的然后返回
                        returnValue = selectdrows[0].Cells[i].Value;
                    }
                }
                return returnValue;
            }
            else
            {
                //没有值，就返回个空
                return "";
            }
        }



        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的主键值（如果有）
        /// 注意，此方法用于查询DataGridView中单行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object FindKeyValueFormGridSingle(ControlLibs.DataGridViewNiceEx.DataGridViewNiceEx dgvTarget)
        {
            // Same lookup as the plain DataGridView overload, for a DataGridViewNiceEx grid: the
            // last hidden cell of the first selected row, or an empty string with no selection.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            object returnValue = new object();
            if (selectdrows.Count > 0)
            {
                //有值的话，挨个找一下哪个藏着～
                for (int i = 0; i < selectdrows[0].Cells.Count; i++)
                {
                    if (!selectdrows[0].Cells[i].Visible)
                    {
                        //找隐藏的然后返回
                        returnValue = selectdrows[0].Cells[i].Value;
                    }
                }
                return returnValue;
            }
            else
            {
                //没有值，就返回个空
                return "";
            }
        }




        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的给定列值（如果有）
        /// 注意，此方法用于查询DataGridView中单行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object FindKeyValueFormGridSingle(ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget, string columnName)
        {
            // Reads the named column of the first selected row. With no selection it returns an
            // empty string, not null.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            if (selectdrows.Count > 0)
            {
                //有值的话，就取给定列的值返回
                // An unknown column name throws ArgumentException from the cell collection. There
                // is no fallback here.
                return selectdrows[0].Cells[columnName].Value;
            }
            else
            {
                //没有值，就返回个空
                return "";
            }
        }




        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的给定列值（如果有）
        /// 注意，此方法用于查询DataGridView中单行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object FindKeyValueFormGridSingle(ControlLibs.DataGridViewNiceEx.DataGridViewNiceEx dgvTarget, string columnName)
        {
            // Same as the DataGridViewEx overload by column name, including the exception for an
            // unknown name.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            if (selectdrows.Count > 0)
            {
                //有值的话，就取给定列的值返回
                return selectdrows[0].Cells[columnName].Value;
            }
            else
            {
                //没有值，就返回个空
                return "";
            }
        }



        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的给定列值（如果有）
        /// 注意，此方法用于查询DataGridView中单行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object FindKeyValueFormGridSingle(ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget, int columnIndex)
        {
            // The index counts every grid column, hidden ones included, so index 0 may be a hidden
            // key column rather than the first column shown.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            if (selectdrows.Count > 0)
            {
                //有值的话，就取给定列的值返回
                // An out-of-range index throws ArgumentOutOfRangeException.
                return selectdrows[0].Cells[columnIndex].Value;
            }
            else
            {
                //没有值，就返回个空
                return "";
            }
        }


        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的给定列值（如果有）
        /// 注意，此方法用于查询DataGridView中单行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object FindKeyValueFormGridSingle(ControlLibs.DataGridViewNiceEx.DataGridViewNiceEx dgvTarget, int columnIndex)
        {
            // Same as the DataGridViewEx index overload; an index outside the row's cells throws
            // ArgumentOutOfRangeException.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            if (selectdrows.Count > 0)
            {
                //有值的话，就取给定列的值返回
                return selectdrows[0].Cells[columnIndex].Value;
            }
            else
            {
                //没有值，就返回个空
                return "";
            }
        }


        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的主键值（如果有）
        /// 注意，此方法用于查询DataGridView中多行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object[] FindKeyValueFormGridMuti(ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget)
        {
            // Builds one result per selected row, in SelectedRows order. The array is as long as
            // the selection, so no selection gives an empty array.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            object[] returnValue = new object[selectdrows.Count];
            for (int row = 0; row < selectdrows.Count; row++)
            {
                //有值的话，挨个找一下哪个藏着～
                for (int i = 0; i < selectdrows[row].Cells.Count; i++)
                {
                    // As in the single-row lookup, the last hidden cell of each row wins. A row
                    // with no hidden cell leaves null in its slot, whereas the single-row version
                    // returns a new object.
                    if (!selectdrows[row].Cells[i].Visible)
                    {
                        //找隐藏的然后返回
                        returnValue[row] = selectdrows[row].Cells[i].Value;
                    }
                }
            }
            return returnValue;
        }



        /// <summary>
        /// 查询DataGridView中被选中的行中所绑定的主键值（如果有）
        /// 注意，此方法用于查询DataGridView中多行选中的状态
        /// </summary>
        /// <param name="dgvTarget">要查询的DataGridView</param>
        /// <returns>目标值</returns>
        public static object[] FindKeyValueFormGridMuti(ControlLibs.DataGridViewNiceEx.DataGridViewNiceEx dgvTarget)
        {
            // Same collection as the DataGridViewEx overload, for a DataGridViewNiceEx grid.
            System.Windows.Forms.DataGridViewSelectedRowCollection selectdrows = dgvTarget.SelectedRows;
            object[] returnValue = new object[selectdrows.Count];
            for (int row = 0; row < selectdrows.Count; row++)
            {
                //有值的话，挨个找一下哪个藏着～
                for (int i = 0; i < selectdrows[row].Cells.Count; i++)
                {
                    if (!selectdrows[row].Cells[i].Visible)
                    {
                        //找隐藏的然后返回
                        returnValue[row] = selectdrows[row].Cells[i].Value;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// 添加表头，是FillDataGridView方法的内部方法
        /// </summary>
        /// <param name="headerText">表头上显示的名称</param>
        /// <param name="dataPropertyName">要绑定的属性名称</param>
        /// <param name="dataGridView">目标DataGridView</param>
        private static void AddColumn(string headerText, string dataPropertyName, int PropertyFlags, int ColumnWidth, string ValueColumn, ControlLibs.DataGridViewEx.DataGridViewEx dataGridView,int IndexPos)
        {
            // Saved configuration is loaded only for fixed grids that already have a ColumnList;
            // FillDataGridView sets both before calling this method.
            ControlLibs.DataGridViewEx.DataGridCoustomerConfigCollectionInfo configs = null;
            if (dataGridView.IsFixed && dataGridView.ColumnList != null)
            {
                //如果是固定的数据表格，就读取其配置信息
                configs = dataGridView.GetCustomerColumnConfig();
            }
            bool hiddenByConfig = false;
            // With no configuration, every column in the spec is added.
            if (configs != null)
            {
                foreach (ControlLibs.DataGridViewEx.DataGridCoustomerConfigInfo conf in configs.Configs)
                {
                    // A matching saved entry with both flags at 0 sets hiddenByConfig, and then the column
                    // is not added at all. So the saved configuration can remove a column from
                    // ColumnList.
                    if (conf.SysHidden == 0 && conf.CoustomerShow == 0 && conf.ColumnName == dataPropertyName)
                    {
                        hiddenByConfig = true;
                        break;
                    }
                }
            }
            // DisplayIndex below still takes the entry's position in ColumnList, not the number of
            // columns actually added.
            if (!hiddenByConfig)
            {
                //创建新表头
                System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                column.DataPropertyName = dataPropertyName;
                column.HeaderText = headerText;
                // Name equals the bound property. The by-name FindKeyValueFormGridSingle overloads
                // and the auto-filter list both match against it.
                column.Name = dataPropertyName;
                column.Width = ColumnWidth;
                // Flag 1 is the only value that makes the column editable; 0, negative numbers and
                // any other value leave it read-only.
                switch (PropertyFlags)
                {
                    case 0: //只读、文本、字符串型
                        column.ReadOnly = true;
                        break;
                    case 1: //可写、文本、字符串型
                        column.ReadOnly = false;
                        break;
                    default:    //其他，默认为0
                        column.ReadOnly = true;
                        break;
                }
                column.DisplayIndex = IndexPos; //显示列位置
                // Hiding the key column is what lets the FindKeyValueFormGrid methods find the key
                // as the hidden cell of a selected row.
                if (dataPropertyName == ValueColumn)    //如果这是资料表的主键，则隐藏显示之，防止修改主键
                {
                    column.Visible = false;
                }
                //添加列
                dataGridView.Columns.Add(column);
            }
        }
        /// <summary>
        /// 添加表头，是FillDataGridView方法的内部方法,不能排序，EntTgd使用
        /// </summary>
        /// <param name="headerText">表头上显示的名称</param>
        /// <param name="dataPropertyName">要绑定的属性名称</param>
        /// <param name="dataGridView">目标DataGridView</param>
        private static void AddColumnNoSort(string headerText, string dataPropertyName, int PropertyFlags, int ColumnWidth, string ValueColumn, ControlLibs.DataGridViewEx.DataGridViewEx dataGridView, int IndexPos)
        {
            // Same as AddColumn, plus NotSortable mode on each column it creates.
            ControlLibs.DataGridViewEx.DataGridCoustomerConfigCollectionInfo configs = null;
            if (dataGridView.IsFixed && dataGridView.ColumnList != null)
            {
                //如果是固定的数据表格，就读取其配置信息
                configs = dataGridView.GetCustomerColumnConfig();
            }
            bool hiddenByConfig = false;
            if (configs != null)
            {
                foreach (ControlLibs.DataGridViewEx.DataGridCoustomerConfigInfo conf in configs.Configs)
                {
                    // Same rule as AddColumn: a saved entry for this property with SysHidden and
                    // CoustomerShow both 0 keeps the column out of the grid.
                    if (conf.SysHidden == 0 && conf.CoustomerShow == 0 && conf.ColumnName == dataPropertyName)
                    {
                        hiddenByConfig = true;
                        break;
                    }
                }
            }
            if (!hiddenByConfig)
            {
                //创建新表头
                System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                column.DataPropertyName = dataPropertyName;
                column.HeaderText = headerText;
                column.Name = dataPropertyName;
                column.Width = ColumnWidth;
                switch (PropertyFlags)
                {
                    case 0: //只读、文本、字符串型
                        column.ReadOnly = true;
                        break;
                    case 1: //可写、文本、字符串型
                        column.ReadOnly = false;
                        break;
                    default:    //其他，默认为0
                        column.ReadOnly = true;
                        break;
                }
                column.DisplayIndex = IndexPos; //显示列位置
                column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; // 列头不能点击排序
                if (dataPropertyName == ValueColumn)    //如果这是资料表的主键，则隐藏显示之，防止修改主键
                {
                    column.Visible = false;
                }
                //添加列
                dataGridView.Columns.Add(column);
            }
        }
        /// <summary>
        /// 根据实体对象列表，返回一个与之匹配的数据集，可以与DataGridView绑定
        /// 新，不需设置ColumnList顺序的方法
        /// </summary>
        /// <param name="obj">对象列表</param>
        /// <returns>数据集</returns>
        public static System.Data.DataSet GetDataSet(object[] obj)
        {
            // Null or empty input returns null, not an empty DataSet. FillDataGridView then skips
            // binding and leaves only the columns.
            if (obj != null)
            {
                if (obj.Length > 0)
                {
                    return GetProperties(obj);
                }
            }
            return null;
        }

        /// <summary>
        /// 获得DataSet对应列信息
        /// </summary>
        /// <param name="obj">对象列表</param>
        /// <returns>列信息</returns>
        private static System.Data.DataSet GetProperties(object[] obj)
        {
            // The first element alone decides the schema: one column per public property of its
            // type.
            Type itemType = obj[0].GetType();    //对象类型

            //创建数据集
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            ds.Tables.Add(dt);

            //将对象的属性作为数据列存入数据集
            System.Reflection.PropertyInfo[] p = itemType.GetProperties();
            foreach (System.Reflection.PropertyInfo pi in p)
            {
                // Column name and type follow each property. For example, a type with string Name
                // and int Age gives columns Name (String) and Age (Int32).
                dt.Columns.Add(new System.Data.DataColumn(pi.Name, pi.PropertyType));
            }
            return GetAllData(ds, obj, itemType);
        }
        /// <summary>
        /// 根据实体对象列表生成数据集信息
        /// </summary>
        /// <param name="ds">目标数据集对象</param>
        /// <param name="obj">对象列表</param>
        /// <param name="t">对象类型</param>
        /// <returns></returns>
        private static System.Data.DataSet GetAllData(System.Data.DataSet ds, object[] obj, Type t)
        {
            // The column collection built from the first element's type drives the read of every
            // object in the array.
            System.Data.DataColumnCollection dc = ds.Tables[0].Columns; //列集合，用于生成DataRow表达式
            foreach (object o in obj)
            {
                System.Data.DataRow dr = ds.Tables[0].NewRow();
                for (int i = 0; i < dc.Count; i++)
                {
                    // Each value is read by column name through reflection, using GetProperty
                    // binding on type t, the first element's type, for every object.
                    dr[i] = t.InvokeMember(dc[i].ColumnName, System.Reflection.BindingFlags.GetProperty, null, o, null);
                }
                // Rows are added in array order, one per object.
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        /// <summary>
        /// 装载组合框
        /// </summary>
        /// <param name="cbo">要装载的组合框对象</param>
        /// <param name="DisplayMember">显示属性</param>
        /// <param name="ValueMember">值属性</param>
        /// <param name="Entity">实体数组</param>
        public static void FillComboBox(ControlLibs.ComboBoxEx.ComboBoxEx cbo, string DisplayMember, string ValueMember, object[] Entity, object AllEntity, object DefaultEntity)
        {
            // Old items are removed first, so each call replaces the list instead of extending it.
            cbo.Items.Clear();
            cbo.DisplayMember = DisplayMember;
            cbo.ValueMember = ValueMember;
            // The optional "all" entry is added before the others, so it sits at the top of the
            // list.
            if (AllEntity != null)
            {
                cbo.Items.Add(AllEntity);
                // The default is matched by reference, because == on object compares references; a
                // distinct object with equal values is not selected. A null DefaultEntity selects
                // nothing.
                if (AllEntity == DefaultEntity && DefaultEntity != null)
                {
                    cbo.SelectedItem = AllEntity;
                }
            }
            if (Entity != null && Entity.Length > 0)
            {
                for (int i = 0; i < Entity.Length; i++)
                {
                    cbo.Items.Add(Entity[i]);
                    // Entity items are tested by reference in the same way; if several match, the
                    // last match sets SelectedItem.
                    if (Entity[i] == DefaultEntity && DefaultEntity != null)
                    {
                        cbo.SelectedItem = DefaultEntity;
                    }
                }
            }
        }
        #endregion


        #region 界面信息交互系列方法
        /// <summary>
        /// Modal message box with only the text and no caption.
        /// </summary>
        public static void Msg(string MessageCnt)
        {
            System.Windows.Forms.MessageBox.Show(MessageCnt);
        }

        /// <summary>
        /// Same as Msg above, with a caption.
        /// </summary>
        public static void Msg(string MessageCnt, string Title)
        {
            System.Windows.Forms.MessageBox.Show(MessageCnt, Title);
        }


        /// <summary>
        /// Returns true only when OK is pressed. Cancel, Escape or closing the box all give Cancel
        /// for an OKCancel box, so they return false.
        /// </summary>
        public static bool Confirm(string MessageCnt)
        {
            if (System.Windows.Forms.MessageBox.Show(MessageCnt, "确认", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


        #region EXCEL文件的导出方法


        /// <summary>
        /// Writes the spreadsheet text from CreateExcelStringFromDataGridView as UTF-8 and returns
        /// true. When there is nothing to export, it shows a message and returns false without
        /// touching FilePath.
        /// </summary>
        public static bool CreateExcelFileFromDataGrideView(System.Windows.Forms.DataGridView dgv, string ExcelTitle, string FilePath)
        {
            string exceltxt = CreateExcelStringFromDataGridView(dgv, ExcelTitle);
            if (exceltxt == null || exceltxt == "")
            {
                Msg("没有任何可导内容");
                return false;
            }
            byte[] s = System.Text.Encoding.UTF8.GetBytes(exceltxt);
            // Deleting an existing file first means OpenOrCreate below starts from an empty file,
            // so no bytes of a longer old file remain after the new content.
            if (System.IO.File.Exists(FilePath))
            {
                //如果文本不为空，且存在同名文件，那就把它删掉
                System.IO.File.Delete(FilePath);
            }
            System.IO.FileStream fs = new System.IO.FileStream(FilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);

            // Encoding.UTF8.GetBytes adds no byte-order mark. The XML declaration names no
            // encoding, and XML readers then assume UTF-8.
            fs.Write(s, 0, s.Length);
            fs.Close();
            fs.Dispose();
            return true;
        }
        /// <summary>
        /// Builds an XML Spreadsheet workbook with one worksheet. It holds a title row merged
        /// across all exported columns, a header row, then one row per grid row. Only visible
        /// columns whose type is exactly DataGridViewTextBoxColumn are exported, so hidden key
        /// columns and other column types are left out.
        /// </summary>
        public static string CreateExcelStringFromDataGridView(System.Windows.Forms.DataGridView dgv, string ExcelTitle)
        {
            int columncount = 0;
            // ExpandedRowCount must cover the title and header rows as well as the data rows,
            // hence the extra 2; for example, 10 grid rows give 12.
            int rowcount
             = dgv.Rows.Count + 2;   //间距为2行
            int i;
            #region 计算列数
            for (i = 0; i < dgv.Columns.Count; i++)
            {
                // Comparing with GetType() leaves out subclasses of DataGridViewTextBoxColumn, as
                // well as checkbox, combo and image columns.
                if (dgv.Columns[i].Visible && dgv.Columns[i].GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxColumn))
                {
                    columncount++;
                }
            }
            // With no exportable column the result is an empty string, which
            // CreateExcelFileFromDataGrideView treats as nothing to export.
            if (columncount <= 0)
            {
                return "";
            }
            #endregion
            #region 加文件头

            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?>");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:html=\"http://www.w3.org/TR/REC-html40\">");
            sb.Append("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\"><Author>ReportWriter</Author><LastAuthor>ReportWriter</LastAuthor><Created>" + DateTime.Now.ToString("yyyy-MM-dd") + "T00:00:00Z</Created><LastSaved>" + DateTime.Now.ToString("yyyy-MM-dd") + "T00:00:00Z</LastSaved><Version>11.6568</Version></DocumentProperties>");
            sb.Append("<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\"><WindowHeight>7770</WindowHeight><WindowWidth>15480</WindowWidth><WindowTopX>480</WindowTopX><WindowTopY>105</WindowTopY><TabRatio>694</TabRatio><ProtectStructure>False</ProtectStructure><ProtectWindows>False</ProtectWindows></ExcelWorkbook>");
            sb.Append("<Styles>");
            sb.Append("<Style ss:ID=\"defaultstyle\"><Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/><Borders><Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/></Borders><Font ss:FontName=\"宋体\" x:CharSet=\"134\" ss:Size=\"12\" ss:Color=\"#000000\"/><Interior ss:Color=\"#FFFFFF\" ss:Pattern=\"Solid\"/></Style>");
            sb.Append("<Style ss:ID=\"leftstyle\"><Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\"/><Borders><Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/></Borders><Font ss:FontName=\"宋体\" x:CharSet=\"134\" ss:Size=\"12\" ss:Color=\"#000000\"/><Interior ss:Color=\"#FFFFFF\" ss:Pattern=\"Solid\"/></Style>");
            sb.Append("</Styles>");
            // ExcelTitle also names the worksheet tab.
            sb.Append("<Worksheet ss:Name=\"" + ExcelTitle + "\">");
            // For example, 3 exportable columns and 10 grid rows give ExpandedColumnCount 3 and
            // ExpandedRowCount 12.
            sb.Append("<Table ss:ExpandedColumnCount=\"" + columncount + "\" ss:ExpandedRowCount=\"" + rowcount + "\" x:FullColumns=\"1\" x:FullRows=\"1\" ss:DefaultColumnWidth=\"54\" ss:DefaultRowHeight=\"13.5\">");

            #endregion
            #region 插入标题
            sb.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"37.5\">");
            // MergeAcross counts the extra cells after the first, so columncount - 1 spreads the
            // title over every exported column; 3 columns give MergeAcross 2.
            sb.Append("<Cell ss:MergeAcross=\"" + (columncount - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + Utils.FormatExcelCellValue(ExcelTitle) + "</Data></Cell>");
            sb.Append("</Row>");
            #endregion
            #region 插入首行
            sb.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\">");
            // Uses the same visibility and type test as the count above, so the header cells match
            // ExpandedColumnCount.
            for (i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible && dgv.Columns[i].GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxColumn))
                {
                    sb.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + Utils.FormatExcelCellValue(dgv.Columns[i].HeaderText) + "</Data></Cell>");
                }
            }
            sb.Append("</Row>");
            #endregion
            #region 插入行
            int j;
            // Every row in the grid's row collection is written; row visibility is not tested.
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                sb.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\">");
                for (j = 0; j < dgv.Columns.Count; j++)
                {
                    if (dgv.Columns[j].Visible && dgv.Columns[j].GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxColumn))
                    {
                        // Each value is written as a String cell from ToString, so numbers and
                        // dates become text, and null becomes an empty cell.
                        // Utils.FormatExcelCellValue is applied to every value before it goes
                        // between the Data tags.
                        sb.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + Utils.FormatExcelCellValue(dgv.Rows[i].Cells[j].Value == null ? "" : dgv.Rows[i].Cells[j].Value.ToString()) + "</Data></Cell>");
                    }
                }
                sb.Append("</Row>");
            }
            #endregion
            #region 插入文件尾
            sb.Append("</Table>");
            sb.Append("</Worksheet>");
            sb.Append("</Workbook>");
            #endregion
            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// 库存状态工作标范
        /// </summary>
        public static bool IsProductSaleModel = false;

        /// <summary>
        /// 消费时是否要检验余额
        /// </summary>
        public static bool IsSaleNeedBalance = true;

        /// <summary>
        /// 缺省禁止权限项
        /// </summary>
        public static string RetailForbidPowerItem = "手牌设置|tpBrand|FrmConfig@手牌添加|btnBrandAdd|tpBrand@手牌修改|btnBrandModify|tpBrand@删除手牌|btnBrandDelete|tpBrand@类型管理|FrmBrandTypeList|tpBrand@添加类型|btnTypeAdd|FrmBrandTypeList@类型修改|btnTypeModify|FrmBrandTypeList@类型删除|btnTypeDelete|FrmBrandTypeList@流水牌设置|tpRunning|FrmConfig@添加流水牌|btnRunningAdd|tpRunning@批量添加流水牌|btnRunningAddBatch|tpRunning@删除流水牌|btnRunningDelete|tpRunning@流水牌类型管理|FrmRunningTypeList|tpRunning@添加类型|btnTypeAdd|FrmRunningTypeList@类型修改|btnTypeModify|FrmRunningTypeList@类型删除|btnTypeDelete|FrmRunningTypeList@项目设置|tpProject|FrmConfig@添加项目|btnProjecttAdd|tpProject@修改项目|btnProjecttModify|tpProject@删除项目|btnProjecttDelete|tpProject@单项打折|FrmProjectDiscountList|tpProject@添加单项打折|btnDiscountAdd|FrmProjectDiscountList@修改单项打折|btnDiscountModify|FrmProjectDiscountList@删除单项打折|btnDiscountDelete|FrmProjectDiscountList@类型管理|FrmProjectTypeList|tpProject@添加类型|btnTypeAdd|FrmProjectTypeList@修改类型|btnTypeModify|FrmProjectTypeList@删除类型|btnTypeDelete|FrmProjectTypeList@项目提成设置|FrmProjectDeduct|FrmMain@添加设置|btnAddDeduct|FrmProjectDeduct@修改设置|btnModifyDeduct|FrmProjectDeduct@删除设置|btnDeleteDeduct|FrmProjectDeduct@计次套餐管理|FrmCountSuitRecord|FrmMain@延长有效期|btnPrelong|FrmCountSuitRecord@停用套餐|btnStop|FrmCountSuitRecord@套餐退卡|btnBack|FrmCountSuitRecord@折扣套餐管理|FrmDiscountSuitRecord|FrmMain@延长有效期|btnPrelong|FrmDiscountSuitRecord@余额转出|btnBalanceExport|FrmDiscountSuitRecord@停用套餐|btnStop|FrmDiscountSuitRecord@套餐退卡|btnBack|FrmDiscountSuitRecord@计次套餐设置|FrmCountSuitList|FrmMain@新增普通计次套餐|btnCommSuitAdd|FrmCountSuitList@新增循环计次套餐|btnLoopSuitAdd|FrmCountSuitList@修改套餐|btnModifySuit|FrmCountSuitList@删除套餐|btnDeleteSuit|FrmCountSuitList@套餐状态变更|btnSuitSwitch|FrmCountSuitList@折扣套餐设置|FrmDiscountSuitList|FrmMain@新增套餐|btnDiscountSuitAdd|FrmDiscountSuitList@修改套餐|btnModifySuit|FrmDiscountSuitList@删除套餐|btnDeleteSuit|FrmDiscountSuitList@套餐状态变更|btnSuitSwitch|FrmDiscountSuitList@生日优惠策略|FrmPloyBirthList|FrmMain@添加策略|btnPloyAdd|FrmPloyBirthList@修改策略|btnPloyModify|FrmPloyBirthList@删除策略|btnPloyDelete|FrmPloyBirthList@策略状态变更|btnPloySwitch|FrmPloyBirthList@现场折扣策略|FrmPloyDiscountList|FrmMain@添加策略|btnPloyAdd|FrmPloyDiscountList@修改策略|btnPloyModify|FrmPloyDiscountList@删除策略|btnPloyDelete|FrmPloyDiscountList@策略状态变更|btnPloySwitch|FrmPloyDiscountList@会员积分策略|FrmPloyScoreList|FrmMain@添加策略|btnPloyAdd|FrmPloyScoreList@修改策略|btnPloyModify|FrmPloyScoreList@删除策略|btnPloyDelete|FrmPloyScoreList@策略状态变更|btnPloySwitch|FrmPloyScoreList@会员存款策略|FrmPloyStoreList|FrmMain@添加策略|btnPloyAdd|FrmPloyStoreList@修改策略|btnPloyModify|FrmPloyStoreList@删除策略|btnPloyDelete|FrmPloyStoreList@调整下界|btnModifyMin|FrmPloyStoreList@调整上界|btnModifyMax|FrmPloyStoreList";

        /// <summary>
        /// 事物时使用的全局Mutex标记
        /// </summary>
        public static string DbTransMutexName = "Global\\TalmeNoSQLite";
    }
}
