/*
 * Shows an unhandled exception, with its message in red and a detail text that can be copied to
 * the clipboard; the close button returns OK.
 */
using System;
using System.Windows.Forms;

namespace RetailShop
{
    /// <summary>
    /// 系统错误报告窗口：显示未捕获异常的信息，关闭后程序退出
    /// </summary>
    public partial class FrmSystemError : ControlLibs.BaseForm
    {
        public FrmSystemError(Exception ex, long AccountID)
        {
            InitializeComponent();
            lblMessage.Text = ex.Message;
            // Detail text is the store number, the current time, a blank line, then the full
            // exception text.
            txtDetail.Text = "店铺编号：" + AccountID.ToString() + "\r\n"
                + "发生时间：" + DateTime.Now.ToString() + "\r\n\r\n"
                + ex.ToString();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtDetail.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
