/*
 * Shows SMS records in a grid and lets the user search, edit, delete, export them to an Excel
 * file, or create a new message. Bind reads the date range, the two type combo boxes and the
 * keyword, turns the combo text into integer codes, asks DataProcess.SmsContent.Search for
 * matches, and fills the grid keyed by GID. Edit and delete take the GID of the selected row and
 * reload that record first, so a row that has since gone from storage is caught before acting.
 * After a change the grid is refreshed by calling Bind again. The Load handler is empty, so the
 * grid stays blank until the first search.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RetailShop.Sms
{
    /// <summary>
    /// 短信列表窗口
    /// </summary>
    public partial class FrmSmsList : ControlLibs.BaseForm
    {
        #region 构造函数

        public FrmSmsList()
        {
            InitializeComponent();

            // Starting both filters on 所有类型 makes Bind map them to -1 if the user searches without
            // choosing a type.
            cboSendType.Text = "所有类型";
            cboSmsType.Text = "所有类型";

            // The default search window runs from seven days ago up to the current moment.
            dtpStartTime.Value = DateTime.Now.AddDays(-7);
            dtpEndTime.Value = DateTime.Now;

            //
            // 是否启用短信猫
            //
            if (!ControlLibs.BaseForm.GBL_IsSmsConnected)
            {
                // New messages can only be created when the global SMS connection flag is set; the
                // button stays disabled otherwise.
                this.btnCreateSms.Enabled = false;
            }
        }

        #endregion

        //退出对话框时回收资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //窗口载入事件
        private void FrmSmsTemplateList_Load(object sender, EventArgs e)
        {

        }


        //绑定数据表
        private void Bind()
        {
            // -1 is the code for 所有类型, and it is also kept if the combo text matches none of the
            // cases below.
            int intType = -1;
            int intSendType = -1;
            switch (cboSmsType.Text)
            {
                case "所有类型":
                    intType = -1;
                    break;

                case "即时短信":
                    intType = 0;
                    break;

                case "计划短信":
                    intType = 1;
                    break;
            }

            switch (cboSendType.Text)
            {
                case "所有类型":
                    intSendType = -1;
                    break;

                case "提醒短信":
                    intSendType = 0;
                    break;

                case "群发短信":
                    intSendType = 1;
                    break;
            }

            //查询关键字
            string strKey= FuncUtility.Utils.SafeString(txtKey.Text);

            DataProcess.SmsContent process = new DataProcess.SmsContent();
            // Each column template entry below has three colon-separated parts: the field name,
            // the header text and a number. GID is passed as the key column that the edit and
            // delete handlers read back from the selected row.
            Entity.SmsContentInfo[] items = process.Search(dtpStartTime.Value, dtpEndTime.Value, intType, intSendType, strKey);

            //获取数据表
            DataSet ds = DataProcess.BaseProcess.GetDataSet(items);

            //列头模板
            string[] ColNames = new string[]
			{
				"GID:GID:80",
                "MemberName:会员名称:60",
				"TargetNumber:手机号码:80",
                "SmsTypeName:短信类型:80",
                "SendTypeName:发送类型:80",
                "SmsContent:短信内容:200",
                "StatusName:当前状态:80",
                "PlatSendTimeName:计划发送:100",
                "SentTimeName:发出时间:100",                
                "CreateTime:生成时间:100"
			};

            //绑定表格
            DataProcess.BaseProcess.FillDataGridViewNoSort(this.dgvSmsList, "GID", ColNames, ds, "SmsTypeName,SendTypeName,StatusName");
        }


        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        //检索
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Bind();
        }


        private void btnSmsModify_Click(object sender, EventArgs e)
        {
            //获取ID
            string SmsID = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(this.dgvSmsList);
            // A null or empty key means no row is selected, so nothing happens.
            if (SmsID == null || SmsID == "") { return; }

            DataProcess.SmsContent process = new DataProcess.SmsContent();
            Entity.SmsContentInfo entity = process.GetItem(SmsID);

            // An empty TargetNumber on the reloaded record is treated as the message no longer
            // existing.
            if (entity.TargetNumber != null && entity.TargetNumber != "")
            {
                FrmSmsOP frm = new FrmSmsOP(entity);
                // The list is refreshed only when the edit dialog returns OK.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    Bind();
                }
            }
            else
            {
                DataProcess.BaseProcess.Msg("短信已经不存在");
                Bind();
            }
        }


        private void btnSmsDelete_Click(object sender, EventArgs e)
        {
            //获取ID
            string SmsID = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(this.dgvSmsList);
            if (SmsID == null || SmsID == "") { return; }

            DataProcess.SmsContent process = new DataProcess.SmsContent();
            Entity.SmsContentInfo entity = process.GetItem(SmsID);

            if (entity.TargetNumber != null && entity.TargetNumber!="" )
            {
                // Status 1 and 2 are the states the message calls sending and sent; those records
                // are refused before any confirmation is shown.
                if (entity.Status == 1 || entity.Status ==2)
                {
                    DataProcess.BaseProcess.Msg("正在发送和已发送的短信不允许删除！");
                    return;
                }
                
                if (DataProcess.BaseProcess.Confirm("确认删除吗？"))
                {
                    // Delete reports success as a bool, and the grid is rebuilt whether it
                    // succeeded or failed.
                    if (process.Delete(SmsID))
                    {
                        DataProcess.BaseProcess.Msg("删除成功");
                    }
                    else
                    {
                        DataProcess.BaseProcess.Msg("删除失败，发生了系统错误！");
                    }
                    Bind();
                }
            }
            else
            {
                DataProcess.BaseProcess.Msg("短信已经不存在");
                Bind();
            }
        }


        private void btnSmsExport_Click(object sender, EventArgs e)
        {
            // The export writes the rows currently shown in the grid, not a fresh query, under the
            // title 短信列表.
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filename = this.sfdFile.FileName;
                if (DataProcess.BaseProcess.CreateExcelFileFromDataGrideView(dgvSmsList, "短信列表", filename))
                {
                    DataProcess.BaseProcess.Msg("导出成功");
                }
                else { DataProcess.BaseProcess.Msg("导出时发生错误"); }
            }
        }

        //创建短信
        private void btnCreateSms_Click(object sender, EventArgs e)
        {
            // The constructor without arguments opens the dialog for a new message rather than for
            // editing an existing one.
            FrmSmsOP frm = new FrmSmsOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                Bind();
            }
        }

    }
}
