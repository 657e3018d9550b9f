using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibs.PanelReport
{
    /// <summary>
    /// Design-time dialog for PanelReporter.FormatFile: picks the report format file.
    /// </summary>
    internal class FileSelecter : Form
    {
        private TextBox txtFile = new TextBox();
        private Button btnBrowse = new Button();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public FileSelecter()
        {
            this.Text = "选择格式文件";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(360, 70);
            txtFile.SetBounds(10, 10, 260, 20);
            btnBrowse.SetBounds(276, 8, 74, 23);
            btnBrowse.Text = "浏览...";
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            btnOK.SetBounds(196, 38, 74, 23);
            btnOK.Text = "确定";
            // Clicking OK or Cancel closes the dialog with that result; Enter and Esc map to them
            // through AcceptButton and CancelButton.
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(276, 38, 74, 23);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { txtFile, btnBrowse, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// 选中的格式文件路径
        /// </summary>
        public string Value
        {
            // This is whatever the box holds, typed or browsed, even after Cancel, so the caller
            // must check the dialog result.
            get { return txtFile.Text; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // XML format files are offered first, with all files as a fallback.
                dlg.Filter = "格式文件(*.xml)|*.xml|所有文件(*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dlg.FileName;
                }
            }
        }
    }
}
