/*
 * Runs a sampling check against cards already loaded into a grid. On each Enter press, the
 * hand-typed surface number and the swiped value are read, and the swipe is converted with
 * Utils.GetHexCode. The form then looks for a grid row whose CardCode and HexCardCode both match.
 * Hits and misses are tallied and exposed through SuccessItem and FailItem; the first miss ends
 * the check with DialogResult.Cancel, and five hits with no miss end it with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FuncUtility;
using ControlLibs;
using LabelEx = ControlLibs.LabelEx;
using TextBoxEx = ControlLibs.TextBoxEx;
using DataGridViewEx = ControlLibs.DataGridViewEx;
using DataProcess;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 卡库导入的抽样检测
    /// </summary>
    public class FrmCardImportCheck : BaseForm
    {
        private DataGridViewEx.DataGridViewEx dgv;

        /// <summary>
        /// Tallies live as long as this form and are never reset, so a fresh check needs a new
        /// form.
        /// </summary>
        private int SuccessCount;
        private int FailedCount;
        private IContainer components;
        private LabelEx.LabelEx labelEx1;
        private LabelEx.LabelEx labelEx2;
        private TextBoxEx.TextBoxEx txtCardPush;
        private LabelEx.LabelEx labelEx3;
        private LabelEx.LabelEx lblSuccCount;
        private LabelEx.LabelEx lblFailCount;
        private LabelEx.LabelEx labelEx6;
        private LabelEx.LabelEx labelEx7;
        private TextBoxEx.TextBoxEx txtCardCode;
        private LabelEx.LabelEx labelEx4;
        private LabelEx.LabelEx labelEx5;

        /// <summary>
        /// The grid is kept by reference and read on every Enter press, so it must hold CardCode
        /// and HexCardCode columns.
        /// </summary>
        public FrmCardImportCheck(DataGridViewEx.DataGridViewEx _dgv)
        {
            InitializeComponent();
            this.dgv = _dgv;
        }

        /// <summary>
        /// 成功刷卡的比次数
        /// </summary>
        public int SuccessItem
        {
            get { return SuccessCount; }
        }

        /// <summary>
        /// 刷卡失败的次数
        /// </summary>
        public int FailItem
        {
            get { return FailedCount; }
        }

        private void FrmCardImportCheck_Load(object sender, EventArgs e)
        {
            
        }

        private void FrmCardImportCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                string HexCode = Utils.GetHexCode(this.txtCardPush.Text);
                string CardCode = Utils.SafeString(this.txtCardCode.Text);

                bool IsMatchItem = IsMatch(CardCode, HexCode);

                if (IsMatchItem==true)
                {
                    SuccessCount++;
                }
                else
                {
                    FailedCount++;
                }

                // One miss fails the check: 4 hits then 1 miss gives Cancel, and the OK test below
                // needs zero misses, so it cannot override that.
                if (FailedCount > 0)
                {
                    BaseProcess.Msg("抽样检查时发生至少一次错误，检测不通过，请关闭本窗体后再次尝试");
                    this.DialogResult = DialogResult.Cancel;
                }

                this.lblSuccCount.Text = SuccessCount.ToString() + "次";
                this.lblFailCount.Text = FailedCount.ToString() + "次";

                if (SuccessCount >= 5 && FailedCount <= 0)
                {
                    this.DialogResult = DialogResult.OK;
                }

                // Both boxes are cleared and focus returns to the surface-number box, the first in
                // tab order, ready for the next card.
                this.txtCardCode.Text = "";
                this.txtCardPush.Text = "";
                this.txtCardCode.Focus();
            }
        }

        /// <summary>
        /// 判断是否匹配
        /// </summary>
        /// <param name="CardCode"></param>
        /// <param name="HexCode"></param>
        /// <returns></returns>
        private bool IsMatch(String CardCode, String HexCode)
        {
            // The loop scans every row without stopping early; the result is true if any row
            // matches both values exactly, case included.
            bool IsMatched = false;

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["CardCode"].Value.ToString() == CardCode
                    && dgv.Rows[i].Cells["HexCardCode"].Value.ToString() == HexCode)
                {
                    IsMatched = true;
                }
            }
            return IsMatched;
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
        /// KeyPreview, set below, lets the form's KeyDown handler see Enter even while a text box
        /// has focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardImportCheck));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardPush = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.lblSuccCount = new ControlLibs.LabelEx.LabelEx();
            this.lblFailCount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(46, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(213, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "请使用至少五张新卡在刷卡器上刷卡";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(15, 62);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "机器刷卡：";
            // 
            // txtCardPush
            // 
            this.txtCardPush.Location = new System.Drawing.Point(84, 59);
            this.txtCardPush.Name = "txtCardPush";
            this.txtCardPush.PasswordChar = '*';
            this.txtCardPush.Size = new System.Drawing.Size(149, 21);
            this.txtCardPush.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.ForeColor = System.Drawing.Color.Blue;
            this.labelEx3.Location = new System.Drawing.Point(56, 89);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(41, 12);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "正确：";
            // 
            // lblSuccCount
            // 
            this.lblSuccCount.AutoSize = true;
            this.lblSuccCount.ForeColor = System.Drawing.Color.Blue;
            this.lblSuccCount.Location = new System.Drawing.Point(104, 89);
            this.lblSuccCount.Name = "lblSuccCount";
            this.lblSuccCount.Size = new System.Drawing.Size(23, 12);
            this.lblSuccCount.TabIndex = 4;
            this.lblSuccCount.Text = "0次";
            // 
            // lblFailCount
            // 
            this.lblFailCount.AutoSize = true;
            this.lblFailCount.ForeColor = System.Drawing.Color.Blue;
            this.lblFailCount.Location = new System.Drawing.Point(224, 89);
            this.lblFailCount.Name = "lblFailCount";
            this.lblFailCount.Size = new System.Drawing.Size(23, 12);
            this.lblFailCount.TabIndex = 6;
            this.lblFailCount.Text = "0次";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.ForeColor = System.Drawing.Color.Blue;
            this.labelEx6.Location = new System.Drawing.Point(176, 89);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(41, 12);
            this.labelEx6.TabIndex = 5;
            this.labelEx6.Text = "错误：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(36, 113);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(233, 12);
            this.labelEx7.TabIndex = 7;
            this.labelEx7.Text = "如因误操作而检测失败，可重新打开本窗口";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(84, 33);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.Size = new System.Drawing.Size(149, 21);
            this.txtCardCode.TabIndex = 1;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(15, 37);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 8;
            this.labelEx4.Text = "卡表面号：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(240, 39);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(59, 12);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "*手工录入";
            // 
            // FrmCardImportCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 138);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtCardCode);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.lblFailCount);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.lblSuccCount);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtCardPush);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCardImportCheck";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "卡库导入抽样检测";
            this.Load += new System.EventHandler(this.FrmCardImportCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCardImportCheck_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
