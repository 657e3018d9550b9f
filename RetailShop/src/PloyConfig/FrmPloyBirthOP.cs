/*
 * Runs a modal dialog that creates or edits one birthday discount policy and saves it through
 * PloyBirth. The constructor taking a PloyBirthInfo copies its values into the text boxes and into
 * the fields below; the Load handler then builds the project and product trees and checks the
 * nodes named in those fields. The AfterCheck handlers keep each tree's root "all" node and its
 * individual entries from being checked together. On save, the fields are read back and each tree
 * becomes "all" or a list of "GID:" entries. Add is called when GBL_GID is empty and Update
 * otherwise, and DialogResult is set from the outcome.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace RetailShop.PloyConfig
{
    public class FrmPloyBirthOP : ControlLibs.BaseForm
    {
        /// <summary>
        /// Copied unchanged from the edited record into the saved one; the form has no control for
        /// it, so a new policy saves 0.
        /// </summary>
        int IsEnabled = 0;
        /// <summary>
        /// Either "all" or a run of "GID:" entries. The tree binders read it on Load, so it must be
        /// set before the form loads.
        /// </summary>
        string ProductProperty = "";
        string ProjectProperty = "";

        public FrmPloyBirthOP()
        {
            InitializeComponent();
        }

        public FrmPloyBirthOP(PloyBirthInfo _pbi)
        {
            InitializeComponent();
            // A non-empty GBL_GID makes btnSave_Click call Update with this GID instead of Add.
            this.GBL_GID = _pbi.GID;
            txtPloyName.Text = _pbi.PloyName;
            txtProductDiscount.Text = _pbi.ProductDiscount.ToString();
            txtProjectDiscount.Text = _pbi.ProjectDiscount.ToString();
            txtScoreScale.Text = _pbi.ScoreScale.ToString();
            // 1 means the whole birth month applies, so the day interval box is locked;
            // chkIsBirthMonth_CheckedChanged keeps this same rule afterwards.
            if (_pbi.IsBirthMonth == 1)
            {
                chkIsBirthMonth.Checked = true;
                txtInterval.Enabled = false;
            }
            else
            {
                chkIsBirthMonth.Checked = false;
                txtInterval.Enabled = true;
            }
            // The interval is shown even while its box is disabled, and it is saved whatever the
            // checkbox state.
            txtInterval.Text = _pbi.Interval.ToString();
            ProductProperty = _pbi.ProductProperty;
            ProjectProperty = _pbi.ProjectProperty;
            IsEnabled = _pbi.IsEnabled;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FrmPloyBirthOP_Load(object sender, EventArgs e)
        {
            // Both trees need ProjectProperty and ProductProperty, which the record constructor
            // fills before Load runs; with the default constructor they are "" and only the user's
            // checks apply.
            BindProjectTree();
            BindProductTree();
        }

        /// <summary>
        /// 绑定项目菜单
        /// </summary>
        private void BindProjectTree()
        {
            // The root stands for "all projects". Its empty Tag keeps GetCheckString from writing
            // it, since "all" is handled separately on save.
            TreeNode tn = new TreeNode();
            tn.Text = "所有项目";
            tn.Tag = "";
            //如果是所有项目，选中
            if (ProjectProperty == "all")
            {
                tn.Checked = true;
            }
            tvProjectProperty.CheckBoxes = true;
            ProjectType pt = new ProjectType();
            Project p = new Project();
            ProjectTypeInfo[] ptis = pt.GetList();
            //级联项目类型树
            for (int i = 0; i < ptis.Length; i++)
            {
                TreeNode typeNode = new TreeNode();
                typeNode.Text = ptis[i].TypeName;
                // Type nodes also get an empty Tag, so only project leaves are ever serialized.
                typeNode.Tag = "";
                //级联项目树
                ProjectInfo[] pis = p.GetList(ptis[i].GID);
                for (int j = 0; j < pis.Length; j++)
                {
                    TreeNode projectNode = new TreeNode();
                    projectNode.Text = pis[j].ProjectName;
                    projectNode.Tag = pis[j].GID;
                    // A project is checked when its GID followed by ":" occurs in the stored
                    // string; e.g. GID "7" in "3:7:" is found and the node is checked.
                    if (ProjectProperty.IndexOf(pis[j].GID + ":") != -1)
                    {
                        projectNode.Checked = true;
                    }

                    typeNode.Nodes.Add(projectNode);
                }
                tn.Nodes.Add(typeNode);
            }
            // The whole tree is built under the root before it is attached to the view in one Add.
            tn.Expand();
            this.tvProjectProperty.Nodes.Add(tn);
        }

        /// <summary>
        /// 绑定产品菜单
        /// </summary>
        private void BindProductTree()
        {
            TreeNode tn = new TreeNode();
            tn.Text = "所有产品";
            tn.Tag = "";
            //如果是所有产品，选中
            if (ProductProperty == "all")
            {
                tn.Checked = true;
            }
            tvProductProperty.CheckBoxes = true;
            ProductType pt = new ProductType();
            Product p = new Product();
            ProductTypeInfo[] ptis = pt.GetList();
            //级联产品类型树
            for (int i = 0; i < ptis.Length; i++)
            {
                TreeNode typeNode = new TreeNode();
                typeNode.Text = ptis[i].TypeName;
                typeNode.Tag = "";
                //级联产品树
                ProductInfo[] pis = p.GetList(ptis[i].GID);
                for (int j = 0; j < pis.Length; j++)
                {
                    TreeNode productNode = new TreeNode();
                    productNode.Text = pis[j].ProductName;
                    productNode.Tag = pis[j].GID;
                    if (ProductProperty.IndexOf(pis[j].GID + ":") != -1)
                    {
                        productNode.Checked = true;
                    }

                    typeNode.Nodes.Add(productNode);
                }
                tn.Nodes.Add(typeNode);
            }
            tn.Expand();
            this.tvProductProperty.Nodes.Add(tn);
        }

        /// <summary>
        /// 项目树CHECK事件
        /// </summary>
        private void tvProjectProperty_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Level 0 is the "all" root. Setting Checked inside this handler raises AfterCheck
            // again, and the cascade below depends on that re-entry.
            TreeNode tn = e.Node;
            //如果子级取消选择，则第一上级取消对所有项目的选中
            if (tn.Level > 0 && !tn.Checked)
            {
                // Unchecking any type or item clears the "all" root, so "all" and a partial
                // selection are not both checked.
                this.tvProjectProperty.Nodes[0].Checked = false;
            }
            if (tn.Level > 0)
            {
                if (tn.Checked)
                {
                    NodeChildCheck(tn);
                }
                else
                {
                    NodeChildUnCheck(tn);
                }
            }
            else
            {
                if (tn.Checked)
                {
                    NodeChildUnCheck(tn);
                    // Clearing the children re-enters this handler for each of them, and each
                    // unchecked child clears the root (see above). Checking "all" would then end
                    // unchecked, so the root is checked again here. That second check re-enters
                    // once more, finds every child already clear and stops.
                    if (!tn.Checked) tn.Checked = true;
                }
            }
        }

        /// <summary>
        /// 产品树CHECK事件
        /// </summary>
        private void tvProductProperty_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Same rules as the project tree handler, applied to the product tree.
            TreeNode tn = e.Node;
            //如果子级取消选择，则第一上级取消对所有产品的选中
            if (tn.Level > 0 && !tn.Checked)
            {
                this.tvProductProperty.Nodes[0].Checked = false;
            }
            if (tn.Level > 0)
            {
                if (tn.Checked)
                {
                    NodeChildCheck(tn);
                }
                else
                {
                    NodeChildUnCheck(tn);
                }
            }
            else
            {
                if (tn.Checked)
                {
                    NodeChildUnCheck(tn);
                    if (!tn.Checked) tn.Checked = true;
                }
            }
        }

        /// <summary>
        /// 结点选中级联
        /// </summary>
        private void NodeChildCheck(TreeNode node)
        {
            // Only unchecked children are touched. Setting Checked raises AfterCheck, which
            // cascades again, so the recursive call usually finds the grandchildren already
            // checked.
            foreach (TreeNode n in node.Nodes)
            {
                if (!n.Checked)
                {
                    n.Checked = true;
                    NodeChildCheck(n);
                }
            }
        }

        /// <summary>
        /// 结点取消选中级联
        /// </summary>
        private void NodeChildUnCheck(TreeNode node)
        {
            // Mirror of NodeChildCheck. Each child's AfterCheck also clears the root, which the
            // level-0 branch then restores.
            foreach (TreeNode n in node.Nodes)
            {
                if (n.Checked)
                {
                    n.Checked = false;
                    NodeChildUnCheck(n);
                }
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton and carries DialogResult.Cancel; setting
            // it here closes the modal dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            PloyBirthInfo pti = new PloyBirthInfo();
            pti.PloyName = FuncUtility.Utils.SafeString(txtPloyName.Text);
            // Stored as 1/0, matching how the constructor reads IsBirthMonth.
            pti.IsBirthMonth = chkIsBirthMonth.Checked == true ? 1 : 0;
            pti.Interval = FuncUtility.Utils.GetInt(txtInterval.Text);
            pti.ProductDiscount = FuncUtility.Utils.GetDecimal(txtProductDiscount.Text);
            pti.ProjectDiscount = FuncUtility.Utils.GetDecimal(txtProjectDiscount.Text);
            pti.IsEnabled = IsEnabled;
            pti.ScoreScale = FuncUtility.Utils.GetDecimal(txtScoreScale.Text);
            // Validation failures return without setting DialogResult, so the dialog stays open
            // for correction.
            if (pti.PloyName == "")
            {
                txtPloyName.Focus();
                DataProcess.BaseProcess.Msg("请填写策略名称！");
                return;
            }
            pti.ProjectProperty = "";
            pti.ProductProperty = "";
            //如果全部项目被选中
            if (this.tvProjectProperty.Nodes[0].Checked)
            {
                pti.ProjectProperty = "all";
            }
            else
            {
                string property = "";
                // Starts from the root collection and walks every level; e.g. checked leaves "a"
                // and "b" give "a:b:".
                GetCheckString(this.tvProjectProperty.Nodes, ref property);
                pti.ProjectProperty = property;
            }
            //如果全部产品被选中
            if (this.tvProductProperty.Nodes[0].Checked)
            {
                pti.ProductProperty = "all";
            }
            else
            {
                string property = "";
                GetCheckString(this.tvProductProperty.Nodes, ref property);
                pti.ProductProperty = property;
            }
            // At least one tree must yield "all" or some entries; an empty result in both is
            // refused.
            if (pti.ProjectProperty == "" && pti.ProductProperty == "")
            {
                DataProcess.BaseProcess.Msg("您没有选择任何项目和产品！");
                return;
            }

            PloyBirth pt = new PloyBirth();
            if (this.GBL_GID == "")
            {
                // A new record gets a fresh GID from FuncUtility.Utils.GID.
                pti.GID = FuncUtility.Utils.GID;
                if (pt.Add(pti))
                {
                    DataProcess.BaseProcess.Msg("保存成功");

                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("发生系统错误，保存失败");

                    // A failed save also closes the dialog, with Cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                pti.GID = this.GBL_GID;
                if (pt.Update(pti))
                {
                    DataProcess.BaseProcess.Msg("保存成功");

                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("发生系统错误，保存失败");

                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// 获取选中的值
        /// </summary>
        private void GetCheckString(TreeNodeCollection tc, ref string result)
        {
            // Walks the nodes depth-first in display order and appends each checked node with a
            // non-empty Tag. The trailing ":" is the separator the tree binders search for on
            // Load.
            foreach (TreeNode tn in tc)
            {
                if (tn.Checked && tn.Tag != null && tn.Tag.ToString() != "")
                {
                    result += tn.Tag.ToString() + ":";
                }
                if (tn.Nodes.Count > 0)
                {
                    GetCheckString(tn.Nodes, ref result);
                }
            }
        }

        /// <summary>
        /// The interval box is editable only when the birth-month option is off.
        /// </summary>
        private void chkIsBirthMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsBirthMonth.Checked == true)
            {
                txtInterval.Enabled = false;
            }
            else
            {
                txtInterval.Enabled = true;
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Discounts and score scale start at "1" and the interval at "0". It also
        /// wires Load, both AfterCheck handlers, CheckedChanged and both Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyBirthOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtPloyName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtProjectDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtProductDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.chkIsBirthMonth = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtInterval = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtScoreScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.tvProjectProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.tvProductProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(15, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "策略名称：";
            // 
            // txtPloyName
            // 
            this.txtPloyName.Location = new System.Drawing.Point(84, 9);
            this.txtPloyName.Name = "txtPloyName";
            this.txtPloyName.Size = new System.Drawing.Size(112, 21);
            this.txtPloyName.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(15, 38);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "项目折扣：";
            // 
            // txtProjectDiscount
            // 
            this.txtProjectDiscount.Location = new System.Drawing.Point(84, 34);
            this.txtProjectDiscount.Name = "txtProjectDiscount";
            this.txtProjectDiscount.Size = new System.Drawing.Size(112, 21);
            this.txtProjectDiscount.TabIndex = 3;
            this.txtProjectDiscount.Text = "1";
            // 
            // txtProductDiscount
            // 
            this.txtProductDiscount.Location = new System.Drawing.Point(84, 59);
            this.txtProductDiscount.Name = "txtProductDiscount";
            this.txtProductDiscount.Size = new System.Drawing.Size(112, 21);
            this.txtProductDiscount.TabIndex = 5;
            this.txtProductDiscount.Text = "1";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(15, 63);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "产品折扣：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(202, 14);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "时间限定：";
            // 
            // chkIsBirthMonth
            // 
            this.chkIsBirthMonth.AutoSize = true;
            this.chkIsBirthMonth.Location = new System.Drawing.Point(273, 12);
            this.chkIsBirthMonth.Name = "chkIsBirthMonth";
            this.chkIsBirthMonth.Size = new System.Drawing.Size(96, 16);
            this.chkIsBirthMonth.TabIndex = 7;
            this.chkIsBirthMonth.Text = "生日当月有效";
            this.chkIsBirthMonth.UseVisualStyleBackColor = true;
            this.chkIsBirthMonth.CheckedChanged += new System.EventHandler(this.chkIsBirthMonth_CheckedChanged);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(202, 38);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "生日前后：";
            // 
            // txtInterval
            // 
            this.txtInterval.DecimalDigits = 0;
            this.txtInterval.Location = new System.Drawing.Point(272, 33);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(22, 21);
            this.txtInterval.TabIndex = 9;
            this.txtInterval.Text = "0";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(299, 37);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(41, 12);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "天适用";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(202, 63);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 11;
            this.labelEx7.Text = "积分比例：";
            // 
            // txtScoreScale
            // 
            this.txtScoreScale.Location = new System.Drawing.Point(272, 59);
            this.txtScoreScale.Name = "txtScoreScale";
            this.txtScoreScale.Size = new System.Drawing.Size(68, 21);
            this.txtScoreScale.TabIndex = 12;
            this.txtScoreScale.Text = "1";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(17, 86);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(203, 12);
            this.labelEx8.TabIndex = 13;
            this.labelEx8.Text = "注：折扣比例超过1则按固定比例计算";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(346, 63);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(35, 12);
            this.labelEx9.TabIndex = 14;
            this.labelEx9.Text = "分/元";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.tvProjectProperty);
            this.groupBoxEx1.Location = new System.Drawing.Point(17, 102);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(179, 244);
            this.groupBoxEx1.TabIndex = 15;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "受影响项目列表";
            // 
            // tvProjectProperty
            // 
            this.tvProjectProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProjectProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProjectProperty.Name = "tvProjectProperty";
            this.tvProjectProperty.Size = new System.Drawing.Size(173, 224);
            this.tvProjectProperty.TabIndex = 0;
            this.tvProjectProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProjectProperty_AfterCheck);
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.tvProductProperty);
            this.groupBoxEx2.Location = new System.Drawing.Point(210, 102);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(179, 244);
            this.groupBoxEx2.TabIndex = 16;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "受影响产品列表";
            // 
            // tvProductProperty
            // 
            this.tvProductProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProductProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProductProperty.Name = "tvProductProperty";
            this.tvProductProperty.Size = new System.Drawing.Size(173, 224);
            this.tvProductProperty.TabIndex = 1;
            this.tvProductProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProductProperty_AfterCheck);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(106, 354);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(223, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPloyBirthOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(402, 383);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.txtScoreScale);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.chkIsBirthMonth);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtProductDiscount);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtProjectDiscount);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtPloyName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyBirthOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生日优惠策略设置";
            this.Load += new System.EventHandler(this.FrmPloyBirthOP_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Control fields created in InitializeComponent. The txt, chk and tv fields are read by
        /// the constructor, the tree binders and the save handler.
        /// </summary>
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtPloyName;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProjectDiscount;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProductDiscount;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsBirthMonth;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtInterval;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreScale;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.TreeViewEx.TreeViewEx tvProjectProperty;
        private ControlLibs.TreeViewEx.TreeViewEx tvProductProperty;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
