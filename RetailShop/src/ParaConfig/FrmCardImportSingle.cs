/*
 * Adds one member card: the user types the card number and swipes the card, and the swipe is
 * converted with Utils.GetHexCode. The resulting MemberCardInfo is checked with MemberCard.IsExist
 * before MemberCard.Add stores it. Validation failures show a message and keep the dialog open,
 * with focus on the box to correct; a saved card closes it with OK and a failed Add with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using LabelEx = ControlLibs.LabelEx;
using TextBoxEx = ControlLibs.TextBoxEx;
using ButtonEx = ControlLibs.ButtonEx;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 会员卡录入（单条）
    /// </summary>
    public class FrmCardImportSingle : BaseForm
    {
        private IContainer components;
        private LabelEx.LabelEx labelEx1;
        private TextBoxEx.TextBoxEx txtCardNumber;
        private TextBoxEx.TextBoxEx txtCardID;
        private LabelEx.LabelEx labelEx2;
        private LabelEx.LabelEx labelEx3;
        private ButtonEx.ButtonEx btnSave;
        private ButtonEx.ButtonEx btnCancel;

        public FrmCardImportSingle()
        {
            InitializeComponent();
        }

        private void FrmCardImportSingle_Load(object sender, EventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string CardNumber = Utils.SafeString(this.txtCardNumber.Text);
            string CardID = Utils.SafeString(this.txtCardID.Text);

            if (CardNumber == "" || CardNumber == null)
            {
                BaseProcess.Msg("请填写卡号");
                this.txtCardNumber.Focus();
                return;
            }

            if (CardID == "" || CardID == null)
            {
                BaseProcess.Msg("请将光标置入机器刷卡输入框后，进行刷卡");
                this.txtCardID.Focus();
                return;
            }

            string HexCode = Utils.GetHexCode(CardID);

            // An empty hex result is treated as an unreadable card, so the swipe box is cleared
            // for another swipe.
            if (HexCode == "")
            {
                BaseProcess.Msg("不是有效的会员卡");
                this.txtCardID.Text = "";
                this.txtCardID.Focus();
                return;
            }

            MemberCardInfo Model = new MemberCardInfo();
            Model.CardNumber = CardNumber;
            // The raw swipe text is stored as CardCode next to its hex form.
            Model.CardCode = CardID;
            Model.HexCode = HexCode;

            MemberCard Bll = new MemberCard();

            if (Bll.IsExist(Model))
            {
                BaseProcess.Msg("当前卡存在重复的情况，不能录入");
                this.txtCardNumber.Focus();
                return;
            }

            // A GID is assigned only after the duplicate check passes.
            Model.GID = Utils.GID;

            if (Bll.Add(Model))
            {
                BaseProcess.Msg("录入成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // A failed Add closes the dialog with Cancel instead of allowing a retry.
                BaseProcess.Msg("录入失败，通常由于卡信息存在重复造成");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Esc closes it with Cancel; no AcceptButton
        /// is set, so Enter does not save.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardImportSingle));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtCardID = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "输入卡号：";
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(83, 9);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(174, 21);
            this.txtCardNumber.TabIndex = 1;
            // 
            // txtCardID
            // 
            this.txtCardID.Location = new System.Drawing.Point(83, 36);
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.PasswordChar = '*';
            this.txtCardID.Size = new System.Drawing.Size(174, 21);
            this.txtCardID.TabIndex = 3;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 40);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "机器刷卡：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(57, 68);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(173, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "注意：请区别字符的全角和半角";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(55, 88);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCardImportSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(279, 122);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtCardID);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCardImportSingle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员卡添加";
            this.Load += new System.EventHandler(this.FrmCardImportSingle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
