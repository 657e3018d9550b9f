/*
 * Runs the shop's main desktop window. The constructor chooses online or offline mode from whether
 * an account was passed, loads the operator's permissions and sets shared DataProcess flags. Load
 * decides whether a full download must run first, binds the recent-bill grid and, when online,
 * starts five background loops; the SMS check loop later starts a sixth, the sender. All six take
 * turns through the IsThreadWorking flag, claimed with TryClaimThreadWorking and released by the
 * holder before it sleeps, so only one works at a time, and none works while IsNeedStartFullDown
 * is set. The UI side handles card swipes and hotkeys, opens the billing form for new or existing
 * bills, deletes unpaid bills in a transaction and rebinds the grids after each dialog closes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace RetailShop
{
    /// <summary>
    /// 我的桌面窗口页面
    /// </summary>
    public partial class FrmDeskTop : ControlLibs.BaseForm
    {
        /// <summary>
        /// Set by Load when the local download record asks for a full download, and cleared once
        /// the download dialog returns OK. While it is true, every worker loop skips its work.
        /// </summary>
        private bool IsNeedStartFullDown = false;
        /// <summary>
        /// The single turn shared by all worker loops. It is taken only through
        /// TryClaimThreadWorking, and the holder sets it back to false itself before sleeping, so
        /// every path through a loop body has to release it or the other loops stop working.
        /// </summary>
        private bool IsThreadWorking = false;
        /// <summary>
        /// Set by SendSms as its first step. SmsAccountCheck reads it so that a later successful
        /// check does not start a second sender loop.
        /// </summary>
        private bool IsSmsThreadWorking = false;
        /// <summary>
        /// Set once the worker threads have been started, so a later load does not start them again.
        /// </summary>
        private bool IsWorkerThreadsStarted = false;
        /// <summary>
        /// Guards the test-and-set in TryClaimThreadWorking, so two loops waking at the same moment
        /// cannot both see false and both take the turn.
        /// </summary>
        private readonly object ThreadWorkingLock = new object();
        /// <summary>
        /// Reads and sets IsThreadWorking as one step. Returns true when this caller took the turn.
        /// </summary>
        private bool TryClaimThreadWorking()
        {
            lock (ThreadWorkingLock)
            {
                if (IsThreadWorking)
                {
                    return false;
                }
                IsThreadWorking = true;
                return true;
            }
        }
        /// <summary>
        /// 桌面窗体构造函数
        /// </summary>
        /// <param name="sai"></param>
        public FrmDeskTop(PublicEntity.SoftAccountInfo sai, Entity.OperatorInfo oi)
        {
            InitializeComponent();

            // Both handlers are added to process-wide events, so each FrmDeskTop that is built
            // adds another pair. They can fire before GBL_SoftAccount is assigned further down.
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(this.OnThreadException);
            System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(this.UnhandledExceptionFunction);

            //连接到服务端
            if (sai != null)
            {
                // A non-null account means an online login: the account object comes from the
                // caller, and Load will start the worker loops.
                GBL_IsConntectServer = true;
                GBL_OperatorID = oi.GID;
                GBL_OperatorName = oi.AccountName;
                GBL_SoftAccount = sai;
            }
            //脱机连接到服务端
            else
            {
                // Offline path. The warning appears only when the client is not single-client, and
                // the account is read from the local store through SoftAccount.GetItem.
                if (!DataProcess.BaseProcess.IsSingleClient)
                {
                    DataProcess.BaseProcess.Msg("注意：当前为脱机登录，您的任何操作都是不安全的！");
                }
                GBL_OperatorID = oi.GID;
                GBL_OperatorName = oi.AccountName;
                GBL_IsConntectServer = false;
                DataProcess.SoftAccount sa = new DataProcess.SoftAccount();
                GBL_SoftAccount = sa.GetItem();
            }

            //加载权限
            DataProcess.PowerGroup pg = new DataProcess.PowerGroup();
            DataProcess.PowerItem pi = new DataProcess.PowerItem();

            //加载全部权限
            GBL_OperatorPowerAll = pi.GetList("");
            // An empty filter string returns the full permission list. Only the operator named
            // exactly admin receives it as its own set; every other operator goes through its
            // group's PowerString.
            if (GBL_OperatorName == "admin")
            {
                GBL_OperatorPower = GBL_OperatorPowerAll;
            }
            else
            {
                Entity.PowerGroupInfo powerGroup = pg.GetItem(oi.GroupID);
                string PowerString = powerGroup.PowerString;
                // Empty pieces from leading, trailing or doubled commas are skipped, and each kept
                // code is wrapped in single quotes with any inner quote doubled. For example, the
                // PowerString "P1,,O'K," builds "'P1','O''K'," before the trailing comma is cut
                // below.
                string[] PowerStringItems = PowerString.Split(new char[] { ',' });
                string PowerList = "";
                for (int i = 0; i < PowerStringItems.Length; i++)
                {
                    if (PowerStringItems[i] != "")
                    {
                        PowerList += "'" + PowerStringItems[i].Replace("'", "''") + "',";
                    }
                }
                if (PowerList.EndsWith(","))
                {
                    PowerList = PowerList.Substring(0, PowerList.Length - 1);
                }
                // If the group has no codes, PowerList stays empty and this call receives the same
                // empty filter as the full-list call above.
                Entity.PowerItemInfo[] pis = pi.GetList(PowerList);
                GBL_OperatorPower = pis;
            }
            // Static settings that later DataProcess calls read. BindBrands passes SoftAccountID
            // to GetLast.
            DataProcess.BaseProcess.SoftAccountID = GBL_SoftAccount.ID;
            DataProcess.BaseProcess.IsProductSaleModel = true;
            //销售产品出库是否需要有余额
            if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "SaleNeedBalance.dat")))
            {
                // The presence of SaleNeedBalance.dat, not its content, switches the balance
                // requirement off. Without the file, sales need a balance.
                DataProcess.BaseProcess.IsSaleNeedBalance = false;
            }
            else
            {
                DataProcess.BaseProcess.IsSaleNeedBalance = true;
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDeskTop_Load(object sender, EventArgs e)
        {
            //初始化下载数据
            string DownRecordFile = System.IO.Path.Combine(Application.StartupPath, "DownRecord.dat");
            // Reset on every run because FlashBillMode calls Load again. The value computed here
            // decides whether the worker loops may work.
            IsNeedStartFullDown = false;
            if (System.IO.File.Exists(DownRecordFile))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(DownRecordFile, Encoding.UTF8);
                string DownRecord = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
                // A missing file requests a full download, and so does any recorded value of zero
                // or more. Only a value below zero skips it: a file holding 0 sets the flag, while
                // a file holding -1 clears it.
                long RecordID = FuncUtility.Utils.GetLong(DownRecord);
                if (RecordID >= 0)
                {
                    IsNeedStartFullDown = true;
                }
                else
                {
                    IsNeedStartFullDown = false;
                }
            }
            else
            {
                IsNeedStartFullDown = true;
            }
            // The dialog is offered only when online. If it returns anything but OK, the flag
            // stays set and the worker loops keep idling until a later Load clears it.
            if (IsNeedStartFullDown && GBL_IsConntectServer)
            {
                FrmFullDown ffd = new FrmFullDown();
                if (ffd.ShowDialog(this) == DialogResult.OK)
                {
                    IsNeedStartFullDown = false;
                }
            }

            // These strings must match the combo items exactly, because BindBrands passes the
            // display texts of cboBillStatus and cboTopItem straight to GetLast. Setting Text on a
            // drop-down list selects the matching item, which can raise SelectedIndexChanged and
            // rebind before the explicit BindBrands call below.
            cboPushType.Text = "正常刷卡";
            cboBillStatus.Text = "所有业务单";
            cboTopItem.Text = "最近50条";

            //最近50条单据
            grbLastBill.Visible = true;
            grbLastBill.Dock = DockStyle.Fill;

            grbStat.Text = "当天营业统计";
            // Fills the recent-bill grid, then the day's figures through BindBrandStat.
            BindBrands();

            if (GBL_IsConntectServer)
            {
                slblAccountID.Text = "服务号：" + GBL_SoftAccount.ID;
                slblShopName.Text = "当前店名：" + GBL_SoftAccount.ShopName + "【" + GBL_SoftAccount.GroupLevelName + "】";
                slblOperatorName.Text = "操作员：" + GBL_OperatorName;
                slblSms.Text = "短信平台：脱机";
                slblReport.Text = "通信报告：联机";
                // Stops a second set of threads from starting when FlashBillMode reruns Load. The
                // flag is set before any thread is started.
                if (!IsWorkerThreadsStarted)
                {
                    IsWorkerThreadsStarted = true;
                    //数据上传线程
                    System.Threading.Thread UploadThread = new System.Threading.Thread(this.DataTransferThread);
                    // Background threads do not keep the process alive, so these endless loops end
                    // when the application ends.
                    UploadThread.IsBackground = true;
                    UploadThread.Start();
                    //数据下载线程
                    System.Threading.Thread DownloadThread = new System.Threading.Thread(this.DataTransDownThread);
                    DownloadThread.IsBackground = true;
                    DownloadThread.Start();
                    //账户信息检测
                    System.Threading.Thread QueryAccountInfoThread = new System.Threading.Thread(this.QueryAccountInfo);
                    QueryAccountInfoThread.IsBackground = true;
                    // QueryAccountInfo receives this account object as its parameter and sends
                    // that same object on every query, even after GBL_SoftAccount is replaced.
                    QueryAccountInfoThread.Start(GBL_SoftAccount);
                    //短信账户的检测
                    System.Threading.Thread SmsAccountCheckThread = new System.Threading.Thread(this.SmsAccountCheck);
                    SmsAccountCheckThread.IsBackground = true;
                    SmsAccountCheckThread.Start();
                    //上行清理
                    System.Threading.Thread ClearWaitTransferThread = new System.Threading.Thread(this.ClearWaitTransferThread);
                    ClearWaitTransferThread.IsBackground = true;
                    ClearWaitTransferThread.Start();
                }
            }
            else
            {
                // Offline mode starts no worker threads, so these labels stay as written here.
                slblAccountID.Text = "服务号：" + GBL_SoftAccount.ID;
                slblShopName.Text = "当前店名：" + GBL_SoftAccount.ShopName + "【脱机】";
                slblOperatorName.Text = "操作员：" + GBL_OperatorName;
                slblSms.Text = "短信平台：脱机";
                slblReport.Text = "通信报告：脱机";
            }
            //公告栏
            wbNotice.Navigate(DataProcess.BaseProcess.ServerURL.Replace("Process.ashx", "Notice.aspx") +
                "?acc=" + GBL_SoftAccount.ID.ToString() +
                "&grp=" + GBL_SoftAccount.GroupID.ToString() +
                "&ver=" + DataProcess.Config.GetVersion());

            //检查库存预警
            DataProcess.ProductBalance pb = new DataProcess.ProductBalance();
            // Empty filters are passed when counting stock alert items. With a count of 3, the
            // notice text reads 仓库中有【3】条商品库存不足. The click handler routes this notice by its title
            // and does not read its data.
            long i = pb.CountAlertItem("", "");
            if (i > 0)
            {
                ControlLibs.NotifyEx.NotifyWindow nw = new ControlLibs.NotifyEx.NotifyWindow(new object(), "库存警报", "仓库中有【" + i.ToString() + "】条商品库存不足");
                nw.TitleClicked += new EventHandler(NotifyWindowClick);
                nw.TextClicked += new EventHandler(NotifyWindowClick);
                nw.SetDimensions(200, 100);
                nw.Notify();
            }
        }
        /// <summary>
        /// 清理等待上报的线程
        /// </summary>
        private void ClearWaitTransferThread()
        {
            // Starts 500 ms after Load, ahead of the other loops. After that it calls ResetJobs
            // each time it wins the turn.
            System.Threading.Thread.Sleep(500);
            while (true)
            {
                if (!IsNeedStartFullDown)
                {
                    if (TryClaimThreadWorking())
                    {
                        DataProcess.TransferJobs tj = new DataProcess.TransferJobs();
                        tj.ResetJobs();
                        // The turn is released before the 10 s pause, so the other loops can work
                        // during it.
                        IsThreadWorking = false;
                        System.Threading.Thread.Sleep(10000);
                    }
                }
            }
        }
        /// <summary>
        /// 数据下行线程
        /// </summary>
        private void DataTransDownThread()
        {
            // Starts 2 s after Load, later than the other loops.
            System.Threading.Thread.Sleep(2000);
            while (true)
            {
                // The flag is tested before claiming, so while a full download is pending this
                // loop never takes the turn and only polls every second.
                if (!IsNeedStartFullDown && TryClaimThreadWorking())
                {
                    UpdateConnectReport("查询下行数据");
                    PublicEntity.PublicDataInfo pdi=new PublicEntity.PublicDataInfo();
                    pdi.AccountObj=GBL_SoftAccount;
                    // DownInfo asks the server for pending download jobs. A successful reply
                    // carries them as a TransDownJobsInfo array in Obj.
                    pdi.Action="DownInfo";
                    pdi.Obj="";
                    pdi.Query="";
                    pdi.Time=DateTime.Now;
                    DataProcess.HttpWebRequestUtils hwru=new DataProcess.HttpWebRequestUtils();
                    PublicEntity.PublicMessageInfo pmi=hwru.SentData(pdi);
                    if (pmi.IsSuccess)
                    {
                        PublicEntity.TransDownJobsInfo[] tdjis=(PublicEntity.TransDownJobsInfo[])pmi.Obj;
                        if(tdjis.Length>0)
                        {
                            DataProcess.TransDownJobs tdj = new DataProcess.TransDownJobs();
                            // The jobs are applied through TransDownJobs.Execute, and the returned
                            // strings are sent back to the server as DownInfoBack.
                            string[] Values=tdj.Execute(tdjis);
                            //返回结果通讯
                            PublicEntity.PublicDataInfo pdi2 = new PublicEntity.PublicDataInfo();
                            pdi2.AccountObj = GBL_SoftAccount;
                            pdi2.Action = "DownInfoBack";
                            pdi2.Obj = Values;
                            pdi2.Query = "";
                            pdi2.Time = DateTime.Now;
                            PublicEntity.PublicMessageInfo pmi2=hwru.SentData(pdi2);
                            if (pmi2.IsSuccess)
                            {
                                //通讯成功以后自己删除
                                string[] IDs=(string[])pmi2.Obj;
                                // Only the IDs returned in the DownInfoBack reply are deleted
                                // locally, all in one transaction. Jobs the server did not return
                                // stay in the local store.
                                DataProcess.BaseProcess.StartTrans();
                                for (int i = 0; i < IDs.Length; i++)
                                {
                                    tdj.Delete(FuncUtility.Utils.GetLong(IDs[i]));
                                }
                                DataProcess.BaseProcess.CommitTrans();
                            }
                            UpdateConnectReport("下行数据成功");
                            IsThreadWorking = false;
                            // After a batch the loop pauses only 1 s, so it returns quickly while
                            // the server still has jobs. An empty queue waits 10 s.
                            System.Threading.Thread.Sleep(1000);
                        }
                        else
                        {
                            UpdateConnectReport("暂无下行数据");
                            IsThreadWorking = false;
                            System.Threading.Thread.Sleep(10000);
                        }
                    }
                    else
                    {
                        // A failed request shows the same status text as an empty queue and waits
                        // the same 10 s.
                        UpdateConnectReport("暂无下行数据");
                        IsThreadWorking = false;
                        System.Threading.Thread.Sleep(10000);
                    }
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }
        /// <summary>
        /// 数据传输线程
        /// </summary>
        private void DataTransferThread()
        {
            // Starts 1 s after Load.
            System.Threading.Thread.Sleep(1000);
            while (true)
            {
                if (!IsNeedStartFullDown && TryClaimThreadWorking())
                {
                    UpdateConnectReport("查询上行数据"); 
                    DataProcess.TransferJobs tj = new DataProcess.TransferJobs();
                    // Jobs waiting for upload come from the local TransferJobs store. An empty
                    // batch releases the turn and waits 10 s.
                    PublicEntity.TransferJobsInfo[] tjis=tj.GetNextJobs();
                    if (tjis.Length > 0)
                    {
                        //预备发送
                        DataProcess.BaseProcess.StartTrans();
                        // Every job in the batch is marked by SetPrepare and committed before the
                        // request is sent, so the marks are stored even if the send fails.
                        for (int i = 0; i < tjis.Length; i++)
                        {
                            tj.SetPrepare(tjis[i].GID);
                        }
                        DataProcess.BaseProcess.CommitTrans();
                        PublicEntity.PublicDataInfo pdi = new PublicEntity.PublicDataInfo();
                        pdi.AccountObj = GBL_SoftAccount;
                        pdi.Action = "UploadInfo";
                        pdi.Obj = tjis;
                        pdi.Query = "";
                        pdi.Time = DateTime.Now;

                        DataProcess.HttpWebRequestUtils hwru = new DataProcess.HttpWebRequestUtils();
                        PublicEntity.PublicMessageInfo pmi = hwru.SentData(pdi);
                        // On failure no job is marked as success or failed. The batch keeps the
                        // state SetPrepare gave it, and the server's Title is shown.
                        if (pmi.IsSuccess)
                        {
                            string[] Values = (string[])pmi.Obj;
                            DataProcess.BaseProcess.StartTrans();
                            for(int i=0;i<Values.Length;i++)
                            {
                                // Each reply value is split on ':' into a job ID and a result
                                // code. For example, "42:1" calls SetSuccess(42), while "42:0", or
                                // any code other than 1, calls SetFailed(42). All the updates
                                // commit together.
                                string[] Result = Values[i].Split(new char[] { ':' });
                                long ID = FuncUtility.Utils.GetLong(Result[0]);
                                int R= FuncUtility.Utils.GetInt(Result[1]);
                                if (R == 1)
                                {
                                    tj.SetSuccess(ID);
                                }
                                else
                                {
                                    tj.SetFailed(ID);
                                }
                            }
                            DataProcess.BaseProcess.CommitTrans();
                            UpdateConnectReport("上行数据成功");
                        }
                        else
                        {
                            UpdateConnectReport("上行数据失败，原因：" + pmi.Title);
                        }
                        // The turn is released before the 1 s pause in both the success and
                        // failure cases.
                        IsThreadWorking = false;
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        UpdateConnectReport("暂无上行数据");
                        IsThreadWorking = false;
                        System.Threading.Thread.Sleep(10000);
                    }
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }
        /// <summary>
        /// 短信账户同步线程
        /// </summary>
        private void SmsAccountCheck()
        {
            // Starts 1 s after Load and repeats every 60 s once it has had a turn.
            System.Threading.Thread.Sleep(1000);
            while (true)
            {
                if (!IsNeedStartFullDown && TryClaimThreadWorking())
                {
                    DataProcess.SmsAccount sa = new DataProcess.SmsAccount();
                    Entity.SmsAccountInfo sai = sa.GetItem();
                    // A local SMS account with no name counts as not configured. The globals are
                    // cleared and the label shows 脱机 without contacting the server.
                    if (sai.AccountName != null && sai.AccountName != "")
                    {
                        UpdateSmsReport("查询短信账户信息");
                        PublicEntity.PublicSmsAccountInfo psai = new PublicEntity.PublicSmsAccountInfo();
                        psai.AccountName = sai.AccountName;
                        psai.AccountPass = sai.AccountPass;

                        PublicEntity.PublicDataInfo pdi = new PublicEntity.PublicDataInfo();
                        pdi.AccountObj = GBL_SoftAccount;
                        pdi.Action = "SmsAccountCheck";
                        pdi.Obj = psai;
                        pdi.Query = "";
                        pdi.Time = DateTime.Now;
                        DataProcess.HttpWebRequestUtils hwru = new DataProcess.HttpWebRequestUtils();
                        PublicEntity.PublicMessageInfo pmi = hwru.SentData(pdi);
                        if (pmi.IsSuccess)
                        {
                            // A successful check replaces GBL_SmsAccount with the server's copy
                            // and sets GBL_IsSmsConnected, which SendSms reads before each send. A
                            // failed check clears both, so the sender stops sending until a later
                            // check succeeds.
                            GBL_SmsAccount = (PublicEntity.PublicSmsAccountInfo)pmi.Obj;
                            GBL_IsSmsConnected = true;
                            UpdateSmsReport("联机");
                            // The sender is started only while IsSmsThreadWorking is false.
                            if (!IsSmsThreadWorking)
                            {
                                //启动发送线程
                                System.Threading.Thread SendSmSThread = new System.Threading.Thread(this.SendSms);
                                SendSmSThread.IsBackground = true;
                                SendSmSThread.Start();
                            }
                        }
                        else
                        {
                            GBL_SmsAccount = null;
                            GBL_IsSmsConnected = false;
                            UpdateSmsReport(pmi.Title);
                        }
                    }
                    else
                    {
                        UpdateSmsReport("脱机");
                        GBL_SmsAccount = null;
                        GBL_IsSmsConnected = false;
                    }
                    IsThreadWorking = false;
                    // The 60 s pause is taken after releasing the turn, so the other loops keep
                    // running in between.
                    System.Threading.Thread.Sleep(60000);
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }
        /// <summary>
        /// 循环发送短信的线程
        /// </summary>
        private void SendSms()
        {
            // Marks the sender as running before anything else, so SmsAccountCheck does not start
            // another sender.
            IsSmsThreadWorking = true;
            System.Threading.Thread.Sleep(1000);

            while (true)
            {
                if (!IsNeedStartFullDown)
                {
                    if (TryClaimThreadWorking())
                    {
                        // The pauses below are taken after the flag is cleared, so the other
                        // loops get their turn while this one waits.
                        int Wait = 0;
                        // While the SMS account is not connected, each turn only waits 10 s.
                        if (GBL_IsSmsConnected)
                        {
                            DataProcess.SmsContent sc = new DataProcess.SmsContent();
                            Entity.SmsContentInfo sci = sc.GetNextItem();
                            // A message with no GID means the queue is empty.
                            if (sci.GID != null && sci.GID != "")
                            {
                                // Status 1 claims the message before sending. After the send it
                                // becomes 2 on success or goes back to 0 on failure, so a failed
                                // message can be picked again. If the claim itself fails, Wait
                                // stays 0 and the loop tries again at once.
                                if (sc.SetStatus(sci.GID, 1))
                                {
                                    PublicEntity.PublicSmsContentInfo psci = new PublicEntity.PublicSmsContentInfo();
                                    psci.Account = GBL_SmsAccount;
                                    psci.AccountID = GBL_SmsAccount.ID;
                                    psci.SendType = sci.SendType;
                                    psci.SmsContent = sci.SmsContent;
                                    psci.TargetNumber = sci.TargetNumber;

                                    PublicEntity.PublicDataInfo pdi = new PublicEntity.PublicDataInfo();
                                    pdi.AccountObj = GBL_SoftAccount;
                                    pdi.Action = "SmsSend";
                                    pdi.Obj = psci;
                                    pdi.Query = "";
                                    pdi.Time = DateTime.Now;

                                    DataProcess.HttpWebRequestUtils hwru = new DataProcess.HttpWebRequestUtils();
                                    PublicEntity.PublicMessageInfo pmi = hwru.SentData(pdi);
                                    if (pmi.IsSuccess)
                                    {
                                        sc.SetStatus(sci.GID, 2);
                                        UpdateSmsReport("发送短信至【" + psci.TargetNumber + "】成功");
                                        // After a successful send the next message follows in 500
                                        // ms, so a full queue drains at most about two per second.
                                        // A failure backs off for 10 s.
                                        Wait = 500;
                                    }
                                    else
                                    {
                                        sc.SetStatus(sci.GID, 0);
                                        UpdateSmsReport("发送短信失败，原因：" + pmi.Title);
                                        Wait = 10000;
                                    }
                                }
                                else
                                {
                                    UpdateSmsReport("短信状态变更异常");
                                }
                            }
                            else
                            {
                                UpdateSmsReport("暂无短信");
                                Wait = 10000;
                            }
                        }
                        else
                        {
                            Wait = 10000;
                        }
                        IsThreadWorking = false;
                        System.Threading.Thread.Sleep(Wait);
                    }
                }
            }
        }
        /// <summary>
        /// 账户信息监测
        /// </summary>
        private void QueryAccountInfo(object obj)
        {
            // Starts 1 s after Load and repeats every 30 s once it has had a turn.
            System.Threading.Thread.Sleep(1000);
            while (true)
            {
                if (!IsNeedStartFullDown && TryClaimThreadWorking())
                {
                    UpdateConnectReport("开始查询账户信息...");
                    // obj is the account passed to Thread.Start in Load. The same instance is sent
                    // as both AccountObj and Obj on every query.
                    PublicEntity.SoftAccountInfo sai = (PublicEntity.SoftAccountInfo)obj;

                    PublicEntity.PublicDataInfo pdi = new PublicEntity.PublicDataInfo();
                    pdi.AccountObj = sai;
                    pdi.Action = "QueryAccountInfo";
                    pdi.Obj = sai;
                    pdi.Query = "";
                    pdi.Time = DateTime.Now;
                    DataProcess.HttpWebRequestUtils hwru = new DataProcess.HttpWebRequestUtils();
                    PublicEntity.PublicMessageInfo pmi = hwru.SentData(pdi);
                    if (pmi.IsSuccess)
                    {
                        UpdateConnectReport("联机");
                        // The reply is an array of accounts kept in GBL_Subbranch. The entry whose
                        // ID matches the current account replaces GBL_SoftAccount, which the
                        // upload, download and SMS requests send as their AccountObj.
                        GBL_Subbranch = (PublicEntity.SoftAccountInfo[])pmi.Obj;
                        for (int i = 0; i < GBL_Subbranch.Length; i++)
                        {
                            if (GBL_Subbranch[i].ID == GBL_SoftAccount.ID)
                            {
                                GBL_SoftAccount = GBL_Subbranch[i];
                            }
                        }
                        if (GBL_Subbranch.Length > 1)
                        {
                            // With more than one account, the count is written to Subbranch.dat;
                            // three accounts, for example, give the text 3. An existing file is
                            // left untouched even if the count changes. With one account or none,
                            // the file is removed.
                            if (!System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "Subbranch.dat")))
                            {
                                System.IO.FileStream fs = new System.IO.FileStream(System.IO.Path.Combine(Application.StartupPath, "Subbranch.dat"), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                                byte[] bytes = Encoding.UTF8.GetBytes(GBL_Subbranch.Length.ToString());
                                fs.Write(bytes, 0, bytes.Length);
                                fs.Close();
                                fs.Dispose();
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "Subbranch.dat")))
                            {
                                System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, "Subbranch.dat"));
                            }
                        }
                    }
                    else
                    {
                        // A failed query shows the server's Title as the connection status.
                        UpdateConnectReport(pmi.Title);
                    }
                    IsThreadWorking = false;
                    System.Threading.Thread.Sleep(30000);
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }
        /// <summary>
        /// 修改报表信息
        /// </summary>
        /// <param name="report"></param>
        private void UpdateConnectReport(string report)
        {
             // Worker loops call this off the UI thread. Invoke runs the same method on the UI
             // thread and blocks the caller until the label is set. The 通信状态： prefix replaces the
             // 通信报告： text that Load writes.
             if (this.InvokeRequired)
            {
                UpdateConnectReportCallBack dc = new UpdateConnectReportCallBack(UpdateConnectReport);
                this.Invoke(dc, new object[] { report });
            }
            else
            {
                slblReport.Text = "通信状态：" + report;
            }
        }
        /// <summary>
        /// Matches UpdateConnectReport's signature so the method can be passed to Invoke.
        /// </summary>
        private delegate void UpdateConnectReportCallBack(string report);
        /// <summary>
        /// 修改短信报表信息
        /// </summary>
        /// <param name="report"></param>
        private void UpdateSmsReport(string report)
        {
            // Same marshalling as UpdateConnectReport, for the SMS label that SmsAccountCheck and
            // SendSms update.
            if (this.InvokeRequired)
            {
                UpdateSmsReportCallBack dc = new UpdateSmsReportCallBack(UpdateSmsReport);
                this.Invoke(dc, new object[] { report });
            }
            else
            {
                slblSms.Text = "短信平台：" + report;
            }
        }
        private delegate void UpdateSmsReportCallBack(string report);
        /// <summary>
        /// 未捕获异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs args)
        {
            // Handles exceptions raised on the UI thread. It shows FrmSystemError with the account
            // ID, then calls Application.Exit. Anything thrown while doing so, for instance while
            // GBL_SoftAccount is still null during construction, is swallowed.
            try
            {
                Exception ex = args.Exception;
                FrmSystemError fse = new FrmSystemError(ex, GBL_SoftAccount.ID);
                fse.ShowDialog();
                Application.Exit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void UnhandledExceptionFunction(object sender, UnhandledExceptionEventArgs args)
        {
            // Handles exceptions that reach the AppDomain from any thread, including the worker
            // loops. A failed cast or dialog error is swallowed like in OnThreadException.
            try
            {
                Exception ex = (Exception)args.ExceptionObject;
                FrmSystemError fse = new FrmSystemError(ex, GBL_SoftAccount.ID);
                fse.ShowDialog();
                Application.Exit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDeskTop_FormClosing(object sender, FormClosingEventArgs e)
        {
            //不允许关闭主窗口
            e.Cancel = true;
        }
        /// <summary>
        /// 绑定统计
        /// </summary>
        private void BindBrandStat()
        {
            // Both figures come from BillMain for bills checked out today. The label texts are
            // swapped at runtime: lblStatCount reads 营业总额 and pairs with the amount in
            // lblBrandCount, while lblStatRest reads 开单总数 and pairs with the count in
            // lblBrandRest.
            DataProcess.BillMain bm = new DataProcess.BillMain();
            long TodayCheckedOutBillCount = bm.GetTodayCheckedOutBillCount();
            double TodayCheckedOutBillFee = bm.GetTodayCheckedOutBillFee();
            lblStatCount.Text = "营业总额：";
            lblStatRest.Text = "开单总数：";
            // Only the operator named admin sees the amount, formatted as currency with GBL_NFI;
            // others see 隐藏. The count is shown to everyone, so 12 bills give 12个.
            if (GBL_OperatorName == "admin")
            {
                lblBrandCount.Text = TodayCheckedOutBillFee.ToString("C", GBL_NFI);
            }
            else
            {
                lblBrandCount.Text ="隐藏";
            }
            lblBrandRest.Text = TodayCheckedOutBillCount.ToString() + "个";
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindBrands()
        {
            // Rows are cleared first, so each call shows exactly the latest GetLast result and
            // nothing left from the previous filter.
            dgvLastBill.Rows.Clear();
            string BillStatus = cboBillStatus.Text;
            string TopItem = cboTopItem.Text;
            DataProcess.BillMain bm = new DataProcess.BillMain();
            // The filter and row count are passed as the combo display texts, such as 未结账单据 and
            // 最近50条, together with the account ID set in the constructor.
            Entity.BillMainInfo[] bis = bm.GetLast(BillStatus,TopItem, DataProcess.BaseProcess.SoftAccountID);
            for (int i = 0; i < bis.Length; i++)
            {
                // Values are positional and must follow the designer's column order: BillID,
                // MemberID, BillCode, ShouldPay, MemberName, InputTime, StatusName. The two IDs go
                // into hidden columns that the edit, delete and selection handlers read back by
                // name.
                dgvLastBill.Rows.Add(bis[i].GID, 
                    bis[i].MemberID,  
                    bis[i].BillCode,
                    bis[i].ShouldPay.ToString("C", GBL_NFI),
                    bis[i].MemberName,
                    bis[i].CreateTime, 
                    bis[i].StatusName);
            }
            // The day's figures are refreshed on every rebind, so they follow each new or deleted
            // bill.
            BindBrandStat();
        }
        /// <summary>
        /// 提醒窗口点击事件
        /// </summary>
        private void NotifyWindowClick(object sender, EventArgs e)
        {
            // Both title clicks and text clicks land here. The window's Title picks the action,
            // and NotifyData carries any payload.
            ControlLibs.NotifyEx.NotifyWindow nw = (ControlLibs.NotifyEx.NotifyWindow)sender;
            object obj = nw.NotifyData;
            string tittle = nw.Title;
            if (tittle == "会员晋级")
            {
                // For 会员晋级 the data is the array built in FrmDeskTop_KeyDown, with the upgrade
                // rule at index 0 and the member at index 1. The two places must keep this order.
                object[] objs = (object[])obj;
                Entity.MemberInfo mi = (Entity.MemberInfo)objs[1];
                Entity.PloyUpdateGradeInfo pugi = (Entity.PloyUpdateGradeInfo)objs[0];
                Member.FrmMemberUpgradeOP fmuo = new Member.FrmMemberUpgradeOP(mi, pugi);
                fmuo.ShowDialog(this);
            }
            else if (tittle == "会员生日")
            {

            }
            else if (tittle == "库存警报")
            {
                // The stock alert opens the balance-alert list modally; the notice's data is not
                // used.
                ProductDepot.FrmBalanceAlert fba = new ProductDepot.FrmBalanceAlert();
                fba.ShowDialog(this);
            }
        }
        /// <summary>
        /// 窗体快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDeskTop_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so the form sees these keys before the focused
            // control. For example, Enter pressed anywhere on the form runs the card lookup.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    string PushType = cboPushType.Text;
                    // The box is cleared right after reading, so each swipe starts from an empty
                    // box. An empty entry only moves focus back to the box.
                    string CardPush = FuncUtility.Utils.SafeString(txtCardPush.Text);
                    txtCardPush.Text = "";
                    if (CardPush == null || CardPush == "")
                    {
                        txtCardPush.Focus();
                        return;
                    }
                    else
                    {
                        DataProcess.Member m=new DataProcess.Member();
                        Entity.MemberInfo mi=null;
                        // 正常刷卡 looks the member up by GetHexCode of the swiped text, 会员卡号 by card
                        // number, and 手机号码 by mobile number.
                        if (PushType == "正常刷卡")
                        {
                            mi = m.GetItemByCardCode(FuncUtility.Utils.GetHexCode(CardPush));
                        }
                        else if (PushType == "会员卡号")
                        {
                            mi = m.GetItemByCardNumber(CardPush);
                        }
                        else if (PushType == "手机号码")
                        {
                            mi = m.GetItemByMobile(CardPush);
                        }
                        // A member with an empty name counts as not found: focus returns to the
                        // box and a message is shown.
                        if (mi.MemberName != null && mi.MemberName != "")
                        {
                            // Lost (挂失), cancelled (注销) and expired members are refused before any
                            // bill is opened. Expiry compares ExpireTime with the current local
                            // time.
                            if (mi.Status == "挂失")
                            {
                                DataProcess.BaseProcess.Msg("此会员已挂失，不允许开单");
                                return ;
                            }
                            if (mi.Status == "注销")
                            {
                                DataProcess.BaseProcess.Msg("此会员已注销，不允许开单");
                                return;
                            }
                            if (mi.ExpireTime < DateTime.Now)
                            {
                                DataProcess.BaseProcess.Msg("此会员已经于【" + mi.ExpireTime.ToString() + "】过期，不允许开单");
                                return;
                            }
                            DataProcess.BillMain bm = new DataProcess.BillMain();
                            // One open bill is looked up for the member. With no BillCode, a new
                            // bill is opened for the member; otherwise the existing bill is
                            // reopened by its GID. Either way, the grid is rebound after the modal
                            // dialog closes.
                            Entity.BillMainInfo bi = bm.GetMemberUnCheckOutItem(mi.GID);
                            //没有未结账业务单
                            if (bi.BillCode == null || bi.BillCode == "")
                            {
                                Entity.BrandInfo brand = new Entity.BrandInfo();
                                brand.BillID = "";
                                brand.GID = "";
                                Business.FrmBillingProductSale fb = new Business.FrmBillingProductSale(brand, mi.GID);
                                fb.ShowDialog(this);
                                BindBrands();
                            }
                            //有一个未结账业务单
                            else
                            {
                                Entity.BrandInfo brand = new Entity.BrandInfo();
                                brand.BillID = bi.GID;
                                brand.GID = "";
                                Business.FrmBillingProductSale fb = new Business.FrmBillingProductSale(brand, mi.GID);
                                fb.ShowDialog(this);
                                BindBrands();
                            }

                            //刷卡进来以后检查晋级
                            DataProcess.PloyUpdateGrade pug = new DataProcess.PloyUpdateGrade();
                            // The upgrade check runs after the bill dialog closes. A non-null rule
                            // raises a notice whose data array NotifyWindowClick unpacks.
                            Entity.PloyUpdateGradeInfo pugi = pug.IsMemberCanUpgrade(mi);
                            if (pugi != null)
                            {
                                object[] objs = new object[] { pugi, mi };
                                ControlLibs.NotifyEx.NotifyWindow nw = new ControlLibs.NotifyEx.NotifyWindow(objs, "会员晋级", "会员【" + mi.MemberName + "(" + mi.CardNumber + ")】可晋级");
                                nw.TitleClicked += new EventHandler(NotifyWindowClick);
                                nw.TextClicked += new EventHandler(NotifyWindowClick);
                                nw.SetDimensions(200, 100);
                                nw.Notify();
                            }
                        }
                        else
                        {
                            txtCardPush.Focus();
                            DataProcess.BaseProcess.Msg("检索不到会员");
                        }
                    }
                    break;
                case Keys.F1:
                    txtCardPush.Focus();
                    break;
                // Home opens the cash drawer through the configured printer.
                case Keys.Home:
                    //打开钱箱
                    OpenCashBox();
                    break;
                case Keys.F11:
                    // These hotkeys call the button handlers directly with null arguments, so they
                    // run whatever the buttons' Enabled state is.
                    btnModifyBill_Click(null, null);
                    break;
                case Keys.F12:
                    btnCreateBill_Click(null, null);
                    break;
                case Keys.Delete:
                    btnDeleteBill_Click(null, null);
                    break;
            }
        }
        /// <summary>
        /// 打开钱箱
        /// </summary>
        private void OpenCashBox()
        {
            // The drawer is opened through the printer named in the local config. With no printer
            // name, nothing happens.
            DataProcess.SoftConfig sc = new DataProcess.SoftConfig();
            Entity.SoftConfigInfo sci = sc.GetItem();
            if (sci.PrinterName != null && sci.PrinterName != "")
            {
                FuncUtility.CashDrawer.Open(sci.PrinterName);
            }
        }
        /// <summary>
        /// 新单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateBill_Click(object sender, EventArgs e)
        {
            // Empty GID, BillID and member ID ask FrmBillingProductSale for a fresh bill with no
            // member. The grid is rebound after the modal dialog closes.
            Entity.BrandInfo bii = new Entity.BrandInfo();
            bii.GID = "";
            bii.BillID = "";
            Business.FrmBillingProductSale fb = new Business.FrmBillingProductSale(bii, "");
            fb.ShowDialog(this);
            BindBrands();
        }
        /// <summary>
        /// 修改账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyBill_Click(object sender, EventArgs e)
        {
            // Reads the hidden BillID and MemberID cells of the selected row. With no selection or
            // an empty BillID nothing happens, and a missing MemberID becomes an empty string.
            object objBillID = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
            object objMemberID = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "MemberID");
            if (objBillID != null)
            {
                string BillID = objBillID.ToString();
                string MemberID = objMemberID == null ? "" : objMemberID.ToString();
                if (BillID != "")
                {
                    Entity.BrandInfo brand = new Entity.BrandInfo();
                    brand.GID = "";
                    brand.BillID = BillID;
                    Business.FrmBillingProductSale fb = new Business.FrmBillingProductSale(brand, MemberID);
                    fb.ShowDialog(this);
                    BindBrands();
                }
            }
        }
        /// <summary>
        /// 删除账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteBill_Click(object sender, EventArgs e)
        {
            object objBillID = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
            if (objBillID != null)
            {
                string BillID = objBillID.ToString();
                if (BillID != "")
                {
                    // Nothing is read or deleted until the user confirms.
                    if (DataProcess.BaseProcess.Confirm("确认删除业务单吗？"))
                    {
                        bool State = false;
                        DataProcess.BillMain bm = new DataProcess.BillMain();
                        Entity.BillMainInfo bmi= bm.GetItem(BillID);
                        // Checked-out bills (StatusEnum.CashIn) are refused before the transaction
                        // starts.
                        if (bmi.Status == (int)Business.StatusEnum.CashIn)
                        {
                            DataProcess.BaseProcess.Msg("已经结账业务单请在“营业单据”中撤销结账");
                            return;
                        }
                        DataProcess.BillItem bi = new DataProcess.BillItem();
                        DataProcess.BillProductSell bps = new DataProcess.BillProductSell();
                        DataProcess.BillProjectServer bpss = new DataProcess.BillProjectServer();
                        DataProcess.BaseProcess.StartTrans();
                        try
                        {
                            // The item, product-sale and project-service rows are deleted only
                            // when bm.Delete reports success. Any exception or a false result
                            // leaves State false, so the whole transaction is rolled back and the
                            // failure message is shown.
                            if (bm.Delete(BillID))
                            {
                                bi.DeleteByBillID(BillID);
                                bps.DeleteByBillID(BillID);
                                bpss.DeleteByBillID(BillID);
                                State = true;
                            }
                        }
                        catch
                        {
                        }
                        if (State)
                        {
                            DataProcess.BaseProcess.CommitTrans();
                            DataProcess.BaseProcess.Msg("撤销成功");
                        }
                        else
                        {
                            DataProcess.BaseProcess.RollBackTrans();
                            DataProcess.BaseProcess.Msg("撤销失败，可能业务单已经结账");
                        }
                        // The grid is rebound in both outcomes, so a bill deleted elsewhere also
                        // disappears.
                        BindBrands();
                    }
                }
            }
        }
        /// <summary>
        /// 当单据类型变更时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboBillStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each filter change reloads the grid using the new combo text.
            BindBrands();
        }
        /// <summary>
        /// 单据数量变更时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTopItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each row-count change reloads the grid with the new 最近N条 text.
            BindBrands();
        }
        /// <summary>
        /// 双击时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLastBill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click opens the selected bill the same way btnModifyBill_Click does, but only
            // while that button is enabled.
            if (btnModifyBill.Enabled)
            {
                object objBillID = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
                object objMemberID = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "MemberID");
                if (objBillID != null)
                {
                    string BillID = objBillID.ToString();
                    string MemberID = objMemberID == null ? "" : objMemberID.ToString();
                    if (BillID != "")
                    {
                        Entity.BrandInfo brand = new Entity.BrandInfo();
                        brand.GID = "";
                        brand.BillID = BillID;
                        Business.FrmBillingProductSale fb = new Business.FrmBillingProductSale(brand, MemberID);
                        fb.ShowDialog(this);
                        BindBrands();
                    }
                }
            }
        }
        private void ReloadBrandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebinds the recent-bill grid and the day's figures.
            BindBrands();
        }
        /// <summary>
        /// 重新加载单据分类
        /// </summary>
        public void FlashBillMode()
        {
            // Re-runs the whole load routine: the full-download check, the combo resets, the
            // notice page and the stock alert. Worker threads already running are not started
            // again.
            FrmDeskTop_Load(null, null);
        }

        /// <summary>
        /// Runs on every selection change, which BindBrands can also raise when it clears and
        /// refills rows.
        /// </summary>
        private void dgvLastBill_SelectionChanged(object sender, EventArgs e)
        {
            object objBillID = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
            object objMemberID = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "MemberID");
            if (objBillID != null)
            {
                string BillID = objBillID.ToString();
                string MemberID = objMemberID == null ? "" : objMemberID.ToString();
                // Delete is disabled only for the exact status text 已结账; any other status enables
                // it.
                string Status = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "StatusName");
                if (Status == "已结账")
                {
                    btnDeleteBill.Enabled = false;
                }
                else
                {
                    btnDeleteBill.Enabled = true;
                }
                DataProcess.BillItem bi = new DataProcess.BillItem();
                // The bill's items are loaded afresh on each selection. With no items, or no
                // selected row, the detail grid is emptied by clearing its columns.
                Entity.BillItemInfo[] bis = bi.GetList(BillID);
                if (bis.Length > 0)
                {
                    System.Data.DataSet ds = DataProcess.BaseProcess.GetDataSet(bis);
                    // Each entry joins a field name, a header text and a number with colons, such
                    // as ItemName, 项目名称 and 150. GID is also passed on its own.
                    string[] FillCol = new string[] { 
                            "GID:GID:100", "TypeName:类型:50", "ItemName:项目名称:150", "OrignFee:单价:50",
                            "UsageAmt:数量:50", "Discount:折扣率:60", "DeductFee:折后单价:60", "TotalFee:合计金额:60", "CreateTime:开单时间:100"
                        };
                    DataProcess.BaseProcess.FillDataGridViewNoSort(dgvDetails, "GID", FillCol, ds);
                }
                else
                {
                    dgvDetails.Columns.Clear();
                }
            }
            else
            {
                dgvDetails.Columns.Clear();
            }
        }

    }
}
