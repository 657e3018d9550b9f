/*
 * Shows a small modal dialog that asks the server to release a member's business lock. On load it
 * shows the member's name and starts a background thread that signs and posts the unlock request.
 * The thread maps the reply to a result code and closes the dialog through the UI thread. Callers
 * read BizResult after ShowDialog, or use ReleaseAfterRollBack.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace RetailShop.CommForms
{
    public partial class FrmBizUnlock : ControlLibs.BaseForm
    {
        /// <summary>
        /// Member whose GID and name drive the request and the status text. The constructor sets it
        /// once, and both the UI and worker threads read it.
        /// </summary>
        private Entity.MemberInfo mi;
        //0.失败 1.成功解除 2.会员正常，未锁定
        private int BizLockResult = 0;
        public FrmBizUnlock(Entity.MemberInfo _mi)
        {
            InitializeComponent();
            mi = _mi;
        }

        /// <summary>
        /// 0.失败 1.成功解除 2.会员未锁定
        /// </summary>
        public int BizResult
        {
            get { return BizLockResult; }
        }

        /// <summary>
        /// Releases a member's lock after the job that took it was rolled back. The lock is only
        /// taken for a named member on a chain client, so nothing is done otherwise.
        /// </summary>
        public static void ReleaseAfterRollBack(IWin32Window owner, Entity.MemberInfo mi)
        {
            if (mi != null && !string.IsNullOrEmpty(mi.MemberName) && !DataProcess.BaseProcess.IsSingleClient)
            {
                new FrmBizUnlock(mi).ShowDialog(owner);
            }
        }

        private void FrmBizUnlock_Load(object sender, EventArgs e)
        {
            UpdateReport("正在为会员【" + mi.MemberName + "】解除业务锁");
            // The request runs off the UI thread so the dialog can paint its status. IsBackground
            // keeps the thread from holding the process open if the application exits mid-request.
            Thread t = new Thread(Execute);
            t.IsBackground = true;
            t.Start();
        }

        private void Execute()
        {
            if (GBL_IsConntectServer)
            {
                //生成请求内容
                string MID, SIGN, DATA;
                byte[] arrayBuffer;
                MID = mi.GID;
                // The signed text joins member GID, account ID, the action digit "0" that matches
                // act=0 below, and the session code, with no separators. The session code goes
                // into the hash but not into the posted data.
                string tmp = MID + GBL_SoftAccount.ID.ToString() + "0" + GBL_SoftAccount.SessionCode;

                SIGN = FuncUtility.Utils.MD5(tmp);
                DATA = "mid=" + mi.GID + "&aid=" + GBL_SoftAccount.ID + "&act=0&sign=" + SIGN;

                //请求字节
                arrayBuffer = System.Text.Encoding.UTF8.GetBytes(DATA);

                DataProcess.HttpBizLock http = new DataProcess.HttpBizLock();
                string result = http.SendBizLock(arrayBuffer);
                // Only the exact replies "yes" and "no" count; any other text, including an empty
                // reply, leaves the result at 0.
                switch (result)
                {
                    case "yes":
                        BizLockResult = 1;
                        break;
                    case "no":
                        BizLockResult = 2;
                        break;
                    default:
                        BizLockResult = 0;
                        break;
                }
                CloseWindows();
            }
            else
            {
                // With no server connection no request is sent and BizResult stays 0.
                CloseWindows();
            }
        }

        delegate void CloseWindowsCallBack();
        private void CloseWindows()
        {
            if (this.InvokeRequired)
            {
                CloseWindowsCallBack callback = new CloseWindowsCallBack(CloseWindows);
                // Invoke blocks the worker until the UI thread has run this. Setting DialogResult
                // on a modal form closes it, so ShowDialog returns only after BizLockResult has
                // been written.
                this.Invoke(callback);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        delegate void UpdateReportCallBack(string report);
        private void UpdateReport(string report)
        {
            if (this.InvokeRequired)
            {
                UpdateReportCallBack callback = new UpdateReportCallBack(UpdateReport);
                this.Invoke(callback, new object[] { report });
            }
            else
            {
                lblReport.Text = report;
            }
        }
    }
}
