/*
 * Shows a small dialog for writing or editing one SMS record and saves it through
 * DataProcess.SmsContent. The parameterless constructor starts a blank message; the SmsContentInfo
 * constructor preloads an existing record and keeps its GID, member fields and send time.
 * Combo-box changes enable or disable the schedule picker, and text edits refresh the character
 * count. btnSave_Click builds a SmsContentInfo from the controls, validates it, then adds it or
 * updates it depending on whether GBL_GID is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs.ButtonEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.DateTimePickerEx;
using ControlLibs.LabelEx;
using ControlLibs.TextBoxEx;
using Entity;

namespace RetailShop.Sms
{
    public class FrmSmsOP : ControlLibs.BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtTargetNumber;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSmsType;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpPlatSendTime;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.TextBoxEx.TextBoxEx txtSmsContent;
        private ControlLibs.LabelEx.LabelEx lblReport;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the combo, text box, buttons and Load to their handlers; the combo is a
        /// DropDownList with exactly two items, and the picker shows time only to the minute.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtTargetNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.cboSmsType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.dtpPlatSendTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtSmsContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblReport = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(14, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员名称：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(82, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(41, 12);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "非会员";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(14, 33);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "目标号码：";
            // 
            // txtTargetNumber
            // 
            this.txtTargetNumber.Location = new System.Drawing.Point(81, 28);
            this.txtTargetNumber.Name = "txtTargetNumber";
            this.txtTargetNumber.Size = new System.Drawing.Size(126, 21);
            this.txtTargetNumber.TabIndex = 3;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(14, 56);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 4;
            this.labelEx4.Text = "短信类型：";
            // 
            // cboSmsType
            // 
            this.cboSmsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSmsType.FormattingEnabled = true;
            this.cboSmsType.Items.AddRange(new object[] {
            "即时短信",
            "计划短信"});
            this.cboSmsType.Location = new System.Drawing.Point(81, 52);
            this.cboSmsType.Name = "cboSmsType";
            this.cboSmsType.Size = new System.Drawing.Size(91, 20);
            this.cboSmsType.TabIndex = 5;
            this.cboSmsType.SelectedIndexChanged += new System.EventHandler(this.cboSmsType_SelectedIndexChanged);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(14, 79);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 6;
            this.labelEx5.Text = "计划发送：";
            // 
            // dtpPlatSendTime
            // 
            this.dtpPlatSendTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpPlatSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPlatSendTime.Location = new System.Drawing.Point(81, 75);
            this.dtpPlatSendTime.Name = "dtpPlatSendTime";
            this.dtpPlatSendTime.Size = new System.Drawing.Size(126, 21);
            this.dtpPlatSendTime.TabIndex = 7;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(14, 103);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(125, 12);
            this.labelEx6.TabIndex = 8;
            this.labelEx6.Text = "短信内容(限65个字符)";
            // 
            // txtSmsContent
            // 
            this.txtSmsContent.Location = new System.Drawing.Point(16, 118);
            this.txtSmsContent.Multiline = true;
            this.txtSmsContent.Name = "txtSmsContent";
            this.txtSmsContent.Size = new System.Drawing.Size(191, 107);
            this.txtSmsContent.TabIndex = 9;
            this.txtSmsContent.TextChanged += new System.EventHandler(this.txtSmsContent_TextChanged);
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.ForeColor = System.Drawing.Color.Red;
            this.lblReport.Location = new System.Drawing.Point(16, 231);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(107, 12);
            this.lblReport.TabIndex = 10;
            this.lblReport.Text = "当前已输入[0]字符";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(36, 249);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(119, 249);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSmsOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(221, 278);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.txtSmsContent);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.dtpPlatSendTime);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.cboSmsType);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtTargetNumber);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发送短信";
            this.Load += new System.EventHandler(this.FrmSmsOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Selecting the first combo item by text fires cboSmsType_SelectedIndexChanged, which
        /// disables the schedule picker; the save button is also disabled when the static
        /// BaseForm.GBL_IsSmsConnected flag is false.
        /// </summary>
        public FrmSmsOP()
        {
            this.InitializeComponent();
            this.cboSmsType.Text = "即时短信";
            if(ControlLibs.BaseForm.GBL_IsSmsConnected==false)
            {
                this.btnSave.Text = "未联机";
                this.btnSave.Enabled = false;
            }
        }
        public FrmSmsOP(SmsContentInfo _sci)
        {
            this.InitializeComponent();
            // A non-empty GBL_GID makes btnSave_Click call Update instead of Add.
            GBL_GID = _sci.GID;
            this.txtTargetNumber.Text = _sci.TargetNumber;
            this.txtSmsContent.Text = _sci.SmsContent;
            // SmsType 0 selects the first item; any other value selects the second and restores
            // the stored send time.
            if(_sci.SmsType==0)
            {
                this.cboSmsType.Text = "即时短信";
            }
            else
            {
                this.cboSmsType.Text = "计划短信";
                this.dtpPlatSendTime.Value = _sci.PlatSendTime;
            }
            _MemberID = _sci.MemberID;
            _MemberName = _sci.MemberName;
            // A record whose Status is 1 or 2 opens with saving disabled, so it can be viewed but
            // not re-saved.
            if(_sci.Status==1||_sci.Status==2)
            {
                this.btnSave.Enabled = false;
            }
        }

        private void FrmSmsOP_Load(object sender, EventArgs e)
        {

        }
        #region  全局变量
        /// <summary>
        /// These are filled only by the edit constructor, so a new message is saved with empty
        /// member fields.
        /// </summary>
        private string _MemberID = "";
        private string _MemberName = "";
        #endregion

        private void cboSmsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.cboSmsType.Text=="即时短信")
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
            string SMS = this.txtSmsContent.Text;
            // This counts the raw text, so trailing spaces count here but are trimmed before the
            // 65-character check on save.
            this.lblReport.Text = "当前已输入[" + SMS.Length + "]字符";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SmsContentInfo ctl = new SmsContentInfo();
            ctl.MemberID = _MemberID;
            ctl.MemberName = _MemberName;
            ctl.TargetNumber = this.txtTargetNumber.Text;
            if(this.cboSmsType.Text=="即时短信")
            {
                ctl.SmsType = 0;
                ctl.PlatSendTime = DateTime.Now;
            }
            else
            {
                ctl.SmsType = 1;
                ctl.PlatSendTime = this.dtpPlatSendTime.Value;
                // The scheduled time must be more than five minutes away: at 10:00, 10:05 is
                // rejected and 10:06 is accepted.
                if(ctl.PlatSendTime<=DateTime.Now.AddMinutes(5d))
                {
                    DataProcess.BaseProcess.Msg("计划发送短信时间至少应为5分钟之后");
                    return;
                }
            }
            // Checks run in order: schedule time, mobile number, length over 65, empty content,
            // then sensitive words; the first failure shows a message, focuses the field and stops
            // without closing.
            ctl.SmsContent = FuncUtility.Utils.SafeString(this.txtSmsContent.Text).Trim();
            if (!FuncUtility.Utils.IsValidMobile(ctl.TargetNumber)) { DataProcess.BaseProcess.Msg("请填写正确的手机号码"); this.txtTargetNumber.Focus(); return; }
            if(ctl.SmsContent.Length>65) { DataProcess.BaseProcess.Msg("短信内容超过指定长度"); this.txtSmsContent.Focus(); return; }
            if(ctl.SmsContent=="") { DataProcess.BaseProcess.Msg("请填写短信内容"); this.txtSmsContent.Focus(); return;}
            
            DataProcess.SmsContent dal = new DataProcess.SmsContent();
           string badWord = "";
           // IsHasBadWord reports the offending word through the ref argument so it can be named
           // in the message.
           if(dal.IsHasBadWord(ctl.SmsContent,ref badWord)==true)
           {
               DataProcess.BaseProcess.Msg("短信中【"+badWord+"】字符属于敏感字符，请修改！");
               this.txtSmsContent.Focus();return;
           }
            // An empty GBL_GID means a new record, which gets a fresh GID from
            // FuncUtility.Utils.GID.
            if(GBL_GID=="")
            {
                ctl.GID = FuncUtility.Utils.GID;
                if(dal.Add(ctl))
                {
                    DataProcess.BaseProcess.Msg("短信保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A failed save still closes the dialog with Cancel, so the caller sees the
                    // same result as a user cancel.
                    DataProcess.BaseProcess.Msg("短信保存失败，发生了系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                ctl.GID = GBL_GID;
                if(dal.Update(ctl))
                {
                    DataProcess.BaseProcess.Msg("短信保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("短信保存失败，发生了系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }

}
