/*
 * Shows a small modal window while a background thread asks the server to lock a member's
 * business, then closes itself. When the client is connected, the worker posts the member GID,
 * account ID, action "1" and an MD5 signature, maps the text reply to a code in BizLockResult, and
 * closes the form through the UI thread. Callers read BizResult after ShowDialog returns.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace RetailShop.CommForms
{
    public partial class FrmBizLock : ControlLibs.BaseForm
    {
        private Entity.MemberInfo mi;
        private int BizLockResult;//1表示申请成功；2表示业务不允许；3表示已经锁定；0表示连接失败
        public FrmBizLock(Entity.MemberInfo _mi)
        {
            InitializeComponent();
            mi = _mi;
        }
        private delegate void CloseWindowsCallBack();
        /// <summary>
        /// 业务锁进程执行后返回结果
        /// </summary>
        public int BizResult
        {
            get { return BizLockResult; }
        }

        private void FrmBizLock_Load(object sender, EventArgs e)
        {
            UpdateReport("正在为会员【" + mi.MemberName + "】应用业务锁");
            // The network call runs off the UI thread so the form can paint its message;
            // IsBackground keeps the thread from holding the process open on exit.
            Thread D = new Thread(new ThreadStart(Execute));
            D.IsBackground = true;
            D.Start();

        }
        private void Execute()
        {
            if (ControlLibs.BaseForm.GBL_IsConntectServer)//联网处理
            {
                string mni = mi.GID;
                // The signature covers the member GID, account ID, action "1" and the session
                // code, joined with no separators; the session code goes into the hash but not
                // into the posted parameters.
                string sg = FuncUtility.Utils.MD5(mni + GBL_SoftAccount.ID.ToString() + "1" + GBL_SoftAccount.SessionCode);//生成签名
                string para = "mid=" + mi.GID + "&aid=" + GBL_SoftAccount.ID + "&act=1&sign=" + sg;
                byte[] byteArray = Encoding.UTF8.GetBytes(para);
                DataProcess.HttpBizLock bllHitBizLock = new DataProcess.HttpBizLock();
                string ret = bllHitBizLock.SendBizLock(byteArray);
                // Only the exact replies "yes", "no" and "locked" map to 1, 2 and 3; any other
                // reply, including an empty one, falls through to 0.
                switch (ret)
                {
                    case "yes":
                        BizLockResult = 1;
                        break;
                    case "no":
                        BizLockResult = 2;
                        break;
                    case "locked":
                        BizLockResult = 3;
                        break;
                    default:
                        BizLockResult = 0;
                        break;
                }
                CloseWindows();
            }
            else//单机
            {
                // Offline, BizLockResult keeps its default of 0, so callers see the same code as a
                // connection failure.
                CloseWindows();
            }

        }
        private void CloseWindows()
        {
            // Execute calls this from the worker thread, so it re-invokes itself on the UI thread
            // before setting DialogResult, which closes the modal form.
            if (this.InvokeRequired)
            {
                CloseWindowsCallBack d = new CloseWindowsCallBack(CloseWindows);
                this.Invoke(d);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        private delegate void UpdateReportCallBack(string report);
        private void UpdateReport(string report)
        {
            if (lblReport.InvokeRequired)
            {
                UpdateReportCallBack d = new UpdateReportCallBack(UpdateReport);
                this.Invoke(d, new object[] { report });
            }
            else
            {
                lblReport.Text = report;
            }
        }
    }
}
