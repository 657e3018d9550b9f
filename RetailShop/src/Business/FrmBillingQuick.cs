/*
 * Runs a quick billing window. On load it picks a depot, creates a bill code, fills the staff
 * auto-complete list and the running list, and then either starts an empty bill or rebuilds a
 * stored one line by line. Project and product lines reach the item grid only through ProjectAdd
 * and ProductAdd. These first apply the count-suit, discount-suit, duplicate and stock checks,
 * then refresh the selection and the totals. ProjectAdd also keeps the shared CM_bjsi array of
 * per-process server rows in step with the project lines. The suit checks read back the grid's own
 * display strings, so the labels the add methods write must match the ones the checks compare.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Entity;
using DataProcess;

namespace RetailShop.Business
{
    /// <summary>
    /// 收银窗界面
    /// </summary>
    public partial class FrmBillingQuick : ControlLibs.BaseForm
    {
        #region 窗体相关设定

        /// <summary>
        /// Customer context passed to the constructor. An empty BillID means a new bill; any other
        /// value reloads the stored bill with that ID. BrandName is replaced by the member name
        /// whenever a member is found.
        /// </summary>
        private Entity.BrandInfo bi;

        /// <summary>
        /// 会員ID
        /// </summary>
        private string MemberID = "";

        System.Windows.Forms.DataGridViewTextBoxEditingControl CellEditStaff;
        System.Windows.Forms.DataGridViewTextBoxEditingControl CellEditItem;

        /// <summary>
        /// Filled during Load by BindSmartData with each RunningCode the data layer returns.
        /// </summary>
        System.Windows.Forms.AutoCompleteStringCollection StaffAutoComplete = new System.Windows.Forms.AutoCompleteStringCollection();
        /// <summary>
        /// Product sell records of a reloaded bill, read from the store after all lines are
        /// rebuilt. It is not set anywhere for a new bill.
        /// </summary>
        private Entity.BillProductSellInfo[] CM_bpsi;
        /// <summary>
        /// Server rows for all project lines on the bill, by default one per process of each
        /// project's type. ProjectAdd rebuilds the array on every call and sets it to null when
        /// nothing is collected. Load replaces it with the stored rows after replaying the lines.
        /// </summary>
        private Entity.BillProjectServerInfo[] CM_bjsi;
        /// <summary>
        /// 当前业务单号
        /// </summary>
        private string CurrentBillID = "";

        /// <summary>
        /// 是否补录帐单
        /// </summary>
        private bool CheckOutDirect = false;

        private System.ComponentModel.IContainer components;
        private ControlLibs.PanelEx.PanelEx pnlNote;
        private ControlLibs.PanelEx.PanelEx pnlBillArea;
        private ControlLibs.PanelEx.PanelEx pnlRunning;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbRunning;
        private ControlLibs.PanelEx.PanelEx pnlSearchRunning;
        private ControlLibs.PanelEx.PanelEx pnlMain;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbBillDetail;
        private ControlLibs.PanelEx.PanelEx pnlOperator;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbStaff;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbBaseInfo;
        private ControlLibs.PanelEx.PanelEx pnlItems;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBillItem;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBillStaffs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sStaffID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sStaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sStaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sProcessName;
        private System.Windows.Forms.DataGridViewComboBoxColumn sRunningType;
        private System.Windows.Forms.DataGridViewComboBoxColumn sTurnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn sPerforAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn sDeductScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn sProcessID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sItemTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn sIsNet;
        private ControlLibs.TabControlEx.TabControlEx tcItemSelect;
        private System.Windows.Forms.TabPage tpProjectSale;
        private System.Windows.Forms.TabPage tpProductSale;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtRunningCode;
        private ControlLibs.ButtonEx.ButtonEx btnQuickRunning;
        /// <summary>
        /// Item grid columns are looked up by these names as strings in Cells[...]. ProjectAdd and
        /// ProductAdd fill them by position, so renaming or reordering a column breaks both the add
        /// calls and the suit and duplicate checks.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn pID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn pItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn pConsumeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn pOrignPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn pUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn pDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pDeductFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn pTotalFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn pItemTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn pSuitRefererID;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtProjectCode;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx txtProjectAmt;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ButtonEx.ButtonEx btnSearchProject;
        private ControlLibs.ButtonEx.ButtonEx btnAddProject;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.ButtonEx.ButtonEx btnSearchProduct;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx txtProductAmt;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.TextBoxEx.TextBoxEx txtProductCode;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx lblTotalFee;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.LabelEx.LabelEx lblOrignFee;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.ButtonEx.ButtonEx btnCheckOut;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnSelectProjectSuit;
        private ControlLibs.ButtonEx.ButtonEx btnSelectProductSuit;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.LabelEx.LabelEx lblBrandName;
        private ControlLibs.LabelEx.LabelEx lblScore;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.LabelEx.LabelEx lblBalance;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.PanelEx.PanelEx pnlDepot;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        /// <summary>
        /// Holds ProductDepotInfo items. ProductAdd casts SelectedItem to that type when stock
        /// checks are on, so BindDepot must have filled this box and a depot must be selected
        /// before any product is added.
        /// </summary>
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDepot;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGender;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx txtCustNum;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.ListViewEx.ListViewEx lvRunning;
        private System.Windows.Forms.ImageList RunningImage;
        private System.Windows.Forms.TextBox txtRemark;
        private ControlLibs.LabelEx.LabelEx labelEx7;

        /// <summary>
        /// 收银窗界面
        /// </summary>
        public FrmBillingQuick(Entity.BrandInfo _bi, string _MemberID)
        {
            // Controls must exist before anything else touches them. The constructor only stores
            // its arguments; all data is read in FrmBillingQuick_Load.
            InitializeComponent();
            bi = _bi;
            MemberID = _MemberID;
        }

        /// <summary>
        /// 智能化员工录入
        /// </summary>
        private void BindSmartData()
        {
            // Only the RunningCode column of the returned table is read. A null or empty table
            // leaves the auto-complete collection unchanged.
            DataProcess.Running RunningDP = new DataProcess.Running();

            System.Data.DataTable dt = RunningDP.GetSmartData();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    StaffAutoComplete.Add(dt.Rows[i]["RunningCode"].ToString());
                }
            }
        }

        /// <summary>
        /// Order matters here: BindDepot runs first because ProductAdd, which also runs while a
        /// stored bill is replayed, reads cboDepot's selection for the stock check. When BindDepot
        /// finds no usable depot it sets DialogResult to Cancel and returns, but this handler
        /// itself carries on with the remaining steps.
        /// </summary>
        private void FrmBillingQuick_Load(object sender, EventArgs e)
        {
            //绑定仓库
            BindDepot();
            //随机生成单据号
            txtBillCode.Text = FuncUtility.Utils.CreateSNNumber("KD-" + GBL_SoftAccount.ID.ToString());
            //设置时间
            dtpInputTime.Value = DateTime.Now;
            //设置智能联想
            BindSmartData();

            BindRunning();

            // bi.Gender is compared with each MemberGender value in turn. Any other value leaves
            // cboGender untouched, and a reloaded bill later overwrites it with the stored gender
            // text.
            if (bi.Gender == (int)ControlLibs.BaseInputType.MemberGender.女)
            {
                cboGender.Text = "女性";
            }

            if (bi.Gender == (int)ControlLibs.BaseInputType.MemberGender.男)
            {
                cboGender.Text = "男性";
            }

            // An empty BillID starts a new bill. Any other value rebuilds the stored bill with
            // that ID.
            if (bi.BillID == "")
            {
                if (MemberID != "")
                {
                    DataProcess.Member MemberDP = new DataProcess.Member();
                    Entity.MemberInfo mi = MemberDP.GetItem(MemberID);

                    // The code treats an empty MemberName as a member that no longer exists. It
                    // shows a message and closes the window before any line is added.
                    if (mi.MemberName == null || mi.MemberName == "")
                    {
                        DataProcess.BaseProcess.Msg("会员已经不存在");
                        this.Close();
                        return;
                    }
                    else
                    {
                        lblMemberName.Text = mi.MemberName;
                        // GBL_NFI supplies the number format used for the currency string of the
                        // balance.
                        lblBalance.Text = mi.Balance.ToString("C", GBL_NFI);
                        lblScore.Text = mi.BalanceScore.ToString();
                        bi.BrandName = mi.MemberName;
                    }
                }
                else
                {
                    // With no member, no suit can be charged, so both suit pickers are disabled.
                    btnSelectProjectSuit.Enabled = false;
                    btnSelectProductSuit.Enabled = false;
                }
                dtpInputTime.Value = DateTime.Now;
            }
            else
            {
                // GBL_GID is set to the bill being edited before any of its lines are rebuilt.
                GBL_GID = bi.BillID;
                DataProcess.BillMain BillMainDP = new DataProcess.BillMain();
                DataProcess.BillItem BillItemDP = new DataProcess.BillItem();
                DataProcess.BillProductSell BillProductSellDP = new DataProcess.BillProductSell();
                DataProcess.BillProjectServer BillProjectServerDP = new DataProcess.BillProjectServer();

                Entity.BillMainInfo bmi = BillMainDP.GetItem(bi.BillID);
                DataProcess.Product ProductDP = new DataProcess.Product();
                DataProcess.Project ProjectDP = new DataProcess.Project();
                // As with members, an empty BillCode marks a bill that is gone, and the window
                // closes.
                if (bmi.BillCode == null || bmi.BillCode == "")
                {
                    DataProcess.BaseProcess.Msg("业务单已经不存在");
                    this.Close();
                    return;
                }
                else
                {
                    txtBillCode.Text = bmi.BillCode;
                    dtpInputTime.Value = bmi.InputTime;
                    cboGender.Text = bmi.Gender;

                    Entity.BillItemInfo[] bii_Array = BillItemDP.GetList(bi.BillID);
                    // Each stored line is replayed through ProjectAdd or ProductAdd, so it passes
                    // the same suit, duplicate and stock checks as a newly entered line. A line
                    // that fails a check is left out of the grid, and so is one whose project or
                    // product has an empty name. ItemType 0 is a project; any other value is a
                    // product.
                    for (int i = 0; i < bii_Array.Length; i++)
                    {
                        if (bii_Array[i].ItemType == 0)
                        {
                            Entity.ProjectInfo pi = ProjectDP.GetItem(bii_Array[i].ItemID);
                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                ProjectAdd(bii_Array[i], pi);
                            }
                        }
                        else
                        {
                            Entity.ProductInfo pri = ProductDP.GetItem(bii_Array[i].ItemID);
                            if (pri.ProductName != null && pri.ProductName != "")
                            {
                                ProductAdd(bii_Array[i], pri);
                            }
                        }
                    }
                    // Read only after the loop. While lines are replayed, ProjectAdd builds
                    // default server rows into CM_bjsi, and this assignment replaces them with the
                    // rows stored for the bill.
                    CM_bjsi = BillProjectServerDP.GetList(bi.BillID);
                    CM_bpsi = BillProductSellDP.GetList(bi.BillID);
                    // Calling the selection handler and SumInfo directly refreshes the staff view
                    // and the totals once, after all lines are in.
                    dgvBillItem_SelectionChanged(null, null);
                    SumInfo();

                    txtCustNum.Text = bmi.CustNum.ToString();

                    // Repeats the new-bill member step, so a reloaded bill also shows the member's
                    // balance and score, or disables the suit pickers when there is no member.
                    if (MemberID != "")
                    {
                        DataProcess.Member MemberDP = new DataProcess.Member();
                        Entity.MemberInfo mi = MemberDP.GetItem(MemberID);
                        if (mi.MemberName == null || mi.MemberName == "")
                        {
                            DataProcess.BaseProcess.Msg("会员已经不存在");
                            this.Close();
                            return;
                        }
                        else
                        {
                            lblMemberName.Text = mi.MemberName;
                            lblBalance.Text = mi.Balance.ToString("C", GBL_NFI);
                            lblScore.Text = mi.BalanceScore.ToString();
                            bi.BrandName = mi.MemberName;
                        }
                    }
                    else
                    {
                        btnSelectProjectSuit.Enabled = false;
                        btnSelectProductSuit.Enabled = false;
                    }
                }
            }
            // Runs on both paths. The label shows the member name when a member was found, and the
            // caller's BrandName otherwise.
            lblBrandName.Text = bi.BrandName;
        }

        /// <summary>
        /// 绑定全部点钟用项目
        /// </summary>
        private void BindRunning()
        {
            // Rebuilt from scratch: each running type becomes one group, and each running under
            // that type becomes one item in it.
            lvRunning.Clear();
            DataProcess.RunningType RunningTypeDP = new DataProcess.RunningType();
            DataProcess.Running RunningDP = new DataProcess.Running();
            Entity.RunningTypeInfo[] root_Array = RunningTypeDP.GetList();
            for (int i = 0; i < root_Array.Length; i++)
            {
                ListViewGroup lvg = new ListViewGroup();
                lvg.Header = root_Array[i].TypeName;
                lvg.HeaderAlignment = HorizontalAlignment.Left;
                // Groups are keyed RunningType_ plus the type GID, and items Running_ plus the
                // running GID, so both can be found by name later.
                lvg.Name = "RunningType_" + root_Array[i].GID;
                Entity.RunningInfo[] running_Array = RunningDP.GetList(root_Array[i].GID);
                for (int j = 0; j < running_Array.Length; j++)
                {
                    ListViewItem node = new ListViewItem();
                    node.Group = lvg;
                    node.Text = running_Array[j].RunningCode;
                    node.Name = "Running_" + running_Array[j].GID;
                    node.ForeColor = Color.Blue;
                    // GetHashCode on an int-based enum returns its numeric value, so every item
                    // starts with the image index of RunningIcoType.在钟 and blue text.
                    node.ImageIndex = ControlLibs.BaseInputType.RunningIcoType.在钟.GetHashCode();
                    lvRunning.Items.Add(node);
                }
                lvRunning.Groups.Add(lvg);
            }
        }

        /// <summary>
        /// 项目添加进来
        /// </summary>
        private void ProjectAdd(Entity.BillItemInfo bii, Entity.ProjectInfo pi)
        {
            // This type label is stored in the grid and read back by SuitRecordSelectedCount and
            // IsProductExist. Those methods compare it with the same literal strings used here.
            string ItemType = bii.ItemType == 0 ? "项目" : "产品";

            string ConsumeType = "";
            // Unknown consume type codes fall back to the 普通消费 label. A line with that label is
            // never counted by either suit check.
            switch (bii.ConsumeType)
            {
                case (int)ControlLibs.BaseInputType.ConsumeType.普通消费:
                    ConsumeType = "普通消费";
                    break;
                case (int)ControlLibs.BaseInputType.ConsumeType.普通计次:
                    ConsumeType = "普通计次";
                    break;
                case (int)ControlLibs.BaseInputType.ConsumeType.循环计次:
                    ConsumeType = "循环计次";
                    break;
                case (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐:
                    ConsumeType = "折扣套餐";
                    break;
                default:
                    ConsumeType = "普通消费";
                    break;
            }

            // For either count-suit type, the line's UsageAmt, converted to int, is checked as the
            // count about to be added. The check runs before the row exists, so the new line is
            // not counted twice.
            if (bii.ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次 || bii.ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
            {
                if (!IsCountSuitEnough(bii.SuitRefererID, bii.ItemID, Convert.ToInt32(bii.UsageAmt)))
                {
                    return;
                }
            }

            // Discount-suit lines are checked against their TotalFee. When the check fails it has
            // already shown its message, and the line is dropped silently here.
            if (bii.ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
            {
                if (!IsDiscountSuitEnough(bii.SuitRefererID, bii.TotalFee))
                    return;
            }
            //添加项目
            dgvBillItem.Rows.Add(bii.GID, bii.ItemID, pi.ProjectCode, bii.ItemName, ItemType, ConsumeType, bii.OrignFee, bii.UsageAmt
                , bii.Discount, bii.DeductFee, bii.TotalFee, bii.ItemTag, bii.SuitRefererID);

            //绑定此项目下的全部操作人员
            ArrayList al = new ArrayList();
            //判断是否存在
            bool IsFound = false;
            //编辑这个项目的时候这里会被使用
            if (CM_bjsi != null)
            {
                // Every existing server row is copied into the new list. IsFound only records
                // whether one of them already matches this line: its ProcessID equals the line's
                // ItemID and its ItemTag is the same.
                for (int i = 0; i < CM_bjsi.Length; i++)
                {
                    if (CM_bjsi[i].ProcessID == bii.ItemID && CM_bjsi[i].ItemTag == bii.ItemTag)
                    {
                        IsFound = true;
                    }
                    al.Add(CM_bjsi[i]);
                }
            }
            // When nothing matches, one default row is added per process of the project's TypeID,
            // with no staff, DeductScale 1, and DeductFee and PerforAmt both equal to the line's
            // TotalFee. For example, a 120.00 line whose type has two processes adds two rows of
            // 120.00 each.
            if (!IsFound)
            {
                DataProcess.ProjectProcess ProjectProcessDP = new DataProcess.ProjectProcess();
                Entity.ProjectProcessInfo[] ppi_Array = ProjectProcessDP.GetList(pi.TypeID);
                for (int i = 0; i < ppi_Array.Length; i++)
                {
                    Entity.BillProjectServerInfo CurBPSI = new Entity.BillProjectServerInfo();
                    CurBPSI.DeductFee = bii.TotalFee;
                    CurBPSI.DeductScale = 1;
                    CurBPSI.GID = "";
                    CurBPSI.IsNet = (int)ControlLibs.BaseInputType.YesOrNo.No;
                    CurBPSI.ItemTag = bii.ItemTag;
                    CurBPSI.PerforAmt = bii.TotalFee;
                    CurBPSI.ProcessID = ppi_Array[i].GID;
                    CurBPSI.ProcessName = ppi_Array[i].ProcessName;
                    CurBPSI.ProjectName = bii.ItemName;
                    CurBPSI.ProjectID = bii.ItemID;
                    CurBPSI.RunningCode = "";
                    CurBPSI.RunningID = "";
                    CurBPSI.RunningTypeName = "";
                    CurBPSI.StaffID = "";
                    CurBPSI.StaffName = "";
                    CurBPSI.StartTime = System.DateTime.Now;
                    //0:依然服务中
                    CurBPSI.Status = (int)ControlLibs.BaseInputType.ProcessPressType.服务中;
                    CurBPSI.TurnType = (int)ControlLibs.BaseInputType.RoyaltyTurnType.工号绑定;
                    al.Add(CurBPSI);
                }
            }
            // ToArray with the element type yields a typed array. An empty list leaves CM_bjsi
            // null, so every reader must check for null.
            if (al.Count > 0)
            {
                CM_bjsi = (Entity.BillProjectServerInfo[])al.ToArray(typeof(Entity.BillProjectServerInfo));
            }
            else
            {
                CM_bjsi = null;
            }

            // Selecting a cell of the new last row and calling the selection handler with null
            // arguments makes the staff view follow the new line. The handler must therefore
            // accept a null sender and null event args.
            dgvBillItem.Rows[dgvBillItem.Rows.Count - 1].Cells["pItemCode"].Selected = true;
            dgvBillItem_SelectionChanged(null, null);
            dgvBillStaffs.Focus();
            SumInfo();
        }
        /// <summary>
        /// 产品添加进来
        /// </summary>
        private void ProductAdd(Entity.BillItemInfo bii, Entity.ProductInfo pi)
        {
            // A product may appear only once per bill; more units are entered by changing the
            // quantity on the existing line. A second add of the same ItemID is refused with a
            // message that shows the product's PinYin.
            if (IsProductExist(bii.ItemID))
            {
                DataProcess.BaseProcess.Msg("简拼为" + pi.PinYin + "的产品在业务单列表中已经存在\r\n如需添加多个请修改数量");
                return;
            }
            string ItemType = bii.ItemType == 0 ? "项目" : "产品";

            string ConsumeType = "";
            switch (bii.ConsumeType)
            {
                case (int)ControlLibs.BaseInputType.ConsumeType.普通消费:
                    ConsumeType = "普通消费";
                    break;
                case (int)ControlLibs.BaseInputType.ConsumeType.普通计次:
                    ConsumeType = "普通计次";
                    break;
                case (int)ControlLibs.BaseInputType.ConsumeType.循环计次:
                    ConsumeType = "循环计次";
                    break;
                case (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐:
                    ConsumeType = "折扣套餐";
                    break;
                default:
                    ConsumeType = "普通消费";
                    break;
            }

            // Products get no count-suit check; only a discount suit charge is checked.
            if (bii.ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
            {
                if (!IsDiscountSuitEnough(bii.SuitRefererID, bii.TotalFee))
                    return;
            }

            // When sales require stock, the product is checked against the depot currently
            // selected in cboDepot. On a shortage the code box is cleared and refocused for the
            // next entry, and nothing is added.
            if (DataProcess.BaseProcess.IsSaleNeedBalance)
            {
                Entity.ProductDepotInfo pdi = (Entity.ProductDepotInfo)cboDepot.SelectedItem;
                if (!IsProductEnough(pdi.GID, pi.GID))
                {
                    DataProcess.BaseProcess.Msg("商品【" + pi.ProductName + "】在【" + pdi.DepotName + "】仓库中库存不足");
                    txtProductCode.Text = "";
                    txtProductCode.Focus();
                    return;
                }
            }
            //添加项目
            dgvBillItem.Rows.Add(bii.GID, bii.ItemID, pi.ProductCode, bii.ItemName, ItemType, ConsumeType, bii.OrignFee, bii.UsageAmt
                , bii.Discount, bii.DeductFee, bii.TotalFee, bii.ItemTag, bii.SuitRefererID);

            dgvBillItem.Rows[dgvBillItem.Rows.Count - 1].Cells["pItemCode"].Selected = true;
            dgvBillItem_SelectionChanged(null, null);
            dgvBillStaffs.Focus();
            SumInfo();
        }

        /// <summary>
        /// 验证是否计次套餐次数足够
        /// 1.普通计次（套餐内有大于本项目的次数）-累计计算本项目的数量在当前业务单中是否没有超过套餐剩余次数
        /// 2.循环计次（套餐内剩余次数大于0）-直接比较业务单的数量是否足够
        /// </summary>
        private bool IsCountSuitEnough(string ItemID, string SuitRefererID)
        {
            // Passes zero as the count to add, so the check only asks whether the lines already on
            // the bill fit the suit. The arguments are handed on in the order the three-argument
            // overload expects: the suit first, then the project.
            return IsCountSuitEnough(SuitRefererID, ItemID, 0);
        }
        /// <summary>
        /// 验证是否折扣套餐次数足够
        /// 1.折扣套餐的余额是否超过了套餐剩余额度
        /// </summary>
        private bool IsDiscountSuitEnough(string SuitRefererID, decimal PreInputFee)
        {
            MemberDiscountSuit mdsDP = new MemberDiscountSuit();
            Entity.MemberDiscountSuitInfo mdsi = mdsDP.GetItem(SuitRefererID);
            // An empty BillCode on the member's suit record is taken to mean the record no longer
            // exists.
            if (mdsi.BillCode == null || mdsi.BillCode == "")
            {
                BaseProcess.Msg("套餐已经不存在");
                return false;
            }
            else
            {
                // Expiry is inclusive: a suit whose ExpiredTime equals the current moment is
                // already refused.
                if (mdsi.ExpiredTime <= System.DateTime.Now)
                {
                    BaseProcess.Msg("当前套餐已经过期");
                    return false;
                }

                DiscountSuit dsDP = new DiscountSuit();
                DiscountSuitInfo dsi = dsDP.GetItem(mdsi.SuitID);
                //第一阶段仅做判断
                if (dsi.GID != null && dsi.GID != "")
                {
                    //判断时间限制
                    string Month = DateTime.Now.Month.ToString();
                    // This check runs only when the suit definition was found. TimeLimit is either
                    // all or a colon-delimited list of months written without leading zeros. The
                    // current month, wrapped in colons, must appear in it: in March the code looks
                    // for :3:, so :1:3:5: passes, while :12: does not match.
                    if (dsi.TimeLimit != "all" && dsi.TimeLimit.IndexOf(":" + Month + ":") == -1)
                    {
                        BaseProcess.Msg("套餐【" + dsi.SuitName + "】设置为当月不可使用");
                        return false;
                    }
                }
                //获取在业务单中出现的此项目已经录入了多少次了
                if (dgvBillItem.Rows.Count > 0)
                {
                    decimal SelectedCount = 0;
                    // Sums the TotalFee of every line already charged to this discount suit,
                    // matched by the 折扣套餐 label and SuitRefererID, and then adds the fee about to
                    // be entered. For example, with a balance of 100, existing lines of 60 and a
                    // new fee of 50, the total is 110, which exceeds 100, so the line is refused.
                    for (int i = 0; i < dgvBillItem.Rows.Count; i++)
                    {
                        string _ItemType = dgvBillItem.Rows[i].Cells["pConsumeType"].Value.ToString();
                        decimal _TotalFee = FuncUtility.Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pTotalFee"].Value.ToString());
                        string _SuitRefererID = dgvBillItem.Rows[i].Cells["pSuitRefererID"].Value.ToString();

                        if (_ItemType == "折扣套餐" && _SuitRefererID == SuitRefererID)
                        {
                            SelectedCount += _TotalFee;
                        }
                    }
                    //判定是否已经超出了这张套餐票的总数量
                    //之前已经录入的项目数量累计和上当前套餐已经录入的数量累计小于绑定了套餐的数量才可以放行

                    if (SelectedCount + PreInputFee > mdsi.BalanceFee)
                    {
                        BaseProcess.Msg("当前折扣套餐余额【" + mdsi.BalanceFee + "】\n\n不足支付【" + FuncUtility.Utils.RoundDecimal(SelectedCount + PreInputFee, 4).ToString() + "】\n\n在结账前需要额外充值！");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // With an empty grid only the new fee is compared with the balance. This gives
                    // the same outcome as the summing branch with a zero total.
                    if (PreInputFee > mdsi.BalanceFee)
                    {
                        BaseProcess.Msg("当前折扣套餐余额【" + mdsi.BalanceFee + "】\n\n不足支付【" + FuncUtility.Utils.RoundDecimal(PreInputFee, 4).ToString() + "】\n\n在结账前需要额外充值！");
                        return false;
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// 验证是否计次套餐次数足够
        /// 1.普通计次（套餐内有大于本项目的次数）-累计计算本项目的数量在当前业务单中是否没有超过套餐剩余次数
        /// 2.循环计次（套餐内剩余次数大于0）-直接比较业务单的数量是否足够
        /// </summary>
        private bool IsCountSuitEnough(string SuitRecordID, string ProjectID, int CurrentPreAddCount)
        {
            // A line with no suit reference is not tied to a count suit and always passes.
            if (SuitRecordID == null || SuitRecordID == "")
                return true;

            MemberCountSuit mcsDP = new MemberCountSuit();
            Entity.MemberCountSuitInfo mcsi = mcsDP.GetItem(SuitRecordID);
            if (mcsi.BillCode == null || mcsi.BillCode == "")
            {
                BaseProcess.Msg("计次套餐包卡记录已经不存在！");
                return false;
            }
            else
            {
                // As with discount suits, a suit that expires exactly now counts as expired.
                if (mcsi.ExpiredTime <= System.DateTime.Now)
                {
                    BaseProcess.Msg("当前会员所包套餐已经过期");
                    return false;
                }

                CountSuit csDP = new CountSuit();
                CountSuitInfo csi = csDP.GetItem(mcsi.SuitID);
                //第一阶段仅做判断
                if (csi.GID != null && csi.GID != "")
                {
                    //判断时间限制
                    string Month = DateTime.Now.Month.ToString();
                    // The month rule works the same way as for discount suits, and it is skipped
                    // when the suit definition is not found.
                    if (csi.TimeLimit != "all" && csi.TimeLimit.IndexOf(":" + Month + ":") == -1)
                    {
                        BaseProcess.Msg("套餐【" + csi.SuitName + "】设置为当月不可使用");
                        return false;
                    }
                }
                //获取在业务单中出现的此项目已经录入了多少次了
                int SelectedCount = SuitRecordSelectedCount(SuitRecordID, ProjectID);
                // For a per-project count suit, the remaining count comes from ProjectProperty.
                // That is a list of entries separated by |, each with three colon-separated
                // fields: a project ID first and the remaining count third. For P1 in
                // P1:a:5|P2:b:3 the balance is 5. Matching on the ID plus a colon keeps P1 from
                // matching P10. If no entry matches, the balance stays 0; if several match, the
                // last one wins.
                if (mcsi.SuitType == (int)ControlLibs.BaseInputType.SuitType.项目计次)
                {
                    string[] ps_Array = mcsi.ProjectProperty.Split('|');
                    int BalanceCount = 0;
                    for (int i = 0; i < ps_Array.Length; i++)
                    {
                        //找到我需要的那段项目类型信息
                        if (ps_Array[i].StartsWith(ProjectID + ":"))
                        {
                            string[] BalanceInfo = ps_Array[i].Split(':');
                            if (BalanceInfo.Length == 3)
                            {
                                BalanceCount = FuncUtility.Utils.GetInt(BalanceInfo[2].Trim());
                            }
                        }
                    }
                    //判定是否已经超出了这张套餐票的总数量
                    //之前已经录入的项目数量累计和上当前套餐已经录入的数量累计小于绑定了套餐的数量才可以放行

                    if (SelectedCount + CurrentPreAddCount > BalanceCount)
                    {
                        BaseProcess.Msg("当前普通计次套餐中此项目剩余【" + BalanceCount.ToString() + "】次\n\n已录入【" + SelectedCount + "】次\n\n尝试再录入【" + CurrentPreAddCount.ToString() + "】次\n\n套餐次数不足！");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // Any other suit type uses the record's single BalanceCount. For example, with
                    // a balance of 5 and 3 already on the bill, adding 3 gives 6 and is refused,
                    // while adding 2 gives exactly 5 and passes.
                    if (SelectedCount + CurrentPreAddCount > mcsi.BalanceCount)
                    {
                        BaseProcess.Msg("当前循环计次套餐中剩余【" + mcsi.BalanceCount.ToString() + "】次\n\n已录入【" + SelectedCount + "】次\n\n尝试再录入【" + CurrentPreAddCount.ToString() + "】次\n\n套餐次数不足！");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// 获取特定套餐、项目已经录入的数量
        /// </summary>
        private int SuitRecordSelectedCount(string SuitRecordID, string ProjectID)
        {
            // Counts only project lines charged to this suit. 普通计次 lines add their usage only when
            // they are for the same project, while 循环计次 lines add it whatever their project.
            // Matching relies on the labels written by ProjectAdd, and an empty grid yields 0.
            if (dgvBillItem.Rows.Count > 0)
            {
                int SelectedCount = 0;
                for (int i = 0; i < dgvBillItem.Rows.Count; i++)
                {
                    string _ItemType = dgvBillItem.Rows[i].Cells["pItemType"].Value.ToString();
                    string _ConsumeType = dgvBillItem.Rows[i].Cells["pConsumeType"].Value.ToString();
                    string _ItemID = dgvBillItem.Rows[i].Cells["pItemID"].Value.ToString();
                    string _SuitRefererID = dgvBillItem.Rows[i].Cells["pSuitRefererID"].Value.ToString();
                    int _Usage = FuncUtility.Utils.GetInt(dgvBillItem.Rows[i].Cells["pUsage"].Value.ToString());

                    // Two lines of the same suit, one 普通计次 line for this project with usage 2 and
                    // one 循环计次 line for another project with usage 1, give a total of 3.
                    if (_ItemType == "项目" && _SuitRefererID == SuitRecordID)
                    {
                        if (_ConsumeType == "普通计次" && _ItemID == ProjectID)
                        {
                            SelectedCount += _Usage;
                        }
                        if (_ConsumeType == "循环计次")
                        {
                            SelectedCount += _Usage;
                        }
                    }
                }
                return SelectedCount;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 检查是否指定的产品存在
        /// </summary>
        private bool IsProductExist(string ProductID)
        {
            // Scans every row without stopping at the first match. Only rows labelled 产品 count, so
            // a project line with the same ID is never treated as a duplicate product.
            bool IsExist = false;
            if (dgvBillItem.Rows != null && dgvBillItem.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBillItem.Rows.Count; i++)
                {
                    if (dgvBillItem.Rows[i].Cells["pItemType"].Value.ToString() == "产品" && dgvBillItem.Rows[i].Cells["pItemID"].Value.ToString() == ProductID)
                    {
                        IsExist = true;
                    }
                }
            }
            return IsExist;
        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindDepot()
        {
            // The default depot is chosen in two passes. First comes the depot used by the last
            // bill, if it is still in the list; otherwise a depot flagged IsDefault Yes is used,
            // and when several are flagged the last one in the list wins.
            DataProcess.ProductDepot pdDP = new DataProcess.ProductDepot();
            Entity.ProductDepotInfo[] pdi_Array = pdDP.GetList();
            // With no depots, or no usable default, DialogResult is set to Cancel and cboDepot is
            // left unfilled.
            if (pdi_Array.Length <= 0)
            {
                BaseProcess.Msg("没有设置仓库！请先设置");
                DialogResult = DialogResult.Cancel;
                return;
            }

            BillMain bmDP = new BillMain();
            string LastDepotID = bmDP.GetLastDepotID();
            Entity.ProductDepotInfo SelectedDefaultPDI = null;
            for (int i = 0; i < pdi_Array.Length; i++)
            {
                if (pdi_Array[i].GID == LastDepotID)
                {
                    SelectedDefaultPDI = pdi_Array[i];
                }
            }
            if (SelectedDefaultPDI == null)
            {
                for (int i = 0; i < pdi_Array.Length; i++)
                {
                    if (pdi_Array[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                    {
                        SelectedDefaultPDI = pdi_Array[i];
                    }
                }
            }
            if (SelectedDefaultPDI == null)
            {
                BaseProcess.Msg("没有设置默认仓库！请先设置");
                DialogResult = DialogResult.Cancel;
                return;
            }

            // Fills cboDepot with every depot, shown by DepotName with GID as the value, and hands
            // over the chosen default depot as the last argument.
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", pdi_Array, null, SelectedDefaultPDI);
        }
        #endregion
    }
}
