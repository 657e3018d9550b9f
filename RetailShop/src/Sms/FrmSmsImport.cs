/*
 * Loads SMS rows from the first sheet of an .xls workbook into an editable grid, then checks every
 * grid row again and saves it as a non-member SMS record. btnSelect_Click reads four columns per
 * row (number, type, content, planned time) and keeps only rows with a valid number and non-empty
 * content. It turns any type other than instant into scheduled and drops scheduled rows whose time
 * does not parse. The user may then edit or delete rows before btnConfirm_Click checks number,
 * scheduled time and content, stopping at the first failing row. Records are written and the grid
 * cleared only when every row passes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using System.Collections;
using DataProcess;
using FuncUtility;

namespace RetailShop.Sms
{
    public partial class FrmSmsImport : ControlLibs.BaseForm
    {
        public FrmSmsImport()
        {
            InitializeComponent();
            //如果没有联机或者没有在控制台设置过短信平台，按钮不提供点击
            if (!GBL_IsSmsConnected)
            {
                // Only btnConfirm_Click saves anything, so while GBL_IsSmsConnected is false the
                // grid can still be filled but never saved.
                this.btnConfirm.Enabled = false;
                this.btnConfirm.Text = "未联机";
            }
        }

        /// <summary>
        /// The designer subscribes this empty handler, so deleting it means deleting that
        /// subscription too.
        /// </summary>
        private void FrmSmsImport_Load(object sender, EventArgs e)
        {

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (ofdSlt.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = ofdSlt.FileName;

                // The chosen path goes straight into the connection string; Excel 8.0 matches the
                // dialog's .xls-only filter.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.txtFilePath.Text + ";Extended Properties=Excel 8.0";
                System.Data.OleDb.OleDbConnection conn = null;
                string strSql = "";

                try
                {
                    conn = new System.Data.OleDb.OleDbConnection(strConn);
                    strSql = "select * From [Sheet1$]";
                    conn.Open();
                }
                catch
                {
                    MessageBox.Show("不是有效的Excel文档！且短信列表必须存放在名为“Sheet1”的表格页中！");
                }

                System.Data.OleDb.OleDbDataAdapter ap = null;
                System.Data.DataSet ds = null;

                try
                {
                    //清空表格
                    this.dgvSmsList.Rows.Clear();

                    ap = new System.Data.OleDb.OleDbDataAdapter(strSql, conn);
                    ds = new System.Data.DataSet();
                    // The bracketed name is the DataSet table key, so every lookup below must use
                    // exactly the same string.
                    ap.Fill(ds, "[Sheet1$]");     //表示Excel表的名称
                    conn.Close();

                    int Right = 0;
                    int Wrong = 0;
                    for (int i = 0; i < ds.Tables["[Sheet1$]"].Rows.Count; i++)
                    {
                        // Columns are read by position, so their order in the sheet matters and
                        // header text is ignored. Empty cells read as "", and a sheet with fewer
                        // than four columns throws into the outer catch.
                        string targetNumber = ds.Tables["[Sheet1$]"].Rows[i][0].ToString().Trim();
                        string smsType = ds.Tables["[Sheet1$]"].Rows[i][1].ToString().Trim();
                        string smsContent = ds.Tables["[Sheet1$]"].Rows[i][2].ToString().Trim();
                        string planSendTime = ds.Tables["[Sheet1$]"].Rows[i][3].ToString().Trim();

                        if (Utils.IsValidMobile(targetNumber) && smsContent != "")//手机号码必须是手机号码，短信内容不能为空
                        {
                            //短信类型必须是即时短信，或者不是计划发送的都设置为计划发送
                            if (smsType != "即时短信")
                            {
                                // Any other text, including an empty type cell, becomes scheduled.
                                // For example, a row with a blank type and an unparseable time is
                                // counted as wrong rather than kept as instant.
                                smsType = "计划发送";
                            }

                            //如果是计划发送，计划发送时间必须符合时间格式
                            if (smsType == "计划发送")
                            {
                                DateTime planTime = DateTime.Now;
                                bool isWrong = false;

                                try
                                {
                                    // An empty time string throws here, so a scheduled row with no
                                    // time is counted as wrong.
                                    planTime = Convert.ToDateTime(planSendTime);
                                }
                                catch
                                {
                                    isWrong = true;
                                }

                                if (!isWrong)
                                {
                                    // The time is written back through planTime.ToString(), so the
                                    // grid shows it in the current culture's format, which
                                    // btnConfirm_Click parses again.
                                    this.dgvSmsList.Rows.Add(new object[]{
                                        targetNumber,
                                        smsType,
                                        smsContent,
                                        planTime.ToString()
                                    });

                                    Right++;
                                }
                                else
                                {
                                    Wrong++;
                                }
                            }
                            else
                            {
                                // Instant rows get a placeholder time, which is never parsed
                                // because only scheduled rows are time-checked on save.
                                this.dgvSmsList.Rows.Add(new object[]{
                                    targetNumber,
                                    smsType,
                                    smsContent,
                                    "无"    //即时短信不需要发送时间
                                });

                                Right++;
                            }
                        }
                        else
                        {
                            Wrong++;
                        }
                    }

                    // Each sheet row adds exactly one to either Right or Wrong, so their sum is
                    // the row count read.
                    BaseProcess.Msg("导入成功，其中有效短信：" + Right.ToString() + "条，无效短信：" + Wrong.ToString() + "条\n\n无效短信通常由于手机号格式不正确或类型为计划发送时时间格式不正确！");
                }
                catch
                {
                    MessageBox.Show("不是有效的Excel文档！且短信列表必须存放在名为“Sheet1$”的表格页中！");
                }
            }
        }

        private void llblExample_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmSmsImportExample f = new FrmSmsImportExample();
            f.ShowDialog(this);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Records are only collected here and written after the loop, so a row that fails
            // validation leaves nothing saved from this click.
            ArrayList list = new ArrayList();

            for (int i = 0; i < this.dgvSmsList.Rows.Count; i++)
            {
                // The trailing new-row placeholder of the editable grid is skipped.
                if (!this.dgvSmsList.Rows[i].IsNewRow)
                {
                    // Null cells become "", so a cleared content cell is caught by the
                    // empty-content check below.
                    string targetNumber = this.dgvSmsList.Rows[i].Cells["TargetNumber"].Value == null ? "" : this.dgvSmsList.Rows[i].Cells["TargetNumber"].Value.ToString();
                    string smsType = this.dgvSmsList.Rows[i].Cells["SmsType"].Value == null ? "" : this.dgvSmsList.Rows[i].Cells["SmsType"].Value.ToString();
                    string smsContent = this.dgvSmsList.Rows[i].Cells["SmsContent"].Value == null ? "" : this.dgvSmsList.Rows[i].Cells["SmsContent"].Value.ToString();
                    string planTime = this.dgvSmsList.Rows[i].Cells["PlatSendTime"].Value == null ? "" : this.dgvSmsList.Rows[i].Cells["PlatSendTime"].Value.ToString();

                    //验证手机号
                    if (!Utils.IsValidMobile(targetNumber))
                    {
                        MessageBox.Show("发现手机号码格式不正确的记录！请修改！");
                        this.dgvSmsList.Rows[i].Selected = true;
                        this.dgvSmsList.CurrentCell = this.dgvSmsList.Rows[i].Cells["TargetNumber"];
                        return;
                    }

                    // Instant rows keep this current time as their PlatSendTime.
                    DateTime sendTime = DateTime.Now;

                    //如果是计划发送，验证计划发送时间
                    if (smsType == "计划发送")
                    {
                        try
                        {
                            sendTime = Convert.ToDateTime(planTime);
                        }
                        catch
                        {
                            MessageBox.Show("发现计划发送短信的计划发送时间格式不正确！请修改！");
                            this.dgvSmsList.Rows[i].Selected = true;
                            this.dgvSmsList.CurrentCell = this.dgvSmsList.Rows[i].Cells["PlatSendTime"];
                            return;
                        }
                    }

                    //验证短信内容
                    if (smsContent == "")
                    {
                        MessageBox.Show("发现短信内容为空的记录！请修改！");
                        this.dgvSmsList.Rows[i].Selected = true;
                        this.dgvSmsList.CurrentCell = this.dgvSmsList.Rows[i].Cells["SmsContent"];
                        return;
                    }

                    //上面验证全都通过了，写入列表内

                    Entity.SmsContentInfo hs = new Entity.SmsContentInfo();

                    hs.GID = Utils.GID;
                    hs.MemberID = "";
                    hs.MemberName = "";
                    hs.PlatSendTime = sendTime;
                    hs.SendType = 1;    //非会员短信
                    hs.SmsContent = smsContent;
                    // 1 means scheduled and 0 instant, taken from the same text comparison that
                    // chose whether to check the time.
                    hs.SmsType = smsType == "计划发送" ? 1 : 0;
                    hs.Status = 0;  //没有发送
                    hs.TargetNumber = targetNumber;

                    list.Add(hs);
                }
            }

            // If Add throws partway, the records already added are not undone here and the grid is
            // not cleared.
            DataProcess.SmsContent ps = new DataProcess.SmsContent();
            for (int j = 0; j < list.Count; j++)
            {
                ps.Add((Entity.SmsContentInfo)list[j]);
            }

            // The count is the number of grid rows that passed; an empty grid reports zero and the
            // clear still runs.
            BaseProcess.Msg("成功导入" + list.Count.ToString() + "条短信");

            //清空列表
            this.dgvSmsList.Rows.Clear();
        }
    }
}
