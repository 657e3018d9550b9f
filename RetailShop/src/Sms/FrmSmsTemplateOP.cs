/*
 * A Windows Forms dialog that creates or edits one SMS template record. The parameterless
 * constructor starts a new template preset to the birthday type. The other constructor loads an
 * existing SmsTemplateInfo into the controls and keeps its GID, and an empty GBL_GID at save time
 * means add while a non-empty one means update. Picking a type shows that type's tag help from
 * SmsTemplate.SmsTemplateTypeInfo and enables the delay-days box only for birthday and project
 * reminders. Save checks the content, rejects a duplicate type on add, then calls Add or Update
 * and closes through DialogResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entity;
using FuncUtility;
using DataProcess;
namespace RetailShop.Sms
{
    public class FrmSmsTemplateOP :ControlLibs.BaseForm
    {
        public FrmSmsTemplateOP()
        {
            InitializeComponent();
            // On a DropDownList combo, setting Text to a listed item selects it, so
            // SelectedIndexChanged runs and fills the tag help and delay-box state.
            cboTypeName.Text = "生日提醒";
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmSmsTemplateOP(SmsTemplateInfo _sti)
        {
            InitializeComponent();
            // Keeping the record's GID here is what routes btnSave_Click to Update instead of Add.
            this.GBL_GID = _sti.GID;
            this.cboTypeName.Text = _sti.TypeName;
            this.txtDelayAmt.Text = _sti.DelayAmt.ToString();
            // This field is set only here; a template created through the parameterless
            // constructor saves it as "".
            this.SelectProjectTypeID = _sti.ProjectTypeID;
            this.txtTempContent.Text = _sti.TempContent;
            if (_sti.Enabled == 1)
            {
                chkEnabled.Checked = true;
            }
            else
            {
                chkEnabled.Checked = false;
            }

            //如果是生日提醒则可以更改推迟天数，项目提醒也如同，其他的不能修改
            if (_sti.TypeName == "生日提醒" || _sti.TypeName == "项目提醒")
            {
                // This block runs after the type was assigned above, so it overrides the delay-box
                // state the selection handler set. The type box is locked in both branches, so an
                // edit cannot move a record to another type.
                this.txtDelayAmt.Enabled = true;
                this.cboTypeName.Enabled = false;
            }
            else
            {
                this.txtDelayAmt.Enabled = false;
                this.cboTypeName.Enabled = false;
            }
        }

        private void FrmSmsTemplateOP_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Carries the project type of an edited record through to save unchanged.
        /// </summary>
        private string SelectProjectTypeID = "";

        /// <summary>
        /// 选择模板类型
        /// </summary>
        private void cboTypeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _TypeName = this.cboTypeName.Text;
            // The help table is keyed by the type's display text, so a type with no entry shows
            // the not-found message instead.
            Hashtable htable = SmsTemplate.SmsTemplateTypeInfo;

            if (htable.Contains(_TypeName))
            {
                this.txTag.Text = htable[_TypeName].ToString();
            }
            else
            {
                this.txTag.Text = "没有找到相关模板";
            }
            //如果是生日提醒则可以更改推迟天数，项目提醒也如同，其他的不能修改
            if (_TypeName == "生日提醒")
            {
                this.txtDelayAmt.Enabled = true;
            }
            else if (_TypeName == "项目提醒")
            {
                this.txtDelayAmt.Enabled = true;
            }
            else
            {
                this.txtDelayAmt.Enabled = false;
            }
        }

        /// <summary>
        /// 模板内容改变
        /// </summary>
        private void txtTempContent_TextChanged(object sender, EventArgs e)
        {
            string _s = txtTempContent.Text;
            // The count uses string.Length, so "Hi {Name}" reports [9].
            this.lblReport.Text = "已经输入[" + _s.Length.ToString() + "]字符";
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SmsTemplateInfo _sti = new SmsTemplateInfo();
            _sti.TypeName = Utils.SafeString(this.cboTypeName.Text);
            _sti.DelayAmt = Utils.GetInt(this.txtDelayAmt.Text);
            _sti.ProjectTypeID = this.SelectProjectTypeID;

            _sti.TempContent = Utils.SafeString(this.txtTempContent.Text);
            // Empty content stops the save before any database call and returns focus to the
            // content box.
            if (_sti.TempContent == null || _sti.TempContent == "")
            {
                BaseProcess.Msg("请填写模板内容");
                this.txtTempContent.Focus();
                return;
            }
            _sti.Enabled = chkEnabled.Checked ? 1 : 0;
            SmsTemplate _st = new SmsTemplate();
            //如果已经存在则提示用户
            if (this.GBL_GID == "" && _sti.TypeName != "项目提醒" && _st.IsTypeExist(_sti.TypeName))
            {
                BaseProcess.Msg("模板【" + _sti.TypeName + "】已经存在！");
                this.cboTypeName.Focus();
                return;
            }
            //添加
            if (this.GBL_GID == "")
            {
                // A new record gets a fresh GID from Utils.GID before Add.
                _sti.GID = Utils.GID;
                if (_st.Add(_sti))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误");
                    // A failed write also closes the dialog, with Cancel, so the caller sees the
                    // same result as a user cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else//修改
            {
                _sti.GID = GBL_GID;
                if (_st.Update(_sti))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds designer components, which Dispose releases when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboTypeName;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDelayAmt;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.TextBoxEx.TextBoxEx txtTempContent;
        private ControlLibs.LabelEx.LabelEx lblReport;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkEnabled;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.TextBoxEx.TextBoxEx txTag;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cancel button carries DialogResult.Cancel and is the form's CancelButton, so Esc or
        /// a click closes the dialog even without its Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsTemplateOP));
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.chkEnabled = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.lblReport = new ControlLibs.LabelEx.LabelEx();
            this.txtTempContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtDelayAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboTypeName = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.txTag = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.btnCancel);
            this.groupBoxEx1.Controls.Add(this.btnSave);
            this.groupBoxEx1.Controls.Add(this.chkEnabled);
            this.groupBoxEx1.Controls.Add(this.lblReport);
            this.groupBoxEx1.Controls.Add(this.txtTempContent);
            this.groupBoxEx1.Controls.Add(this.labelEx4);
            this.groupBoxEx1.Controls.Add(this.txtDelayAmt);
            this.groupBoxEx1.Controls.Add(this.labelEx2);
            this.groupBoxEx1.Controls.Add(this.cboTypeName);
            this.groupBoxEx1.Controls.Add(this.labelEx1);
            this.groupBoxEx1.Location = new System.Drawing.Point(12, 13);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(264, 260);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "参数设置";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(150, 229);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(40, 229);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Checked = true;
            this.chkEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnabled.Location = new System.Drawing.Point(199, 202);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(48, 16);
            this.chkEnabled.TabIndex = 9;
            this.chkEnabled.Text = "启用";
            this.chkEnabled.UseVisualStyleBackColor = true;
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Location = new System.Drawing.Point(20, 206);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(95, 12);
            this.lblReport.TabIndex = 8;
            this.lblReport.Text = "已经输入[0]字符";
            // 
            // txtTempContent
            // 
            this.txtTempContent.Location = new System.Drawing.Point(20, 84);
            this.txtTempContent.Multiline = true;
            this.txtTempContent.Name = "txtTempContent";
            this.txtTempContent.Size = new System.Drawing.Size(227, 115);
            this.txtTempContent.TabIndex = 7;
            this.txtTempContent.TextChanged += new System.EventHandler(this.txtTempContent_TextChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(20, 69);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(227, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "模板内容(模板内容请控制在200字符以下)";
            // 
            // txtDelayAmt
            // 
            this.txtDelayAmt.DecimalDigits = 0;
            this.txtDelayAmt.Location = new System.Drawing.Point(88, 42);
            this.txtDelayAmt.Name = "txtDelayAmt";
            this.txtDelayAmt.Size = new System.Drawing.Size(121, 21);
            this.txtDelayAmt.TabIndex = 3;
            this.txtDelayAmt.Text = "0";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(18, 46);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "推迟天数：";
            // 
            // cboTypeName
            // 
            this.cboTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeName.FormattingEnabled = true;
            this.cboTypeName.Items.AddRange(new object[] {
            "生日提醒",
            "消费提醒",
            "会员开户",
            "会员晋级",
            "会员退卡",
            "会员卡挂失",
            "会员取款",
            "会员修改密码",
            "会员卡续卡",
            "会员补卡",
            "会员还款",
            "会员存款"});
            this.cboTypeName.Location = new System.Drawing.Point(88, 18);
            this.cboTypeName.Name = "cboTypeName";
            this.cboTypeName.Size = new System.Drawing.Size(121, 20);
            this.cboTypeName.TabIndex = 1;
            this.cboTypeName.SelectedIndexChanged += new System.EventHandler(this.cboTypeName_SelectedIndexChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(18, 22);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "模板类型：";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.txTag);
            this.groupBoxEx2.Controls.Add(this.labelEx8);
            this.groupBoxEx2.Controls.Add(this.labelEx7);
            this.groupBoxEx2.Controls.Add(this.labelEx6);
            this.groupBoxEx2.Location = new System.Drawing.Point(283, 13);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(264, 260);
            this.groupBoxEx2.TabIndex = 1;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "设置说明";
            // 
            // txTag
            // 
            this.txTag.Enabled = false;
            this.txTag.Location = new System.Drawing.Point(20, 76);
            this.txTag.Multiline = true;
            this.txTag.Name = "txTag";
            this.txTag.Size = new System.Drawing.Size(227, 170);
            this.txTag.TabIndex = 8;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(18, 61);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(191, 12);
            this.labelEx8.TabIndex = 2;
            this.labelEx8.Text = "3：标签说明(大括号必须半角输入)";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(18, 42);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(167, 12);
            this.labelEx7.TabIndex = 1;
            this.labelEx7.Text = "2：推迟天数为零表示立即发送";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(18, 22);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(227, 12);
            this.labelEx6.TabIndex = 0;
            this.labelEx6.Text = "1：模板中的标签只能使用下面提供的标签";
            // 
            // FrmSmsTemplateOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(554, 280);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsTemplateOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信模板设置";
            this.Load += new System.EventHandler(this.FrmSmsTemplateOP_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
