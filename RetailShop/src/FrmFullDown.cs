/*
 * Resumes or starts a batch download of server records into the local database, with progress
 * shown in this dialog. On load it reads the last processed GID from DownRecord.dat next to the
 * executable, asks the server for a total count, and starts a background thread that fetches the
 * batches after that GID. Each batch runs in one transaction and is then saved as the new resume
 * point. Progress labels are updated on the UI thread. LastGID drives the whole flow: a negative
 * value means finished, and IsMissionOKCloseWin tells a finished close apart from a user close,
 * which asks first and exits the application.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.LabelEx;
using ControlLibs.ButtonEx;
using FuncUtility;
using DataProcess;
using PublicEntity;
using System.IO;

namespace RetailShop
{
    public partial class FrmFullDown : BaseForm
    {
        /// <summary>
        /// GID
        /// </summary>
        private long LastGID = 0;
        /// <summary>
        /// Total reported by the server's FullDownCount call, used as the denominator for progress
        /// and the finish estimate.
        /// </summary>
        private long TotalCount = 0;
        /// <summary>
        /// Rows applied in this session only; it starts at zero on every run, even when resuming.
        /// </summary>
        private long FinishCount = 0;
        /// <summary>
        /// Sum of per-batch milliseconds, each including the pause between batches, so speed
        /// reflects the real pace of the loop.
        /// </summary>
        private double ProcessTimeLen = 0;
        private DateTime ProcessStartTime = DateTime.Now;
        /// <summary>
        /// Set before every intended close so FrmFullDown_FormClosing skips its cancel prompt.
        /// </summary>
        private bool IsMissionOKCloseWin = false;

        /// <summary>
        /// 写文件锁
        /// </summary>
        private object LockHelper = new object();
       
        public FrmFullDown()
        {
            InitializeComponent();
        }

        private void FrmFullDown_Load(object sender, EventArgs e)
        {
            //读取进度
            string FilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "DownRecord.dat");
            if (File.Exists(FilePath))
            {
                System.IO.StreamReader rw = new StreamReader(FilePath, Encoding.UTF8);
                string str = rw.ReadToEnd();
                rw.Close();
                rw.Dispose();
                LastGID = Utils.GetLong(str);
            }
            else
            {
                LastGID = 0;
            }
           
            // A negative saved value is the "-1" written by MissionFinish, so the download is
            // already complete and the dialog returns OK without any request.
            if (LastGID < 0)
            {
                IsMissionOKCloseWin = true;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                lblFinishTime.Text = "初始化";
                //初始化总笔数
                PublicDataInfo recvDataInfo = new PublicDataInfo();
                recvDataInfo.AccountObj = GBL_SoftAccount;
                recvDataInfo.Action = "FullDownCount";
                recvDataInfo.Obj = "";
                recvDataInfo.Query = "";
                recvDataInfo.Time = DateTime.Now;

                HttpWebRequestUtils httpWebRequest = new HttpWebRequestUtils();
                PublicMessageInfo messageInfo = httpWebRequest.SentData(recvDataInfo);
                if (messageInfo.IsSuccess)
                {
                    // The unboxing cast needs Obj to hold a boxed long; any other numeric type
                    // would throw here.
                    TotalCount = (long)messageInfo.Obj;
                    if (TotalCount > 0)
                    {
                        ProcessStartTime = DateTime.Now;
                        lblProgress.Text = "0/" + TotalCount.ToString();

                        // Runs as a background thread so that Application.Exit from cancel or
                        // close does not wait for it.
                        System.Threading.Thread trd1 = new System.Threading.Thread(new System.Threading.ThreadStart(DownDataThread));
                        trd1.IsBackground = true;
                        trd1.Start();
                    }
                    else
                    {
                        // A count of zero or less means there is nothing to fetch, so no thread is
                        // started.
                        IsMissionOKCloseWin = true;
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    BaseProcess.Msg("网络连接失败，请检查您的网络状况！");
                    // Without a count there is no progress to show, so the application quits
                    // instead of continuing.
                    System.Windows.Forms.Application.Exit();
                }
            }
        }

        private void DownDataThread()
        {
            TransferJobs transJobs = new TransferJobs();
            int miniSec = 500;

            // The loop ends only when an empty batch sets LastGID to -1. A failed request leaves
            // LastGID unchanged, so the same batch is requested again after the pause.
            while (LastGID >= 0)
            {
                DateTime beginTime = DateTime.Now;
                DateTime endTime = DateTime.Now;

                #region 开始处理

                #region 读取数据
                PublicDataInfo recvDataInfo = new PublicDataInfo();
                recvDataInfo.AccountObj = GBL_SoftAccount;
                recvDataInfo.Action = "FullDownInfo";
                recvDataInfo.Obj = LastGID;
                recvDataInfo.Query = "";
                recvDataInfo.Time = DateTime.Now;

                HttpWebRequestUtils httpWebRequest = new HttpWebRequestUtils();
                PublicMessageInfo messageInfo = httpWebRequest.SentData(recvDataInfo);
                #endregion

                if (messageInfo.IsSuccess)
                {
                    TransferJobsInfo[] jobList = (TransferJobsInfo[])messageInfo.Obj;
                    if (jobList.Length <= 0)
                    {
                        LastGID = -1;
                    }
                    else
                    {
                        BaseProcess.StartTrans();
                        try
                        {
                        for (int ii = 0; ii < jobList.Length; ii++)
                        {
                            transJobs.Execute(jobList[ii]);
                        }
                        }
                        catch
                        {
                            // The batch is undone before the error goes on to the program's error
                            // report.
                            BaseProcess.RollBackTrans();
                            throw;
                        }
                        BaseProcess.CommitTrans();

                        FinishCount += jobList.Length;
                        // The next request continues after the GID of the last job in this batch.
                        LastGID = jobList[jobList.Length - 1].GID;
                        
                        //--结束
                        endTime = DateTime.Now;
                        TimeSpan ts = endTime - beginTime;
                        // Adds miniSec because the loop sleeps that long before the next batch.
                        // For example, a 300 ms batch counts as 800 ms.
                        double timeLen = ts.TotalMilliseconds + miniSec;
                        ProcessTimeLen += timeLen;

                        // Saved only after the commit, so a restart never skips rows that were not
                        // committed.
                        SaveProcess();
                        UpdateReport();
                    }
                }
                #endregion

                System.Threading.Thread.Sleep(miniSec);
            }

            IsMissionOKCloseWin = true;
            System.Threading.Thread.Sleep(1000);
            MissionFinish();
        }

        private void UpdateReport()
        {
            if (this.InvokeRequired)
            {
                //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                UpdateReportCallBack callback = UpdateReport;
                // Invoke is synchronous, so the worker waits until the labels have been updated.
                this.Invoke(callback);
            }
            else
            {
                if (TotalCount > 0 && ProcessTimeLen > 0)
                {
                    lblProgress.Text = FinishCount.ToString() + "/" + TotalCount.ToString();
                    // Worked example: 1000 rows over 2000 ms gives 0.5 rows/ms, shown as 500 per
                    // second. With TotalCount 5000, the estimated finish is ProcessStartTime plus
                    // 10000 ms.
                    double rowsPerMs = FinishCount / ProcessTimeLen;
                    if (rowsPerMs > 0)
                    {
                        lblFinishTime.Text = ProcessStartTime.AddMilliseconds(TotalCount / rowsPerMs).ToString();
                    }
                    lblSpeed.Text = Convert.ToInt64(rowsPerMs * 1000).ToString() + "条/秒";
                }
            }
        }

        private void SaveProcess()
        {
            lock (LockHelper)
            {
                try
                {
                    string FilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "DownRecord.dat");
                    if (File.Exists(FilePath))
                    {
                        // Deleting first matters because OpenOrCreate on an existing file
                        // overwrites only the leading bytes. Writing "99" over "12345" would leave
                        // "99345".
                        File.Delete(FilePath);
                    }

                    FileStream file = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    byte[] str = System.Text.Encoding.UTF8.GetBytes(LastGID.ToString());
                    file.Write(str, 0, str.Length);
                    file.Close();
                    file.Dispose();
                }
                catch
                {
                }
            }
        }

        delegate void UpdateReportCallBack();
        delegate void MissionFinishCallBack();
        private void MissionFinish()
        {
            if (this.InvokeRequired)
            {
                //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                MissionFinishCallBack callback = MissionFinish;
                // Invoked from the worker thread because setting DialogResult must happen on the
                // UI thread.
                this.Invoke(callback);
            }
            else
            {
                //任务完成
                string FilePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "DownRecord.dat");
                if (File.Exists(FilePath))
                {
                    File.Delete(FilePath);
                }

                FileStream file = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                // Storing "-1" makes the next load see the task as finished and close immediately.
                byte[] str = System.Text.Encoding.UTF8.GetBytes("-1");
                file.Write(str, 0, str.Length);
                file.Close();
                file.Dispose();

                BaseProcess.Msg("数据同步处理完成");
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Exiting keeps the saved GID in DownRecord.dat, so the next start resumes from the
            // last committed batch.
            if (BaseProcess.Confirm("确认取消吗，下次打开软件将会继续下载。"))
            {
                System.Windows.Forms.Application.Exit();
            }

        }

        private void FrmFullDown_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes caused by setting DialogResult after completion pass through silently. Any
            // other close asks for confirmation, and declining keeps the form open.
            if (!IsMissionOKCloseWin)
            {
                if (BaseProcess.Confirm("确认取消吗，下次打开软件将会继续下载。"))
                {
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

    }
}
