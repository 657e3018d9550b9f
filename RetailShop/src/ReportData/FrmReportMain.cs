/*
 * Report hub. On load it builds a tree of five report categories. Each leaf's Tag holds the Type
 * of a report form, and each category node's Tag is null. Double-clicking a leaf either brings
 * forward the tab already tagged with that Type or adds a new tab, creates the form by reflection,
 * makes it borderless, maximized, non-top-level and docked, and shows it inside that tab.
 * Double-clicking a tab header removes the selected tab. LoadTrees ends by selecting the shop
 * summary node and calling the double-click handler itself, so one report is already open when the
 * form appears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
namespace RetailShop.ReportData
{
    /// <summary>
    /// 报表统计主界面
    /// </summary>
    public partial class FrmReportMain : ControlLibs.BaseForm
    {
        public FrmReportMain()
        {
            InitializeComponent();
        }

        #region 窗体加载
        private void FrmReportMain_Load(object sender, EventArgs e)
        {
            // The tree is expanded only after LoadTrees has added every node; by then the first
            // report tab is already open.
            LoadTrees();
            tvReportType.ExpandAll();
        }

        /// <summary>
        /// The Tag on a leaf is the only link between a menu entry and its report form. Adding a
        /// report therefore needs a node whose Tag is the form's Type, and any node left with a
        /// null Tag acts only as a folder.
        /// </summary>
        private void LoadTrees()
        {
            //会员报表------------
            TreeNode T1 = new TreeNode();
            T1.Text = "会员报表";
            // A null Tag marks a category, which the double-click handler returns from without
            // opening anything.
            T1.Tag = null;
                TreeNode T11 = new TreeNode();
                T11.Text = "会员消费明细";
                T11.Tag = typeof(MemberReport.FrmMemberConsume);
                T1.Nodes.Add(T11);
                TreeNode T12 = new TreeNode();
                T12.Text = "会员项目消费";
                T12.Tag=typeof(MemberReport.FrmMemberProjectConsume);
                T1.Nodes.Add(T12);
                TreeNode T13 = new TreeNode();
                T13.Text = "会员产品消费";
                T13.Tag=typeof(MemberReport.FrmMemberProductConsume);
                T1.Nodes.Add(T13);
                TreeNode T14 = new TreeNode();
                T14.Text = "会员存款续费";
                T14.Tag = typeof(MemberReport.FrmMemberStore);
                T1.Nodes.Add(T14);
                TreeNode T15 = new TreeNode();
                T15.Text = "会员财务记录";
                T15.Tag = typeof(MemberReport.FrmMemberFinance);
                T1.Nodes.Add(T15);
                TreeNode T16 = new TreeNode();
                T16.Text = "会员日志信息";
                T16.Tag = typeof(MemberReport.FrmMemberLog);
                T1.Nodes.Add(T16);
                TreeNode T17 = new TreeNode();
                T17.Text = "会员欠款还款";
                T17.Tag = typeof(MemberReport.FrmMemberOverdraft);
                T1.Nodes.Add(T17);
                TreeNode T18 = new TreeNode();
                T18.Text = "会员折扣套餐消费";
                T18.Tag = typeof(MemberReport.FrmMemberDiscountConsume);
                T1.Nodes.Add(T18);
                TreeNode T19 = new TreeNode();
                T19.Text = "会员计次套餐消费";
                T19.Tag = typeof(MemberReport.FrmMemberCountConsume);
                T1.Nodes.Add(T19);
                TreeNode T110 = new TreeNode();
                T110.Text = "会员入会时长统计";
                T110.Tag = typeof(MemberReport.FrmMemberTimeLen);
                T1.Nodes.Add(T110);
                TreeNode T111 = new TreeNode();
                T111.Text = "会员生日联系表格";
                T111.Tag = typeof(MemberReport.FrmMemberBirth);
                T1.Nodes.Add(T111);
            tvReportType.Nodes.Add(T1);
            //非会员报表
            TreeNode T2 = new TreeNode();
            T2.Text = "非会员报表";
            T2.Tag = null;
                TreeNode T21 = new TreeNode();
                T21.Text = "非会员消费明细";
                T21.Tag = typeof(UnMemberReport.FrmUnMemberConsume);
                T2.Nodes.Add(T21);
                TreeNode T22 = new TreeNode();
                T22.Text = "非会员项目消费";
                T22.Tag = typeof(UnMemberReport.FrmUnMemberProjectConsume);
                T2.Nodes.Add(T22);
                TreeNode T23 = new TreeNode();
                T23.Text = "非会员产品消费";
                T23.Tag = typeof(UnMemberReport.FrmUnMemberProductConsume);
                T2.Nodes.Add(T23);
            tvReportType.Nodes.Add(T2);
            //员工报表----------------
            TreeNode T3 = new TreeNode();
            T3.Text = "员工报表";
            T3.Tag = null;
                TreeNode T31 = new TreeNode();
                T31.Text = "员工项目服务明细";
                T31.Tag=typeof(StaffReport.FrmStaffProject);
                T3.Nodes.Add(T31);
                TreeNode T32 = new TreeNode();
                T32.Text = "员工产品销售明细";
                T32.Tag=typeof(StaffReport.FrmStaffProduct);
                T3.Nodes.Add(T32);
                TreeNode T33 = new TreeNode();
                T33.Text = "员工会员开户明细";
                T33.Tag = typeof(StaffReport.FrmStaffCardSale);
                T3.Nodes.Add(T33);
                TreeNode T34 = new TreeNode();
                T34.Text = "员工存款续费明细";
                T34.Tag=typeof(StaffReport.FrmStaffStore);
                T3.Nodes.Add(T34);
                TreeNode T35 = new TreeNode();
                T35.Text = "员工套餐销售明细";
                T35.Tag=typeof(StaffReport.FrmStaffSuitSale);
                T3.Nodes.Add(T35);
            tvReportType.Nodes.Add(T3);
            //店务报表-------------------
            TreeNode T4 = new TreeNode();
            T4.Text = "店务报表";
            T4.Tag = null;
                TreeNode T41 = new TreeNode();
                T41.Text = "营业流水账";
                T41.Tag = typeof(ShopReport.FrmShopWater);
                T4.Nodes.Add(T41);
                TreeNode T42 = new TreeNode();
                T42.Text = "项目服务明细";
                T42.Tag = typeof(ShopReport.FrmShopProject);
                T4.Nodes.Add(T42);
                TreeNode T43 = new TreeNode();
                T43.Text = "产品销售明细";
                T43.Tag = typeof(ShopReport.FrmShopProduct);
                T4.Nodes.Add(T43);
            tvReportType.Nodes.Add(T4);
            //汇总报表
            TreeNode T5 = new TreeNode();
            T5.Text = "汇总报表（图形）";
            T5.Tag = null;
            TreeNode T51 = new TreeNode();
            T51.Text = "店营业汇总表";
            T51.Tag = typeof(SumReport.FrmSumShop);
            T5.Nodes.Add(T51);
            TreeNode T52= new TreeNode();
            T52.Text = "客流量汇总表";
            T52.Tag = typeof(SumReport.FrmSumTrans);
            T5.Nodes.Add(T52);
            TreeNode T53 = new TreeNode();
            T53.Text = "项目服务汇总表";
            T53.Tag = typeof(SumReport.FrmSumProject);
            T5.Nodes.Add(T53);
            TreeNode T54 = new TreeNode();
            T54.Text = "产品销售汇总表";
            T54.Tag = typeof(SumReport.FrmSumProduct);
            T5.Nodes.Add(T54);
            tvReportType.Nodes.Add(T5);
            
            // Selecting T51 first is what decides which report opens at start-up, because the
            // handler reads only SelectedNode.
            tvReportType.SelectedNode = T51;
            // Passing null sender and args works because the handler uses neither of them.
            tvReportType_DoubleClick(null, null);
        }
        #endregion

        /// <summary>
        /// 双击报表列表中的某张报表，则打开窗口，显示报表
        /// </summary>
        private void tvReportType_DoubleClick(object sender, EventArgs e)
        {
            // Works from SelectedNode rather than from the event arguments, which lets LoadTrees
            // call this method directly.
            TreeNode curtn= tvReportType.SelectedNode;
            if (curtn.Tag == null)
            {
                return;   
            }

                // Tags are compared by reference. Every typeof for the same class yields the same
                // Type object, so a report that is already open is brought forward instead of
                // being opened a second time.
                foreach (TabPage p in tabMain.Controls)
                {
                    if (p.Tag != null && p.Tag==curtn.Tag)
                    {
                        tabMain.SelectedTab = p;
                        return; 
                    }
                }
                TabPage tp = new TabPage();
                tp.Text = curtn.Text;
                tp.Tag = curtn.Tag;
                tabMain.Controls.Add(tp);
                // The new page is the last entry in Controls, so Count - 1 selects it. For
                // example, with three tabs open the new one is index 3.
                tabMain.SelectedIndex = tabMain.Controls.Count - 1;

                // The tab is added and selected before the form is built. If creation fails, the
                // empty tab stays open behind the error message.
                try
                {
                    Type type = curtn.Tag as Type;
                    // Activator.CreateInstance needs a public parameterless constructor on the
                    // report form.
                    Form f = Activator.CreateInstance(type) as Form;
                    PropertyInfo pWindowState = type.GetProperty("WindowState");
                    pWindowState.SetValue(f, FormWindowState.Maximized, null);
                    PropertyInfo pFormBorderStyle = type.GetProperty("FormBorderStyle");
                    pFormBorderStyle.SetValue(f, FormBorderStyle.None, null);
                    PropertyInfo pTopLevel = type.GetProperty("TopLevel");
                    // TopLevel must be false before a Form can be added to another control's
                    // Controls collection; WinForms rejects a top-level control as a child.
                    pTopLevel.SetValue(f, false, null);
                    PropertyInfo pDock = type.GetProperty("Dock");
                    pDock.SetValue(f,  DockStyle.Fill, null);
                    PropertyInfo pTag = type.GetProperty("Tag");
                    // The embedded form receives the same report Type in its Tag as the tab that
                    // holds it.
                    pTag.SetValue(f,  curtn.Tag , null);
                    PropertyInfo AutoScroll = type.GetProperty("AutoScroll");
                    AutoScroll.SetValue(f, true, null);
                    tp.Controls.Add(f);
                    // The empty parameter list selects the parameterless Show overload instead of
                    // Show(IWin32Window).
                    MethodInfo mShow = type.GetMethod("Show", new Type[0]);
                    mShow.Invoke(f, null);
                }
                catch (Exception ex)
                {
                    // Any failure during creation or setup ends up here and is shown as a message
                    // box, including a Tag Type that is not a Form, where f is null and SetValue
                    // has no target.
                    MessageBox.Show(ex.Message);
                }


        
        }

        /// <summary>
        /// Closes a report tab when a tab header is double-clicked. Double-clicks in the page area
        /// fall outside every header rectangle, so nothing is removed.
        /// </summary>
        private void tabMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TabControl tabControl = (TabControl)sender;
            Point cursorPoint = new Point(e.X, e.Y);

            for (int i = 0; i < tabControl.TabCount; i++)
            {
                if (tabControl.GetTabRect(i).Contains(cursorPoint))
                {
                    // SelectedTab is removed rather than tab i; the first click of the
                    // double-click has already selected the clicked header.
                    TabPage tp = tabControl.SelectedTab;
                    int sltId = tabControl.SelectedIndex;
                    tabControl.Controls.Remove(tp);
                    // After a removal, the tab to the left is selected. For example, closing index
                    // 2 of four tabs selects index 1. Closing index 0 makes no explicit selection.
                    if (sltId > 0)
                    {
                        tabControl.SelectTab(sltId - 1);
                    }
                    return;
                }
            }
        }

 
    }
}
