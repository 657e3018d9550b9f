/*
 * A modal dialog for adding or editing a permission group, which holds a name, a remark and a
 * checkbox tree of permission items. Both constructors fill the tree through BindTree, which loads
 * the item list, drops the items listed in BaseProcess.RetailForbidPowerItem, and nests the rest
 * by ParentCode through CreateChildNode. BindTree checks each node whose GID appears in the saved
 * power string. Checking or unchecking a node pushes the same state down to all of its
 * descendants. On save, btnSave_Click walks the whole tree into a comma-wrapped GID list and calls
 * Add when GBL_GID is empty or Update otherwise, then closes the dialog through DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using FuncUtility;
using DataProcess;
using Entity;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 权限组添加
    /// </summary>
    public class FrmPowerGroupOP : ControlLibs.BaseForm
    {
        #region 控件定义
        private System.ComponentModel.IContainer components;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtPowerGroupName;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtPowerGroupRemark;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.TreeViewEx.TreeViewEx tvPowerItem;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        #endregion

        /// <summary>
        /// Add mode: GBL_GID is not assigned here, and btnSave_Click treats an empty GBL_GID as a
        /// request to add.
        /// </summary>
        public FrmPowerGroupOP()
        {
            InitializeComponent();

            // A new group starts with nothing checked.
            BindTree("");
        }

        /// <summary>
        /// Edit mode: pgi and its PowerString must be non-null, because the fields are read
        /// directly and BindTree calls IndexOf on the string.
        /// </summary>
        public FrmPowerGroupOP(PowerGroupInfo pgi)
        {
            InitializeComponent();

            // This must come after InitializeComponent, which sets the add caption and would
            // otherwise overwrite the edit caption.
            this.Text = "权限组修改";

            // Keeping the group's id makes btnSave_Click take the Update branch instead of Add.
            this.GBL_GID = pgi.GID;
            this.txtPowerGroupName.Text = pgi.GroupName;
            this.txtPowerGroupRemark.Text = pgi.Remark;

            BindTree(pgi.PowerString);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPowerGroupOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtPowerGroupName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtPowerGroupRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.tvPowerItem = new ControlLibs.TreeViewEx.TreeViewEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(77, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "权限组名称：";
            // 
            // txtPowerGroupName
            // 
            this.txtPowerGroupName.Location = new System.Drawing.Point(91, 10);
            this.txtPowerGroupName.Name = "txtPowerGroupName";
            this.txtPowerGroupName.Size = new System.Drawing.Size(86, 21);
            this.txtPowerGroupName.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 40);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(77, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "权限组说明：";
            // 
            // txtPowerGroupRemark
            // 
            this.txtPowerGroupRemark.Location = new System.Drawing.Point(15, 55);
            this.txtPowerGroupRemark.Multiline = true;
            this.txtPowerGroupRemark.Name = "txtPowerGroupRemark";
            this.txtPowerGroupRemark.Size = new System.Drawing.Size(162, 227);
            this.txtPowerGroupRemark.TabIndex = 3;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.tvPowerItem);
            this.groupBoxEx1.Location = new System.Drawing.Point(183, 10);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(262, 275);
            this.groupBoxEx1.TabIndex = 4;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "权限条目";
            // 
            // tvPowerItem
            // 
            this.tvPowerItem.CheckBoxes = true;
            this.tvPowerItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPowerItem.Location = new System.Drawing.Point(3, 17);
            this.tvPowerItem.Name = "tvPowerItem";
            this.tvPowerItem.Size = new System.Drawing.Size(256, 255);
            this.tvPowerItem.TabIndex = 0;
            this.tvPowerItem.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvPowerItem_AfterCheck);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(138, 291);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPowerGroupOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 326);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.txtPowerGroupRemark);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtPowerGroupName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPowerGroupOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "权限组添加";
            this.Load += new System.EventHandler(this.FrmPowerGroupOP_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmPowerGroupOP_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 绑定树
        /// </summary>
        private void BindTree(string powerstring)
        {
            PowerItem pt = new PowerItem();
            PowerItemInfo[] pii = pt.GetList("");
            // Filtering happens before the tree is built, so children of a dropped item never get
            // attached to any node and also disappear.
            pii = FilterForbidPowerItem(pii);
            // Clearing first means a second call rebuilds the tree instead of appending duplicate
            // roots.
            this.tvPowerItem.Nodes.Clear();
            for (int i = 0; i < pii.Length; i++)
            {
                // Items with an empty ParentCode are the roots. All other items hang under the
                // node whose ModuleCode equals their ParentCode.
                if (pii[i].ParentCode == "")
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = pii[i].ModuleName;
                    tn.Tag = pii[i].ModuleCode;
                    tn.Name = pii[i].GID;
                    // The saved string wraps every id in commas, so searching for ",id," matches
                    // whole ids only and never part of a longer id. An empty power string matches
                    // nothing, which leaves every node unchecked.
                    if (powerstring.IndexOf("," + pii[i].GID + ",") > -1)
                    {
                        tn.Checked = true;
                    }
                    else
                    {
                        tn.Checked = false;
                    }
                    // The full list is passed down, so each level searches every item again for
                    // its children.
                    CreateChildNode(ref tn, pii, powerstring);
                    // Only root nodes are expanded here; deeper levels keep their default
                    // collapsed state.
                    tn.Expand();
                    this.tvPowerItem.Nodes.Add(tn);
                }

            }
        }

        /// <summary>
        /// 根据前面定义的常量过滤权限列表
        /// </summary>
        /// <param name="pii"></param>
        /// <returns></returns>
        private PowerItemInfo[] FilterForbidPowerItem(PowerItemInfo[] pii)
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            
            // Entries are separated by '@', and each entry is "ModuleName|ModuleCode|ParentCode".
            // An item is dropped only when all three fields match.
            string[] forbid = BaseProcess.RetailForbidPowerItem.Split('@');

            // For example, an entry "Sales|S01|" drops an item named Sales with code S01 and an
            // empty ParentCode. An empty forbid string splits into one empty entry, which fails
            // the three-part check, so nothing is filtered.
            for (int i = 0; i < pii.Length; i++)
            {
                bool bContinue = true;
                for (int t = 0; t < forbid.Length; t++)
                {
                    string[] f = forbid[t].Split('|');
                    if (f.Length != 3)
                    {
                        // An entry without exactly three parts ends the scan for this item, so
                        // later entries are not applied to it.
                        break;
                    }
                    if (pii[i].ModuleName == f[0]
                        && pii[i].ModuleCode == f[1]
                        && pii[i].ParentCode == f[2])
                    {
                        bContinue = false;
                        break;
                    }

                }


                if (bContinue)
                {
                    //不是被过滤的
                    al.Add(pii[i]);
                }
            }
            
            

            // The items that are kept stay in the order they had in the input.
            return (PowerItemInfo[])al.ToArray(typeof(PowerItemInfo));
        }

        /// <summary>
        /// 生成子节点
        /// </summary>
        /// <param name="tn">父节点</param>
        /// <param name="pii">权限全集对象</param>
        private void CreateChildNode(ref TreeNode tn, PowerItemInfo[] pii, string powerstring)
        {
            // Every item is tested against this node, so building the tree costs about one full
            // scan per node.
            for (int i = 0; i < pii.Length; i++)
            {
                // Tag holds the ModuleCode, and ParentCode links a child to it.
                if (tn.Tag.ToString() == pii[i].ParentCode)
                {
                    TreeNode tn1 = new TreeNode();
                    tn1.Text = pii[i].ModuleName;
                    tn1.Tag = pii[i].ModuleCode;
                    tn1.Name = pii[i].GID;
                    // This uses the same whole-id comma match as the root nodes in BindTree.
                    if (powerstring.IndexOf("," + pii[i].GID + ",") > -1)
                    {
                        tn1.Checked = true;
                    }
                    else
                    {
                        tn1.Checked = false;
                    }
                    CreateChildNode(ref tn1, pii, powerstring);
                    tn.Nodes.Add(tn1);
                }
            }
        }

        /// <summary>
        /// Only downward propagation is done here. Unchecking a child leaves its parent checked.
        /// </summary>
        private void tvPowerItem_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // This runs for user clicks and also whenever the code sets Checked on a node that is
            // already in the tree.
            TreeNode tna = e.Node;
            if (tna.Checked)
            {
                //为选中父节点时应将所有子节点选中
                SetChildChecked(tna);
            }
            else
            {
                //为不选选中父节点时应将所有子节点不选中
                SetChildUnChecked(tna);
            }
        }

        /// <summary>
        /// This sets the whole subtree depth-first, not only the direct children.
        /// </summary>
        private void SetChildChecked(TreeNode tn)
        {
            foreach (TreeNode tn1 in tn.Nodes)
            {
                tn1.Checked = true;
                SetChildChecked(tn1);
            }
        }

        /// <summary>
        /// This mirrors SetChildChecked and clears every descendant at any depth.
        /// </summary>
        private void SetChildUnChecked(TreeNode tn)
        {
            foreach (TreeNode tn1 in tn.Nodes)
            {
                tn1.Checked = false;
                SetChildUnChecked(tn1);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and the caller sees Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            PowerGroupInfo pgi = new PowerGroupInfo();
            pgi.GroupName = Utils.SafeString(this.txtPowerGroupName.Text.Trim());
            pgi.Remark = Utils.SafeString(this.txtPowerGroupRemark.Text.Trim());

            // Starting with a comma gives each id a comma on both sides, e.g. checking A and its
            // child B saves ",A,B,". A value of just "," means nothing was checked.
            string p = ",";
            // For example, root A unchecked with children B checked and C checked, where C has an
            // unchecked child D, gives ",B,C,".
            foreach (TreeNode tn in tvPowerItem.Nodes)
            {

                if (tn.Checked)
                {
                    p = p + tn.Name + ",";
                }
                // Descendants are collected under unchecked nodes too, so a checked child under an
                // unchecked parent is saved.
                AppendAllChild(ref p, tn);


            }
            // The result always starts and ends with a comma, which is the format BindTree
            // searches for when the group is reopened.
            pgi.PowerString = p;
            if (pgi.PowerString == ",")
            {
                BaseProcess.Msg("您还没有选择任何权限！");
                // Returning without setting DialogResult keeps the dialog open so the user can
                // pick permissions.
                return;
            }
            PowerGroup pg = new PowerGroup();
            // An empty GBL_GID means adding a new group. The editing constructor sets it from the
            // group being edited.
            if (this.GBL_GID == "")
            {
                // A new id is given only in the add branch; the edit branch keeps the existing
                // one.
                pgi.GID = Utils.GID;
                if (pg.Add(pgi))
                {
                    BaseProcess.Msg("操作成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("操作失败，发生了系统故障！");
                    // Setting DialogResult closes the dialog, even after a failed save.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                pgi.GID = this.GBL_GID;
                // Update is called with the GID copied from the group passed to the editing
                // constructor, so the changed name, remark and power string are saved under that
                // same id.
                if (pg.Update(pgi))
                {
                    BaseProcess.Msg("操作成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // As with a failed add, the dialog closes with Cancel.
                    BaseProcess.Msg("操作失败，发生了系统故障！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }

        }

        /// <summary>
        /// This is a pre-order walk: a node's id is written before the ids of its children, and the
        /// ref string collects ids across all levels of recursion.
        /// </summary>
        private void AppendAllChild(ref string pstring, TreeNode tn)
        {
            foreach (TreeNode tn1 in tn.Nodes)
            {
                if (tn1.Checked)
                {
                    pstring = pstring + tn1.Name + ",";
                }
                AppendAllChild(ref pstring, tn1);


            }
        }
    }
}
