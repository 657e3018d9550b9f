/*
 * Provides a modal dialog for adding or editing one staff record. The parameterless constructor
 * opens it empty for adding, while the StaffInfo constructor copies an existing record into the
 * controls and stores its GID in GBL_GID. On Load the grade combo box is filled; if no grades
 * exist, the user is sent to the grade list and the dialog is cancelled. Save validates the
 * required fields, runs three duplicate checks, then calls Add when GBL_GID is "" or Update
 * otherwise, and reports the outcome through DialogResult. Typing a staff name regenerates the
 * pinyin box.
 */
namespace RetailShop.ParaConfig
{
    using ControlLibs;
    using ControlLibs.ButtonEx;
    using ControlLibs.ComboBoxEx;
    using ControlLibs.DateTimePickerEx;
    using ControlLibs.LabelEx;
    using ControlLibs.RadioButtonEx;
    using ControlLibs.TextBoxEx;
    using DataProcess;
    using Entity;
    using FuncUtility;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmStaffOP : BaseForm
    {
        private ButtonEx btnCancel;
        private ButtonEx btnSave;
        private ComboBoxEx cboStaffGrade;
        private IContainer components = null;
        private DateTimePickerEx dtpBirthDay;
        private DateTimePickerEx dtpJoinTime;
        /// <summary>
        /// Grade GID to preselect in the combo box; it stays "" in add mode, so the first grade is
        /// chosen.
        /// </summary>
        private string GradeID = "";
        private LabelEx labelEx1;
        private LabelEx labelEx10;
        private LabelEx labelEx11;
        private LabelEx labelEx12;
        private LabelEx labelEx13;
        private LabelEx labelEx14;
        private LabelEx labelEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private LabelEx labelEx7;
        private LabelEx labelEx8;
        private LabelEx labelEx9;
        private RadioButtonEx rdoFemale;
        private RadioButtonEx rdoMan;
        private TextBoxEx txtBrandCode;
        private TextBoxEx txtIDCard;
        private TextBoxEx txtPinYin;
        private TextBoxEx txtRemark;
        private TextBoxEx txtStaffCode;
        private TextBoxEx txtStaffName;
        private TextBoxEx txtTelephone;

        public FrmStaffOP()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The order matters: StaffName is set before PinYin because setting the name fires
        /// txtStaffName_TextChanged, which overwrites PinYin; assigning PinYin afterwards keeps the
        /// stored value.
        /// </summary>
        public FrmStaffOP(StaffInfo si)
        {
            this.InitializeComponent();
            this.Text = "员工信息修改";
            base.GBL_GID = si.GID;
            this.txtStaffCode.Text = si.StaffCode;
            this.txtStaffName.Text = si.StaffName;
            this.txtBrandCode.Text = si.BrandCode;
            this.txtPinYin.Text = si.PinYin;
            // Gender 0 maps to female and any other value to male, matching the mapping in
            // btnSave_Click.
            if (si.Gender == 0)
            {
                this.rdoFemale.Checked = true;
                this.rdoMan.Checked = false;
            }
            else
            {
                this.rdoFemale.Checked = false;
                this.rdoMan.Checked = true;
            }
            this.dtpBirthDay.Value = si.BirthDay;
            this.txtTelephone.Text = si.Telephone;
            this.txtIDCard.Text = si.IDCard;
            this.txtRemark.Text = si.Remark;
            this.dtpJoinTime.Value = Utils.CheckDateTime(si.JoinTime);
            // Only stored here; BindStaffGradeList reads it later on Load, after the grades have
            // been fetched.
            this.GradeID = si.GradeID;
        }

        /// <summary>
        /// Fills cboStaffGrade from StaffGrade.GetList() and selects the grade whose GID equals
        /// GradeID. With a null or empty list it opens FrmStaffGradeList and sets DialogResult to
        /// Cancel, which closes this modal dialog.
        /// </summary>
        private void BindStaffGradeList()
        {
            StaffGrade grade = new StaffGrade();
            StaffGradeInfo[] infoArray = grade.GetList();
            if ((infoArray == null) || (infoArray.Length <= 0))
            {
                BaseProcess.Msg("请先添加员工等级");
                new FrmStaffGradeList().ShowDialog(this);
                base.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // An empty StaffGradeInfo acts as a "not found" marker; its GID is checked below.
                StaffGradeInfo row = new StaffGradeInfo();
                for (int i = 0; i < infoArray.Length; i++)
                {
                    // If several grades shared a GID, the last match would win, because the loop
                    // does not break.
                    if (infoArray[i].GID == this.GradeID)
                    {
                        row = infoArray[i];
                    }
                }
                // With no match, for example in add mode or when the stored grade was deleted, the
                // first grade is selected.
                if ((row.GID == null) || (row.GID == ""))
                {
                    row = infoArray[0];
                }
                BaseProcess.FillComboBox(this.cboStaffGrade, "GradeName", "GID", infoArray, null, row);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds a StaffInfo from the controls. Name, code and pinyin are trimmed, while telephone
        /// and ID card are not. The record is saved only after the required fields and the three
        /// duplicate checks pass; each failure shows a message and focuses the field at fault.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            StaffInfo staffInfo = new StaffInfo();
            staffInfo.StaffName = Utils.SafeString(this.txtStaffName.Text.Trim());
            staffInfo.StaffCode = Utils.SafeString(this.txtStaffCode.Text.Trim());
            staffInfo.PinYin = Utils.SafeString(this.txtPinYin.Text.Trim());
            if (this.rdoFemale.Checked)
            {
                staffInfo.Gender = 0;
            }
            else
            {
                staffInfo.Gender = 1;
            }
            staffInfo.BirthDay = this.dtpBirthDay.Value;
            staffInfo.JoinTime = this.dtpJoinTime.Value;
            staffInfo.Telephone = Utils.SafeString(this.txtTelephone.Text);
            staffInfo.IDCard = Utils.SafeString(this.txtIDCard.Text);
            staffInfo.BrandCode = Utils.SafeString(this.txtBrandCode.Text.Trim());
            staffInfo.Remark = Utils.SafeString(this.txtRemark.Text.Trim());
            // Assumes the combo box holds StaffGradeInfo items, as filled by BindStaffGradeList.
            staffInfo.GradeID = ((StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID;
            if ((staffInfo.StaffName == null) || (staffInfo.StaffName == ""))
            {
                BaseProcess.Msg("请填写员工姓名");
                this.txtStaffName.Focus();
            }
            else if ((staffInfo.StaffCode == null) || (staffInfo.StaffCode == ""))
            {
                BaseProcess.Msg("请填写员工牌号");
                this.txtStaffCode.Focus();
            }
            else if ((staffInfo.PinYin == null) || (staffInfo.PinYin == ""))
            {
                BaseProcess.Msg("请填写员工名称简拼");
                this.txtPinYin.Focus();
            }
            else
            {
                Staff staff = new Staff();
                // Each duplicate check also receives GBL_GID, which is "" in add mode and the
                // edited record's GID in edit mode.
                if (staff.IsExistCode(staffInfo.StaffCode, base.GBL_GID))
                {
                    BaseProcess.Msg("员工牌号重复");
                    this.txtStaffCode.Focus();
                }
                else if (staff.IsExistPinyin(staffInfo.PinYin, base.GBL_GID))
                {
                    BaseProcess.Msg("员工姓名简拼重复");
                    this.txtPinYin.Focus();
                }
                else if (staff.IsExistBrand(staffInfo.BrandCode, base.GBL_GID))
                {
                    BaseProcess.Msg("请不要重复发放同一样员工卡");
                    // The card box is masked with '*', so it is cleared rather than left showing a
                    // value the user cannot read.
                    this.txtBrandCode.Text = "";
                    this.txtBrandCode.Focus();
                }
                else if (base.GBL_GID == "")
                {
                    staffInfo.AccountID = GBL_SoftAccount.ID;
                    staffInfo.GID = Utils.GID;
                    if (staff.Add(staffInfo))
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        BaseProcess.Msg("保存数据发生故障，操作失败");
                        base.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    // Edit mode keeps the original GID so Update targets the same record.
                    staffInfo.GID = base.GBL_GID;
                    if (staff.Update(staffInfo))
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        BaseProcess.Msg("保存数据发生故障，操作失败");
                        base.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grade list is bound here rather than in the constructor, so cancelling the dialog at
        /// this point happens after it has been shown modally.
        /// </summary>
        private void FrmStaffOP_Load(object sender, EventArgs e)
        {
            this.BindStaffGradeList();
        }

        /// <summary>
        /// Creates and lays out the controls and wires the name TextChanged, button Click and form
        /// Load handlers; both constructors call it before touching any control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RetailShop.ParaConfig.FrmStaffOP));
            this.labelEx1 = new LabelEx();
            this.txtStaffCode = new TextBoxEx();
            this.txtStaffName = new TextBoxEx();
            this.labelEx2 = new LabelEx();
            this.txtPinYin = new TextBoxEx();
            this.labelEx3 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.rdoFemale = new RadioButtonEx();
            this.rdoMan = new RadioButtonEx();
            this.labelEx5 = new LabelEx();
            this.dtpBirthDay = new DateTimePickerEx();
            this.labelEx6 = new LabelEx();
            this.txtTelephone = new TextBoxEx();
            this.txtIDCard = new TextBoxEx();
            this.labelEx7 = new LabelEx();
            this.labelEx8 = new LabelEx();
            this.cboStaffGrade = new ComboBoxEx();
            this.labelEx9 = new LabelEx();
            this.txtBrandCode = new TextBoxEx();
            this.labelEx10 = new LabelEx();
            this.labelEx11 = new LabelEx();
            this.labelEx12 = new LabelEx();
            this.btnSave = new ButtonEx();
            this.btnCancel = new ButtonEx();
            this.labelEx13 = new LabelEx();
            this.txtRemark = new TextBoxEx();
            this.dtpJoinTime = new DateTimePickerEx();
            this.labelEx14 = new LabelEx();
            base.SuspendLayout();
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x41, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "员工牌号：";
            this.txtStaffCode.Location = new Point(0x51, 9);
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.Size = new Size(110, 0x15);
            this.txtStaffCode.TabIndex = 1;
            this.txtStaffName.Location = new Point(0x51, 0x24);
            this.txtStaffName.Name = "txtStaffName";
            this.txtStaffName.Size = new Size(110, 0x15);
            this.txtStaffName.TabIndex = 3;
            this.txtStaffName.TextChanged += new EventHandler(this.txtStaffName_TextChanged);
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new Point(0x0d, 40);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0x41, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "员工姓名：";
            this.txtPinYin.Location = new Point(0x51, 0x3f);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new Size(110, 0x15);
            this.txtPinYin.TabIndex = 5;
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new Point(0x0d, 0x43);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(0x41, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "拼音简拼：";
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new Point(0x0d, 0x5c);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(0x41, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "员工性别：";
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.Checked = true;
            this.rdoFemale.Location = new Point(0x51, 0x5b);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new Size(0x2f, 0x10);
            this.rdoFemale.TabIndex = 7;
            this.rdoFemale.TabStop = true;
            this.rdoFemale.Text = "女性";
            this.rdoFemale.UseVisualStyleBackColor = true;
            this.rdoMan.AutoSize = true;
            this.rdoMan.Location = new Point(0x85, 0x5c);
            this.rdoMan.Name = "rdoMan";
            this.rdoMan.Size = new Size(0x2f, 0x10);
            this.rdoMan.TabIndex = 8;
            this.rdoMan.Text = "男性";
            this.rdoMan.UseVisualStyleBackColor = true;
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new Point(0x0d, 0x76);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(0x41, 12);
            this.labelEx5.TabIndex = 9;
            this.labelEx5.Text = "员工生日：";
            this.dtpBirthDay.Location = new Point(0x51, 0x72);
            this.dtpBirthDay.Name = "dtpBirthDay";
            this.dtpBirthDay.Size = new Size(110, 0x15);
            this.dtpBirthDay.TabIndex = 10;
            this.dtpBirthDay.Value = new DateTime(0x76d, 1, 1, 0, 0, 0, 0);
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new Point(0x0d, 0x91);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(0x41, 12);
            this.labelEx6.TabIndex = 11;
            this.labelEx6.Text = "联系电话：";
            this.txtTelephone.Location = new Point(0x51, 0x8d);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new Size(110, 0x15);
            this.txtTelephone.TabIndex = 12;
            this.txtIDCard.Location = new Point(0x51, 0xa8);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new Size(110, 0x15);
            this.txtIDCard.TabIndex = 14;
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new Point(0x0d, 0xac);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new Size(0x41, 12);
            this.labelEx7.TabIndex = 13;
            this.labelEx7.Text = "身份证号：";
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new Point(0x0d, 0xc7);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new Size(0x41, 12);
            this.labelEx8.TabIndex = 15;
            this.labelEx8.Text = "员工等级：";
            this.cboStaffGrade.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new Point(0x51, 0xc4);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new Size(110, 20);
            this.cboStaffGrade.TabIndex = 0x10;
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new Point(0x0d, 0xfc);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new Size(0x41, 12);
            this.labelEx9.TabIndex = 0x11;
            this.labelEx9.Text = "员工刷卡：";
            this.txtBrandCode.Location = new Point(0x51, 0xf8);
            this.txtBrandCode.Name = "txtBrandCode";
            this.txtBrandCode.PasswordChar = '*';
            this.txtBrandCode.Size = new Size(110, 0x15);
            this.txtBrandCode.TabIndex = 0x12;
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new Point(0xc6, 13);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new Size(11, 12);
            this.labelEx10.TabIndex = 0x13;
            this.labelEx10.Text = "*";
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new Point(0xc6, 40);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new Size(11, 12);
            this.labelEx11.TabIndex = 20;
            this.labelEx11.Text = "*";
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new Point(0xc5, 0x43);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new Size(11, 12);
            this.labelEx12.TabIndex = 0x15;
            this.labelEx12.Text = "*";
            this.btnSave.Location = new Point(0x21, 0x145);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new Point(0x7a, 0x144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0x15;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new Point(0x0d, 0x114);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new Size(0x41, 12);
            this.labelEx13.TabIndex = 0x18;
            this.labelEx13.Text = "备注说明：";
            this.txtRemark.Location = new Point(0x51, 0x114);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(110, 0x2a);
            this.txtRemark.TabIndex = 0x13;
            this.dtpJoinTime.Location = new Point(0x51, 0xde);
            this.dtpJoinTime.Name = "dtpJoinTime";
            this.dtpJoinTime.Size = new Size(110, 0x15);
            this.dtpJoinTime.TabIndex = 0x11;
            this.dtpJoinTime.Value = new DateTime(0x76d, 1, 1, 0, 0, 0, 0);
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new Point(0x0d, 0xe2);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new Size(0x41, 12);
            this.labelEx14.TabIndex = 0x1a;
            this.labelEx14.Text = "入职时间：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xe1, 0x16d);
            base.Controls.Add(this.dtpJoinTime);
            base.Controls.Add(this.labelEx14);
            base.Controls.Add(this.txtRemark);
            base.Controls.Add(this.labelEx13);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.labelEx12);
            base.Controls.Add(this.labelEx11);
            base.Controls.Add(this.labelEx10);
            base.Controls.Add(this.txtBrandCode);
            base.Controls.Add(this.labelEx9);
            base.Controls.Add(this.cboStaffGrade);
            base.Controls.Add(this.labelEx8);
            base.Controls.Add(this.txtIDCard);
            base.Controls.Add(this.labelEx7);
            base.Controls.Add(this.txtTelephone);
            base.Controls.Add(this.labelEx6);
            base.Controls.Add(this.dtpBirthDay);
            base.Controls.Add(this.labelEx5);
            base.Controls.Add(this.rdoMan);
            base.Controls.Add(this.rdoFemale);
            base.Controls.Add(this.labelEx4);
            base.Controls.Add(this.txtPinYin);
            base.Controls.Add(this.labelEx3);
            base.Controls.Add(this.txtStaffName);
            base.Controls.Add(this.labelEx2);
            base.Controls.Add(this.txtStaffCode);
            base.Controls.Add(this.labelEx1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmStaffOP";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "员工信息添加";
            base.Load += new EventHandler(this.FrmStaffOP_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Regenerates the pinyin abbreviation on every name change, replacing anything typed into
        /// txtPinYin by hand.
        /// </summary>
        private void txtStaffName_TextChanged(object sender, EventArgs e)
        {
            this.txtPinYin.Text = Pinyin.Convert(this.txtStaffName.Text, 10, 1);
        }
    }
}
