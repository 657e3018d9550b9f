/*
 * Creates queued SMS records for every member of a chosen grade. The user picks a grade, whose
 * expected count CountMember shows, then an instant or scheduled type and text of up to 65
 * characters. btnSend_Click validates the input and builds a template SmsContentInfo. It sets
 * IsCreating and hands the template to CreateSMS on a background thread. That thread saves one
 * record per member with a valid mobile number, reports the totals and clears IsCreating.
 * IsCreating is the only state shared between the UI thread and the worker, and it blocks a second
 * run while one is in progress.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using System.Threading;

namespace RetailShop.Sms
{
    public partial class FrmSmsBatchSend : ControlLibs.BaseForm
    {
        /// <summary>
        /// Set on the UI thread just before the worker starts and reset by CreateSMS when it
        /// finishes.
        /// </summary>
        private bool IsCreating;

        public FrmSmsBatchSend()
        {
            InitializeComponent();
            // On a DropDownList combo, setting Text selects the matching item, so the form opens
            // with the instant type selected.
            this.cboSmsType.Text = "即时短信";
        }
 

        private void FrmSmsBatchSend_Load(object sender, EventArgs e)
        {
            this.BindMemberGrade();
            // Only the send button is disabled when the flag is false; the other inputs stay
            // usable.
            if (!GBL_IsSmsConnected)
            {
                this.btnSend.Enabled = false;
            }
        }

        private void BindMemberGrade()
        {
            MemberGrade grade = new MemberGrade();
            MemberGradeInfo[] infos = grade.GetList();

            // With no grades the form is marked cancelled, but the combo is still filled with the
            // 所有会员 entry below.
            if (infos.Length <= 0)
            {
                BaseProcess.Msg("请先创建会员等级！");
                this.DialogResult = DialogResult.Cancel;
            }
            MemberGradeInfo info = new MemberGradeInfo();
            info.GID = "";
            info.GradeName = "所有会员";

            BaseProcess.FillComboBox(this.cboMemberGrade, "GradeName", "GID", infos, info, info);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (IsCreating)
            {
                BaseProcess.Msg("当前正在生成短信，请稍等。。。");
                return;
            }
            MemberGradeInfo gradeInfo = (MemberGradeInfo)this.cboMemberGrade.SelectedItem;
            string smsType = this.cboSmsType.Text;
            DateTime platSendTime = this.dtpPlatSendTime.Value;
            string smsContent = this.txtSmsContent.Text;
            //检查短信长度
            if (smsContent.Length > 65)
            {
                BaseProcess.Msg("短信长度必须小于等于65个字符");
                this.txtSmsContent.Focus();
                return;
            }

            if (smsType == "计划发送")
            {
                DateTime now = DateTime.Now;
                // Only dates are compared, so a pick of today at any hour is rejected and tomorrow
                // is the earliest accepted day.
                if (platSendTime.Date <= now.Date)
                {
                    BaseProcess.Msg("计划发送时间不能小于或等于当前时间");
                    this.dtpPlatSendTime.Focus();
                    return;
                }
            }
            SmsContentInfo info = new SmsContentInfo();
            info.SmsContent = smsContent;
            info.PlatSendTime = platSendTime;
            // MemberID here carries the grade GID, not a member ID; CreateSMS passes it to
            // Member.Search in the same position the report form uses for its grade filter.
            info.MemberID = gradeInfo.GID;
            if (smsType == "即时短信")
            {
                info.SmsType = 0;
            }
            else
            {
                info.SmsType = 1;
            }

            // It is set before the thread starts, so a second click during the run hits the guard
            // at the top.
            IsCreating = true;

            Thread mThread = new Thread(new ParameterizedThreadStart(this.CreateSMS));
            mThread.IsBackground = true;
            mThread.Start(info);
        }

        private void CreateSMS(object obj)
        {
            SmsContentInfo smsInfo = (SmsContentInfo)obj;
            DataProcess.Member member = new DataProcess.Member();
            // Unlike the report form, the status argument is null and the last argument is the
            // current SoftAccountID.
            MemberInfo[] infos = member.Search("", "", false, DateTime.Now, DateTime.Now, null, smsInfo.MemberID, BaseProcess.SoftAccountID);

            SmsContent content = new SmsContent();
            int successCount = 0, failCount = 0, invalidMobile = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                if (Utils.IsValidMobile(infos[i].MobilePhone))
                {
                    SmsContentInfo info = new SmsContentInfo();
                    info.GID = Utils.GID;
                    info.MemberID = infos[i].GID;
                    info.MemberName = infos[i].MemberName;
                    info.PlatSendTime = smsInfo.PlatSendTime;
                    info.SendType = 1;
                    info.SmsType = smsInfo.SmsType;
                    //保存为待发布的
                    info.Status = 0;
                    info.TargetNumber = infos[i].MobilePhone;
                    info.SmsContent = smsInfo.SmsContent;

                    // The loop continues after a failed Add, so one bad row does not stop the rest
                    // of the batch.
                    if (content.Add(info))
                    {
                        successCount++;
                    }
                    else
                    {
                        failCount++;
                    }
                }
                else
                {
                    invalidMobile++;
                }
            }
            // The three totals add up to infos.Length; for example, 10 members with 2 invalid
            // numbers and 1 failed Add report 7, 1 and 2.
            BaseProcess.Msg("生成短信完成，成功：" + successCount + "条，失败：" + failCount + "条，手机号格式不正确：" + invalidMobile + "条");
            IsCreating = false;
        }

        private void cboSmsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = this.cboSmsType.Text;
            if (text == "即时短信")
            {
                this.dtpPlatSendTime.Enabled = false;
            }
            else
            {
                this.dtpPlatSendTime.Enabled = true;
            }
        }

        private void txtSmsContent_TextChanged(object sender, EventArgs e)
        {
            string text = this.txtSmsContent.Text;
            // This uses the same Length as the 65-character check, so each Chinese character
            // counts as one.
            this.lblInputed.Text = "已经输入【" + text.Length + "】字符";
        }

 

        private void cboMemberGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            MemberGradeInfo gradeInfo = (MemberGradeInfo)this.cboMemberGrade.SelectedItem;
            MemberGrade grade = new MemberGrade();
            // The figure can differ from the number of messages actually created, because
            // CreateSMS skips invalid mobile numbers and counts failed adds separately.
            long count = grade.CountMember(gradeInfo.GID);
            this.lblGradeCount.Text = "预计发送" + count + "条";
        }
    }
}
