/*
 * Edits one member score policy, made of a name, a points-per-yuan scale, an hour-of-day schedule
 * and the projects and products it applies to, as a modal add/edit dialog. The constructor taking
 * a PloyScoreInfo copies the record into fields and controls, and the Load handler builds the two
 * check-box trees from those fields, so the constructor must run before Load for stored selections
 * to show. The AfterCheck handlers keep each tree's "all" root and its individual nodes consistent
 * while the user clicks. btnSave_Click turns the controls back into colon-delimited strings and
 * either adds a new record or updates the existing one, depending on GBL_GID.
 */
using Entity;
using DataProcess;
using FuncUtility;
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;

namespace RetailShop.PloyConfig
{
    /// <summary>
    /// 类:FrmPloyScoreOP
    /// 类说明:会员积分策略操作添加修改界面
    /// </summary>
    public partial class FrmPloyScoreOP : BaseForm
    {
        /// <summary>
        /// Stored selection strings: either the literal "all" or a run of GIDs each followed by
        /// ":". They start empty, so a form built with the parameterless constructor opens with
        /// nothing ticked in either tree.
        /// </summary>
        private string ProductProperty = "";
        private string ProjectProperty = "";

        /// <summary>
        /// Copied from the record being edited and written back unchanged on save; this form has no
        /// control for it, so new records keep the default 0.
        /// </summary>
        private int IsEnabled;

        /// <summary>
        /// 
        /// 函数名称:FrmPloyScoreOP
        /// 功能说明:默认构造函数
        /// 
        /// </summary>
        public FrmPloyScoreOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 
        /// 函数名称：FrmPloyScoreOP
        /// 功能说明：带参数构造函数
        /// 参 数：_psi
        /// 
        /// </summary>
        public FrmPloyScoreOP(PloyScoreInfo _psi)
        {
            InitializeComponent();

            // A non-empty GBL_GID switches btnSave_Click from Add to Update; the parameterless
            // constructor never sets it.
            GBL_GID = _psi.GID;
            this.txtPloyName.Text = _psi.PloyName;
            this.txtScoreScale.Text = _psi.ScoreScale.ToString();
            this.ProductProperty = _psi.ProductProperty;
            this.ProjectProperty = _psi.ProjectProperty;
            this.IsEnabled = _psi.IsEnabled;

            // EffectHours holds ":" followed by each hour and a colon, e.g. ":8:9:10:". Both
            // delimiters are searched for, so ":1:" cannot match inside ":11:"; in ":8:9:10:" it
            // returns -1 and chkTime1 is cleared.
            string EffectHours = _psi.EffectHours;

            // Every box is set explicitly in both directions because the designer pre-checks hours
            // 8 to 21, and those defaults would otherwise survive for hours the record leaves out.
            if (EffectHours.IndexOf(":0:") != -1) { this.chkTime0.Checked = true; }
            else { this.chkTime0.Checked = false; }

            if (EffectHours.IndexOf(":1:") != -1) { this.chkTime1.Checked = true; }
            else { this.chkTime1.Checked = false; }

            if (EffectHours.IndexOf(":2:") != -1) { this.chkTime2.Checked = true; }
            else { this.chkTime2.Checked = false; }

            if (EffectHours.IndexOf(":3:") != -1) { this.chkTime3.Checked = true; }
            else { this.chkTime3.Checked = false; }

            if (EffectHours.IndexOf(":4:") != -1) { this.chkTime4.Checked = true; }
            else { this.chkTime4.Checked = false; }

            if (EffectHours.IndexOf(":5:") != -1) { this.chkTime5.Checked = true; }
            else { this.chkTime5.Checked = false; }

            if (EffectHours.IndexOf(":6:") != -1) { this.chkTime6.Checked = true; }
            else { this.chkTime6.Checked = false; }

            if (EffectHours.IndexOf(":7:") != -1) { this.chkTime7.Checked = true; }
            else { this.chkTime7.Checked = false; }

            if (EffectHours.IndexOf(":8:") != -1) { this.chkTime8.Checked = true; }
            else { this.chkTime8.Checked = false; }

            if (EffectHours.IndexOf(":9:") != -1) { this.chkTime9.Checked = true; }
            else { this.chkTime9.Checked = false; }

            if (EffectHours.IndexOf(":10:") != -1) { this.chkTime10.Checked = true; }
            else { this.chkTime10.Checked = false; }

            if (EffectHours.IndexOf(":11:") != -1) { this.chkTime11.Checked = true; }
            else { this.chkTime11.Checked = false; }


            if (EffectHours.IndexOf(":12:") != -1) { this.chkTime12.Checked = true; }
            else { this.chkTime12.Checked = false; }

            if (EffectHours.IndexOf(":13:") != -1) { this.chkTime13.Checked = true; }
            else { this.chkTime13.Checked = false; }

            if (EffectHours.IndexOf(":14:") != -1) { this.chkTime14.Checked = true; }
            else { this.chkTime14.Checked = false; }

            if (EffectHours.IndexOf(":15:") != -1) { this.chkTime15.Checked = true; }
            else { this.chkTime15.Checked = false; }

            if (EffectHours.IndexOf(":16:") != -1) { this.chkTime16.Checked = true; }
            else { this.chkTime16.Checked = false; }

            if (EffectHours.IndexOf(":17:") != -1) { this.chkTime17.Checked = true; }
            else { this.chkTime17.Checked = false; }

            if (EffectHours.IndexOf(":18:") != -1) { this.chkTime18.Checked = true; }
            else { this.chkTime18.Checked = false; }

            if (EffectHours.IndexOf(":19:") != -1) { this.chkTime19.Checked = true; }
            else { this.chkTime19.Checked = false; }

            if (EffectHours.IndexOf(":20:") != -1) { this.chkTime20.Checked = true; }
            else { this.chkTime20.Checked = false; }

            if (EffectHours.IndexOf(":21:") != -1) { this.chkTime21.Checked = true; }
            else { this.chkTime21.Checked = false; }

            if (EffectHours.IndexOf(":22:") != -1) { this.chkTime22.Checked = true; }
            else { this.chkTime22.Checked = false; }

            if (EffectHours.IndexOf(":23:") != -1) { this.chkTime23.Checked = true; }
            else { this.chkTime23.Checked = false; }

        }

        /// <summary>
        /// 
        /// 函数名称:FrmPloyScoreOP_Load
        /// 功能说明:初始化窗体
        /// 
        /// </summary>
        private void FrmPloyScoreOP_Load(object sender, EventArgs e)
        {
            // Both trees read ProjectProperty/ProductProperty, which the constructor has already
            // filled by the time Load fires.
            BindProjectTree();//绑定项目树
            BindProductTree();//绑定产品树
        }

        #region 绑定树
        /// <summary>
        /// 
        /// 函数名称:BindProjectTree
        /// 功能说明:绑定项目树
        /// 
        /// </summary>
        private void BindProjectTree()
        {
            // Builds a three-level tree: an "all" root, one node per project type, then one leaf
            // per project. Only leaves get a GID tag; the root and type nodes carry "", which
            // GetCheckString skips, so only leaves reach the saved string.
            TreeNode tn = new TreeNode();
            tn.Text = "所有项目";
            tn.Tag = "";
            // "all" ticks only the root; no leaf contains that text as a GID prefix, so the leaves
            // stay clear.
            if (ProjectProperty == "all")
            {
                tn.Checked = true;
            }
            this.tvProjectProperty.CheckBoxes = true;

            ProjectType ipt = new ProjectType();
            Project iproject = new Project();

            ProjectTypeInfo[] iptis = ipt.GetList();
            for (int index = 0; index < iptis.Length; index++)
            {
                TreeNode tntop = new TreeNode();
                tntop.Text = iptis[index].TypeName;
                tntop.Tag = "";

                ProjectInfo[] pis = iproject.GetList(iptis[index].GID);
                for (int i = 0; i < pis.Length; i++)
                {
                    TreeNode tnchild = new TreeNode();
                    tnchild.Text = pis[i].ProjectName;
                    tnchild.Tag = pis[i].GID;

                    // A leaf is ticked when its GID followed by ":" occurs anywhere in the stored
                    // string.
                    if (ProjectProperty.IndexOf(pis[i].GID + ":") != -1)
                    {
                        tnchild.Checked = true;
                    }
                    tntop.Nodes.Add(tnchild);
                }
                tn.Nodes.Add(tntop);
            }
            // Only the root is expanded, so type nodes show collapsed.
            tn.Expand();
            this.tvProjectProperty.Nodes.Add(tn);
        }

        /// <summary>
        /// 
        /// 函数名称     :BindProductTree
        /// 功能说明     :绑定产品树
        /// 
        /// </summary>
        private void BindProductTree()
        {
            // Same three-level shape and tagging as BindProjectTree, with products in place of
            // projects.
            TreeNode tn = new TreeNode();
            tn.Text = "所有产品";
            tn.Tag = "";
            if (this.ProductProperty == "all")
            {
                tn.Checked = true;
            }
            this.tvProductProperty.CheckBoxes = true;

            ProductType ipt = new ProductType();
            Product iproduct = new Product();

            ProductTypeInfo[] iptis = ipt.GetList();

            for (int index = 0; index < iptis.Length; index++)
            {
                TreeNode tntop = new TreeNode();
                tntop.Text = iptis[index].TypeName;
                tntop.Tag = "";

                ProductInfo[] pis = iproduct.GetList(iptis[index].GID);
                for (int i = 0; i < pis.Length; i++)
                {
                    TreeNode tnchild = new TreeNode();
                    tnchild.Text = pis[i].ProductName;
                    tnchild.Tag = pis[i].GID;

                    if (ProductProperty.IndexOf(pis[i].GID + ":") != -1)
                    {
                        tnchild.Checked = true;
                    }
                    tntop.Nodes.Add(tnchild);
                }
                tn.Nodes.Add(tntop);
            }
            tn.Expand();
            this.tvProductProperty.Nodes.Add(tn);
        }
        
        #endregion 绑定树

        #region 定义复选框互动

        /// <summary>
        /// Setting Checked from code raises AfterCheck again, so the calls below re-enter this
        /// handler for every node they change.
        /// </summary>
        private void tvProjectProperty_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Clearing any non-root node drops the "all" root, so a partial selection is not saved
            // as "all".
            if ((node.Level > 0) && node.Checked == false)
            {
                this.tvProjectProperty.Nodes[0].Checked = false;
            }
            // A type or leaf node pushes its new state down to all its descendants.
            if (node.Level > 0)
            {
                if (node.Checked)
                {
                    NodeChildCheck(node);
                }
                else
                {
                    NodeChildUnCheck(node);
                }
            }
            else//如果是父节点
            {
                // Ticking the root clears every individual selection. Each child that gets cleared
                // re-enters this handler and clears the root through the branch above; the root is
                // then re-ticked, which fires once more but finds no ticked children, so the
                // recursion stops.
                if (node.Checked)
                {
                    NodeChildUnCheck(node);
                    if (!node.Checked) node.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same rules as tvProjectProperty_AfterCheck, applied to the product tree.
        /// </summary>
        private void tvProductProperty_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            if ((node.Level > 0) && node.Checked == false)
            {
                this.tvProductProperty.Nodes[0].Checked = false;
            }
            if (node.Level > 0)
            {
                if (node.Checked)
                {
                    NodeChildCheck(node);
                }
                else
                {
                    NodeChildUnCheck(node);
                }
            }
            else//如果是父节点
            {
                if (node.Checked)
                {
                    NodeChildUnCheck(node);
                    if (!node.Checked) node.Checked = true;
                }
            }
        }

        /// <summary>
        /// 当父节点被选择时其所有的子节点被选择
        /// </summary>
        /// <param name="node"></param>
        private void NodeChildCheck(TreeNode node)
        {
            foreach (TreeNode chilnode in node.Nodes)
            {
                // The guard skips nodes already in the target state, which limits the re-entrant
                // AfterCheck calls.
                if (!chilnode.Checked)
                {
                    chilnode.Checked = true;
                    NodeChildCheck(chilnode);
                }
            }
        }
        /// <summary>
        /// 当父节点被取消选择时其所有的子节点被取消
        /// </summary>
        /// <param name="node"></param>
        private void NodeChildUnCheck(TreeNode node)
        {
            // Mirrors NodeChildCheck: only nodes still ticked are cleared and descended into.
            foreach (TreeNode chilnode in node.Nodes)
            {
                if (chilnode.Checked)
                {
                    chilnode.Checked = false;
                    NodeChildUnCheck(chilnode);
                }
            }
        }
        #endregion 定义复选框互动

        #region 界面方法

        /// <summary>
        /// 
        /// 函数名称     :btnSave_Click
        /// 功能说明     :单击保存按钮时执行此函数
        /// 参 数     :sender, e
        /// 
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs in order: name, then at least one project or product selection, then
            // at least one hour. The first failure shows a message and returns with DialogResult
            // untouched, so the dialog stays open.
            PloyScoreInfo psi = new PloyScoreInfo();
            psi.PloyName = Utils.SafeString(this.txtPloyName.Text);
            psi.ScoreScale = Utils.GetDecimal(this.txtScoreScale.Text);
            psi.IsEnabled = this.IsEnabled;
            if (psi.PloyName == "")
            {
                this.txtPloyName.Focus();
                BaseProcess.Msg("请填写策略名称！");
                return;
            }

            psi.ProjectProperty = "";
            psi.ProductProperty = "";
            // A ticked root wins: the result is "all" even if leaves are also ticked, and the
            // leaves are not collected.
            if (this.tvProjectProperty.Nodes[0].Checked) psi.ProjectProperty = "all";//所有项目
            else
            {
                string picresult = "";
                // Passes the whole collection, root included. The root is unticked here, so only
                // ticked leaves add their GIDs.
                GetCheckString(this.tvProjectProperty.Nodes, ref picresult);
                psi.ProjectProperty = picresult;
            }

            if (this.tvProductProperty.Nodes[0].Checked) psi.ProductProperty = "all";//所有产品
            else
            {
                string pprresult = "";
                GetCheckString(this.tvProductProperty.Nodes, ref pprresult);
                psi.ProductProperty = pprresult;
                
            }
            // "all" counts as a selection, so an empty project tree with "all" products passes
            // this check.
            if ((psi.ProjectProperty == "") && (psi.ProductProperty == ""))
            {
                BaseProcess.Msg("您没有选择任何项目和产品！");
                return;
            }

            // Builds the same format the constructor parses: with boxes 8, 9 and 10 ticked the
            // value becomes ":8:9:10:".
            psi.EffectHours=":";
            if (this.chkTime0.Checked)   psi.EffectHours=psi.EffectHours+"0:";
            if (this.chkTime1.Checked)   psi.EffectHours=psi.EffectHours+"1:";
            if (this.chkTime2.Checked)   psi.EffectHours=psi.EffectHours+"2:";
            if (this.chkTime3.Checked)   psi.EffectHours=psi.EffectHours+"3:";
            if (this.chkTime4.Checked)   psi.EffectHours=psi.EffectHours+"4:";
            if (this.chkTime5.Checked)   psi.EffectHours=psi.EffectHours+"5:";
            if (this.chkTime6.Checked)   psi.EffectHours=psi.EffectHours+"6:";
            if (this.chkTime7.Checked)   psi.EffectHours=psi.EffectHours+"7:";
            if (this.chkTime8.Checked)   psi.EffectHours=psi.EffectHours+"8:";
            if (this.chkTime9.Checked)   psi.EffectHours=psi.EffectHours+"9:";
            if (this.chkTime10.Checked)   psi.EffectHours=psi.EffectHours+"10:";
            if (this.chkTime11.Checked)   psi.EffectHours=psi.EffectHours+"11:";
            if (this.chkTime12.Checked) psi.EffectHours = psi.EffectHours + "12:";
            if (this.chkTime13.Checked) psi.EffectHours = psi.EffectHours + "13:";
            if (this.chkTime14.Checked) psi.EffectHours = psi.EffectHours + "14:";
            if (this.chkTime15.Checked) psi.EffectHours = psi.EffectHours + "15:";
            if (this.chkTime16.Checked) psi.EffectHours = psi.EffectHours + "16:";
            if (this.chkTime17.Checked) psi.EffectHours = psi.EffectHours + "17:";
            if (this.chkTime18.Checked) psi.EffectHours = psi.EffectHours + "18:";
            if (this.chkTime19.Checked) psi.EffectHours = psi.EffectHours + "19:";
            if (this.chkTime20.Checked) psi.EffectHours = psi.EffectHours + "20:";
            if (this.chkTime21.Checked) psi.EffectHours = psi.EffectHours + "21:";
            if (this.chkTime22.Checked) psi.EffectHours = psi.EffectHours + "22:";
            if (this.chkTime23.Checked) psi.EffectHours = psi.EffectHours + "23:";

            // A value of just ":" means no hour box was ticked.
            if (psi.EffectHours==":") {
                BaseProcess.Msg("生效时间至少应该选择一个！");
                return;
            }

            PloyScore ips = new PloyScore();
            // A new record gets a fresh GID from Utils.GID; an existing one keeps its original
            // GID, so Update targets the same record.
            if (GBL_GID == "")
            {
                psi.GID = Utils.GID;
                if (ips.Add(psi))
                {
                    BaseProcess.Msg("保存成功");
                    // On a modally shown form, assigning DialogResult closes it, and the caller
                    // sees OK only after a successful save.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A failed save also closes the dialog, with Cancel, so the entered data is
                    // not kept for retry.
                    BaseProcess.Msg("保存失败，发生系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                psi.GID = GBL_GID;
                if (ips.Update(psi))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }

        }

        #endregion 界面方法

        /// <summary>
        /// 
        /// 函数名称     :btnCancel_Click
        /// 功能说明     :取消并关闭窗体
        /// 
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets btnCancel.DialogResult to Cancel, so this assignment repeats
            // that behaviour.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 
        /// 函数名称     :GetCheckString
        /// 功能说明     :获取选中的节点字符串
        /// 
        /// </summary>
        private void GetCheckString(TreeNodeCollection tc, ref string result)
        {
            // Walks the tree depth-first and appends each ticked node's tag plus ":". With leaves
            // tagged A and B ticked, in that order, the result is "A:B:".
            foreach (TreeNode tn in tc)
            {
                if (tn.Checked)
                {
                    // Root and type nodes are ticked too when a whole branch is selected, but
                    // their empty tags keep them out of the result.
                    if ((tn.Tag != null) && tn.Tag.ToString() != "")
                    {
                        result += tn.Tag.ToString() + ":";
                    }
                }
                // Descends even when the parent is unticked, so single leaves inside an unticked
                // type are still collected.
                if (tn.Nodes.Count > 0)
                {
                    GetCheckString(tn.Nodes, ref result);
                }
            }
        }
    }
}
