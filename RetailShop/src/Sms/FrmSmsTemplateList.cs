/*
 * Lists the SMS templates in a grid and lets the user add, edit, delete and enable or disable
 * them. Each button handler reads the selected row's key from the grid, calls the matching
 * SmsTemplate method, and then runs Bind, which reloads the whole list from SmsTemplate.GetList.
 * The enabled state is never fetched on its own: the toggle button reads the displayed text of the
 * EnabledName column, where "启用" means enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;

namespace RetailShop.Sms
{
    /// <summary>
    /// 短信模板列表
    /// </summary>
    public partial class FrmSmsTemplateList : ControlLibs.BaseForm
    {
        public FrmSmsTemplateList()
        {
            InitializeComponent();
        }

        private void FrmSmsTemplateList_Load(object sender, EventArgs e)
        {
            Bind();
        }

        //绑定模板列表
        private void Bind()
        {
            SmsTemplate process = new SmsTemplate();
            SmsTemplateInfo[] items = process.GetList();
            DataSet ds = BaseProcess.GetDataSet(items);
            // Each entry is a colon-separated spec for FillDataGridView: a column name from the
            // data set, a caption, and a number.
            string[] ColNames = new string[]
            {
                "GID:GID:80",
                "TypeName:模板类型:100",
                "ProjectTypeName:项目类型:80",
                "DelayAmt:推迟天数:60",
                "TempContent:模板内容:300",
                "EnabledName:状态:60"
            };
            // GID is passed as the key column, and the handlers below read the selected row's key
            // back from this grid.
            BaseProcess.FillDataGridView(this.dgvTemplateList, "GID", ColNames, ds, "TypeName,EnabledName");
        }

        private void dgvTemplateList_SelectionChanged(object sender, EventArgs e)
        {
            // Indexing Cells by a column name the grid lacks throws, so the Contains check guards
            // the lookup while EnabledName is absent.
            if (dgvTemplateList.CurrentRow != null && dgvTemplateList.Columns.Contains("EnabledName"))
            {
                // An enabled row offers "停用模板" (disable); any other text, such as the disabled
                // label, offers "启用模板" (enable).
                if (dgvTemplateList.CurrentRow.Cells["EnabledName"].Value.ToString() == "启用")
                    btnSwitch.Text = "停用模板";
                else
                    btnSwitch.Text = "启用模板";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmSmsTemplateOP frm = new FrmSmsTemplateOP();
            // The list is reloaded only on OK, so cancelling the dialog leaves the grid untouched.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                Bind();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string gId = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvTemplateList);
            // A null or empty key ends the handler silently.
            if (gId == null || gId == "") { return; }
            SmsTemplate process = new SmsTemplate();
            // The template is fetched again rather than taken from the grid row, so the edit form
            // gets stored data. An empty GID on the result is treated as "already deleted": the
            // user is told, and the grid is refreshed.
            SmsTemplateInfo sti = process.GetItem(gId);
            if (sti.GID != null && sti.GID != "")
            {
                FrmSmsTemplateOP frm = new FrmSmsTemplateOP(sti);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    Bind();
                }
            }
            else
            {
                BaseProcess.Msg("模板已经不存在");
                Bind();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string gId = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvTemplateList);
            if (gId == null || gId == "") { return; }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                SmsTemplate process = new SmsTemplate();
                if (process.Delete(gId))
                    BaseProcess.Msg("删除成功");
                else
                    BaseProcess.Msg("删除失败，发生了系统错误！");
                // The grid is rebound whether or not the delete succeeded, so it always shows the
                // stored list.
                Bind();
            }
        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            string gId = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvTemplateList);
            if (gId == null || gId == "") { return; }
            if (dgvTemplateList.CurrentRow != null)
            {
                SmsTemplate process = new SmsTemplate();
                // The action follows the grid's cached text. For example, a row showing "启用" calls
                // SetUnEnabled, and any other text calls SetEnabled.
                if (dgvTemplateList.CurrentRow.Cells["EnabledName"].Value.ToString() == "启用")
                {
                    if (process.SetUnEnabled(gId))
                        BaseProcess.Msg("停用成功");
                    else
                        BaseProcess.Msg("停用失败，发生系统错误！");
                }
                else
                {
                    if (process.SetEnabled(gId))
                        BaseProcess.Msg("启用成功");
                    else
                        BaseProcess.Msg("启用失败，发生系统错误！");
                }
                Bind();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
