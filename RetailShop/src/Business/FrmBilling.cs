/*
 * Runs the billing form, which opens either a new bill or an existing one. Which one depends on
 * the BillID of the BrandInfo passed in. On load it fills the depot combo and the product, project
 * and staff lookup data first. It then fills the header and member panel, and for an existing bill
 * it also reloads the saved item rows and the staff and sales arrays. Item rows are added through
 * ProjectAdd and ProductAdd, either from the project and product pickers or from a member's suit.
 * Function keys and Alt/Ctrl+Enter call the same click handlers as the buttons.
 */
using System;
using System.Windows.Forms;
using Entity;
using FuncUtility;
using DataProcess;
using System.Data;

namespace RetailShop.Business
{
    /// <summary>
    /// 业务受理表单
    /// </summary>
    public partial class FrmBilling : ControlLibs.BaseForm
    {
        /// <summary>
        /// Customer object supplied by the caller: its Gender sets the initial gender text, an
        /// empty BillID means a new bill, and its BrandName ends up in lblBrandCode after being
        /// overwritten with the member name when a member is found.
        /// </summary>
        private BrandInfo bi = null;
        /// <summary>
        /// 顾客关联的消费会员 (GID)
        /// </summary>
        private string MemberID = "";
        private DataGridViewTextBoxEditingControl CellEditStaff = null;
        private DataGridViewTextBoxEditingControl CellEditItem = null;
        /// <summary>
        /// Filled once in BindSmartData with the RunningCode of each row returned by
        /// Running.GetSmartData.
        /// </summary>
        private AutoCompleteStringCollection StaffAutoComplete = new AutoCompleteStringCollection();
        private string CurrentBillID = "";
        /// <summary>
        /// Product-sell rows saved for an existing bill; only filled when the form opens with a
        /// non-empty BillID.
        /// </summary>
        private BillProductSellInfo[] CM_bpsi = null;
        /// <summary>
        /// Project-server rows saved for an existing bill, read from BillProjectServer by the same
        /// bill ID as CM_bpsi.
        /// </summary>
        private BillProjectServerInfo[] CM_bjsi = null;
        private bool CheckOutDirect = false;

        private System.ComponentModel.IContainer components;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbBaseInfo;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblBrandCode;
        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbCustInfo;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbBillItem;
        private ControlLibs.PanelEx.PanelEx pnlControl;
        private ControlLibs.PanelEx.PanelEx pnlCntRight;
        private ControlLibs.PanelEx.PanelEx pnlCntLeft;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBillItem;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBillStaffs;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.MultiColumnCombo.ColumnComboBox cboProductCode;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProductUsage;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProductPrice;
        private ControlLibs.TextBoxEx.TextBoxEx txtProductName;
        private ControlLibs.ButtonEx.ButtonEx btnProductAdd;
        private ControlLibs.ButtonEx.ButtonEx btnProjectAdd;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProjectUsage;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProjectPrice;
        private ControlLibs.TextBoxEx.TextBoxEx txtProjectName;
        private ControlLibs.MultiColumnCombo.ColumnComboBox cboProjectCode;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.ButtonEx.ButtonEx btnMemberRepay;
        private ControlLibs.ButtonEx.ButtonEx btnMemberStore;
        private ControlLibs.ButtonEx.ButtonEx btnSuitList;
        private ControlLibs.ButtonEx.ButtonEx btnProductList;
        private ControlLibs.ButtonEx.ButtonEx btnProjectList;
        private ControlLibs.ButtonEx.ButtonEx btnMemberInfo;
        private ControlLibs.ButtonEx.ButtonEx btnConsumeLog;
        private ControlLibs.ButtonEx.ButtonEx btnFinanceLog;
        private ControlLibs.ButtonEx.ButtonEx btnMemberLog;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.LabelEx.LabelEx lblShopName;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.LabelEx.LabelEx lblExpiredTime;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGender;
        private ControlLibs.LabelEx.LabelEx lblMemberGrade;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.LabelEx.LabelEx lblCreateTime;
        private ControlLibs.LabelEx.LabelEx labelEx24;
        private ControlLibs.LabelEx.LabelEx lblTotalStore;
        private ControlLibs.LabelEx.LabelEx labelEx28;
        private ControlLibs.LabelEx.LabelEx lblBalanceScore;
        private ControlLibs.LabelEx.LabelEx labelEx26;
        private ControlLibs.LabelEx.LabelEx lblStoreDiscount;
        private ControlLibs.LabelEx.LabelEx labelEx32;
        private ControlLibs.LabelEx.LabelEx lblTotalConsume;
        private ControlLibs.LabelEx.LabelEx labelEx30;
        private ControlLibs.LabelEx.LabelEx lblBalance;
        private ControlLibs.LabelEx.LabelEx labelEx34;
        private ControlLibs.LabelEx.LabelEx lblLastConsumeTime;
        private ControlLibs.LabelEx.LabelEx labelEx38;
        private ControlLibs.LabelEx.LabelEx lblProjectFee;
        private ControlLibs.LabelEx.LabelEx labelEx45;
        private ControlLibs.LabelEx.LabelEx lblProductFee;
        private ControlLibs.LabelEx.LabelEx labelEx48;
        private ControlLibs.LabelEx.LabelEx labelEx50;
        private ControlLibs.LabelEx.LabelEx labelEx49;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCustNum;
        private ControlLibs.LabelEx.LabelEx lblServersCount;
        private ControlLibs.LabelEx.LabelEx labelEx52;
        private ControlLibs.LabelEx.LabelEx labelEx53;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCheckOut;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private DataGridViewTextBoxColumn sID;
        private DataGridViewTextBoxColumn sStaffID;
        private DataGridViewTextBoxColumn sStaffCode;
        private DataGridViewTextBoxColumn sStaffName;
        private DataGridViewTextBoxColumn sProcessName;
        private DataGridViewComboBoxColumn sRunningType;
        private DataGridViewComboBoxColumn sTurnType;
        private DataGridViewTextBoxColumn sPerforAmt;
        private DataGridViewTextBoxColumn sDeductScale;
        private DataGridViewTextBoxColumn sProcessID;
        private DataGridViewTextBoxColumn sItemID;
        private DataGridViewTextBoxColumn sItemTag;
        private DataGridViewTextBoxColumn sIsNet;
        private DataGridViewTextBoxColumn pID;
        private DataGridViewTextBoxColumn pItemID;
        private DataGridViewTextBoxColumn pItemCode;
        private DataGridViewTextBoxColumn pItemName;
        private DataGridViewTextBoxColumn pItemType;
        private DataGridViewTextBoxColumn pConsumeType;
        private DataGridViewTextBoxColumn pOrignPrice;
        private DataGridViewTextBoxColumn pUsage;
        private DataGridViewTextBoxColumn pDiscount;
        private DataGridViewTextBoxColumn pDeductFee;
        private DataGridViewTextBoxColumn pTotalFee;
        private DataGridViewTextBoxColumn pItemTag;
        private DataGridViewTextBoxColumn pSuitRefererID;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDepot;

        /// <summary>
        /// 开单窗口
        /// </summary>
        /// <param name="_bi">顾客信息对象，可能为空值</param>
        /// <param name="_MemberID">会员档案，当为空时表示是一个散客卡</param>
        public FrmBilling(BrandInfo _bi, string _MemberID)
        { 
            // Controls must exist before the fields are stored, because the Load handler reads
            // both the controls and these fields.
            InitializeComponent();
            bi = _bi;
            MemberID = _MemberID;
        }

        private void FrmBilling_Load(object sender, EventArgs e)
        {
            // Depot binding runs first. If no depot or no usable default exists it shows a message
            // and sets DialogResult to Cancel, but the rest of this handler still runs.
            BindDepot();
            // A fresh serial-style bill code prefixed with "KD-" and the account ID. For an
            // existing bill this is replaced by the stored code further down.
            txtBillCode.Text = Utils.CreateSNNumber("KD-" + GBL_SoftAccount.ID.ToString());
            dtpInputTime.Value = DateTime.Now;
            // Loads the lookup tables before any saved items are re-added, so the combos already
            // hold their data when rows are rebuilt.
            BindSmartData();
            // Maps the numeric gender on the customer object to the combo text. Any value that is
            // neither enum member leaves the combo unchanged, and later member or bill data may
            // overwrite it.
            if (bi.Gender == (int)ControlLibs.BaseInputType.MemberGender.女)
            {
                cboGender.Text = "女性";
            }
            if (bi.Gender == (int)ControlLibs.BaseInputType.MemberGender.男)
            {
                cboGender.Text ="男性";
            }
            
            // An empty BillID means a new bill: only the member panel is filled and no items are
            // loaded.
            if (bi.BillID == "")
            {
                if (MemberID != "")
                {
                    DataProcess.Member mem = new DataProcess.Member();
                    MemberInfo memInfo = mem.GetItem(MemberID);
                    // A lookup that comes back with a null or empty MemberName counts as a missing
                    // member, so the form reports it and closes instead of showing a blank panel.
                    if (memInfo.MemberName == null || memInfo.MemberName == "")
                    {
                        BaseProcess.Msg("会员已经不存在");
                        this.Close();
                        return;
                    }
                    lblMemberName.Text = memInfo.MemberName;
                    lblCardNumber.Text = memInfo.CardNumber;
                    lblExpiredTime.Text = memInfo.ExpireTime.ToShortDateString();
                    lblShopName.Text = memInfo.ShopName;
                    // For a new bill the member's own gender text replaces the value set from the
                    // customer object above.
                    cboGender.Text = memInfo.Gender;
                    lblMemberGrade.Text = memInfo.GradeName;
                    lblCreateTime.Text = memInfo.CreateTime.ToShortDateString();
                    lblBalanceScore.Text = memInfo.BalanceScore.ToString();
                    lblTotalStore.Text = memInfo.TotalStore.ToString();
                    // Money values use GBL_NFI currency formatting. Consumption is rounded to 2
                    // places, while discount scale and balance are rounded to 4.
                    lblTotalConsume.Text = Utils.RoundDecimal(memInfo.TotalConsume,2).ToString("C",GBL_NFI);
                    lblStoreDiscount.Text = Utils.RoundDecimal(memInfo.DiscountScale,4).ToString();
                    lblBalance.Text = Utils.RoundDecimal(memInfo.Balance,4).ToString("C",GBL_NFI);
                    lblLastConsumeTime.Text = memInfo.LastConsumeTime.ToShortDateString();

                    // Replaces the customer name with the member name so that lblBrandCode, set at
                    // the end of Load, shows the member.
                    bi.BrandName = memInfo.MemberName;
                }
                else
                {
                    // Walk-in customer: suit selection and the member info and log buttons are
                    // disabled, and their click handlers also test Enabled, so the F3 and F6–F9
                    // shortcuts do nothing either.
                    btnSuitList.Enabled = false;
                    btnMemberInfo.Enabled = false;
                    btnConsumeLog.Enabled = false;
                    btnFinanceLog.Enabled = false;
                    btnMemberLog.Enabled = false;
                }

                
            }
            else
            {
                // Stores the bill ID in the base form's GBL_GID before any saved data is read.
                GBL_GID = bi.BillID;
                BillMain billDB = new BillMain();
                BillItem biDB = new BillItem();
                BillProductSell bpsDB = new BillProductSell();
                BillProjectServer bjsDB = new BillProjectServer();
                BillMainInfo bmi =billDB.GetItem(bi.BillID);
                Product prodDB = new Product();
                Project projDB = new Project();
                // A bill whose stored code is null or empty is treated as deleted; the form closes
                // before any items are loaded.
                if (bmi.BillCode == null || bmi.BillCode == "")
                {
                    BaseProcess.Msg("业务单已经不存在");
                    this.Close();
                    return;
                }
                txtBillCode.Text = bmi.BillCode;
                dtpInputTime.Value = bmi.InputTime;
                // For an existing bill the gender saved on the bill wins, and the member block
                // below does not overwrite it.
                cboGender.Text = bmi.Gender;
                BillItemInfo[] biArray = biDB.GetList(bi.BillID);
                // Rebuilds the item grid from the saved rows. ItemType 0 is a project and any
                // other value is a product, the same split used when suit items are created. A row
                // whose project or product lookup returns no name is skipped without a message.
                for (int i = 0; i < biArray.Length; i++)
                {
                    if (biArray[i].ItemType == 0)
                    {
                        ProjectInfo projInfo = projDB.GetItem(biArray[i].ItemID);
                        if (projInfo.ProjectName != null && projInfo.ProjectName != "")
                        {
                            ProjectAdd(biArray[i], projInfo);
                        }
                    }
                    else
                    {
                        ProductInfo prodInfo = prodDB.GetItem(biArray[i].ItemID);
                        if (prodInfo.ProductName != null && prodInfo.ProductName != "")
                        {
                            ProductAdd(biArray[i], prodInfo);
                        }
                    }
                }

                // Both arrays are loaded after the item rows are rebuilt and before the selection
                // handler is invoked directly with null arguments.
                CM_bjsi = bjsDB.GetList(bi.BillID);
                CM_bpsi = bpsDB.GetList(bi.BillID);
                dgvBillItem_SelectionChanged(null, null);

                // Totals are recomputed after all saved rows have been re-added; the customer
                // count is then taken from the bill header.
                SumInfo();
                txtCustNum.Text = bmi.CustNum.ToString();
                // Same member lookup as the new-bill path, except gender is not copied from the
                // member, so the bill's saved gender stays.
                if (MemberID != "")
                {
                    DataProcess.Member mem = new DataProcess.Member();
                    MemberInfo memInfo = mem.GetItem(MemberID);
                    if (memInfo.MemberName == null || memInfo.MemberName == "")
                    {
                        BaseProcess.Msg("会员已经不存在");
                        this.Close();
                        return;
                    }
                    lblMemberName.Text = memInfo.MemberName;
                    lblCardNumber.Text = memInfo.CardNumber;
                    lblExpiredTime.Text = memInfo.ExpireTime.ToShortDateString();
                    lblShopName.Text = memInfo.ShopName;
                    lblMemberGrade.Text = memInfo.GradeName;
                    lblCreateTime.Text = memInfo.CreateTime.ToShortDateString();
                    lblBalanceScore.Text = memInfo.BalanceScore.ToString();
                    lblTotalStore.Text = memInfo.TotalStore.ToString();
                    lblTotalConsume.Text = Utils.RoundDecimal(memInfo.TotalConsume, 2).ToString("C", GBL_NFI); ;
                    lblStoreDiscount.Text = Utils.RoundDecimal(memInfo.DiscountScale, 4).ToString();
                    lblBalance.Text = Utils.RoundDecimal(memInfo.Balance, 4).ToString("C", GBL_NFI); ;
                    lblLastConsumeTime.Text = memInfo.LastConsumeTime.ToShortDateString();

                    bi.BrandName = memInfo.MemberName;
                }
                else
                {
                    btnSuitList.Enabled = false;
                    btnMemberInfo.Enabled = false;
                    btnConsumeLog.Enabled = false;
                    btnFinanceLog.Enabled = false;
                    btnMemberLog.Enabled = false;
                }
               
            }
            // Runs on every path that does not close early, showing either the caller's name or
            // the member name substituted above.
            lblBrandCode.Text = bi.BrandName;     
           
          
        }

        /// <summary>
        /// Chooses the depot to preselect. The depot last used on a bill comes first, then a depot
        /// flagged as default, and with neither the user is told and the dialog result is set to
        /// Cancel.
        /// </summary>
        private void BindDepot()
        {
            DataProcess.ProductDepot depDB = new DataProcess.ProductDepot();
            ProductDepotInfo[] dInfoArray = depDB.GetList();
            // With no depots at all nothing is bound and the combo stays empty.
            if (dInfoArray.Length <= 0)
            {
                BaseProcess.Msg("没有设置仓库！请先设置");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            BillMain bmDB = new BillMain();
            string DepotGid = bmDB.GetLastDepotID();
            ProductDepotInfo selectDepotInfo = null;
            // Matches the last-used depot ID against the list. If several entries share that GID,
            // the last one in the array is selected.
            for (int i = 0; i < dInfoArray.Length; i++)
            {
                if (dInfoArray[i].GID == DepotGid)
                {
                    selectDepotInfo = dInfoArray[i];
                }
            }
            if (selectDepotInfo == null)
            {
                // Fallback only when the last-used depot is not in the list. If more than one
                // depot is flagged Yes, the last flagged one wins.
                for (int i = 0; i < dInfoArray.Length; i++)
                {
                    if (dInfoArray[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                    {
                        selectDepotInfo = dInfoArray[i];
                    }
                }
            }
            if (selectDepotInfo == null)
            {
                BaseProcess.Msg("没有设置默认仓库！请先设置");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Binds every depot, showing DepotName with GID as the value, and selects the depot
            // chosen above.
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", dInfoArray, null, selectDepotInfo);

        }
        private void FrmBilling_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Modifiers must equal Alt exactly, so Alt+Shift+Enter does not save. Returning here
            // keeps the key from reaching the switch below.
            if (((System.Windows.Forms.Keys)e.Modifiers) == Keys.Alt && e.KeyCode == Keys.Enter)
            {
                btnSave_Click(null, null);
                return;
            }
            // Ctrl+Enter checks out; like Alt+Enter it needs that single modifier and nothing
            // else.
            if (((System.Windows.Forms.Keys)e.Modifiers) == Keys.Control && e.KeyCode == Keys.Enter)
            {
                btnCheckOut_Click(null, null);
                return;
            }
            // Shortcuts call the click handlers with null arguments. The list, suit, member and
            // log handlers test their button's Enabled flag themselves, so shortcuts obey the same
            // disabled state as the buttons.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F1:
                    btnProjectList_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F2:
                    btnProductList_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F3:
                    btnSuitList_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F4:
                    btnMemberStore_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F5:
                    btnMemberRepay_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F6:
                    btnMemberInfo_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F7:
                    btnConsumeLog_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F8:
                    btnFinanceLog_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F9:
                    btnMemberLog_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F11:
                    btnProjectAdd_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F12:
                    btnProductAdd_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.Delete:
                   // Delete is handled at form level for any focused control, not only the grids.
                   DeleteSelectedGridRow();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Opens the project picker. On OK the chosen ProjectInfo goes into btnProjectAdd.Tag and
        /// its code into the combo before the add handler runs, so adding needs no second click.
        /// </summary>
        private void btnProjectList_Click(object sender, EventArgs e)
        {
            if (btnProjectList.Enabled)
            {
                FrmProjectSelect proSelForm = new FrmProjectSelect();
                if (proSelForm.ShowDialog(this) == DialogResult.OK)
                {
                    ProjectInfo pi = proSelForm.SelectedItem;
                    btnProjectAdd.Tag = pi;
                    cboProjectCode.Text = pi.ProjectCode;
                    btnProjectAdd_Click(null, null);
                }
                
            }
           
        }
        /// <summary>
        /// Product counterpart of the project list handler: it fills btnProductAdd.Tag and
        /// cboProductCode, then calls the product add handler.
        /// </summary>
        private void btnProductList_Click(object sender, EventArgs e)
        {
            if (btnProductList.Enabled)
            {
                FrmProductSelect proSelForm = new FrmProductSelect();
                if (proSelForm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductInfo pi = proSelForm.SelectedItem;
                    btnProductAdd.Tag = pi;
                    cboProductCode.Text = pi.ProductCode;
                    btnProductAdd_Click(null, null);
                }
               
            }
        }
        /// <summary>
        /// Adds items from one of the member's suits, so it needs a member as well as an enabled
        /// button. One selection can add a project row, a product row or both, each priced from the
        /// suit value and the item's sale price.
        /// </summary>
        private void btnSuitList_Click(object sender, EventArgs e)
        {
            if (btnSuitList.Enabled&&MemberID!="")
            {
                FrmSuitSelect suitForm = new FrmSuitSelect(MemberID);
                if (suitForm.ShowDialog(this) == DialogResult.OK)
                {
                    string projID = suitForm.SelectedProjectID;
                    string prodID = suitForm.SelectedProductID;
                    string suitGID = suitForm.SelectedGID;
                    decimal actFeeOrDiscount = suitForm.SelectedActFeeOrDiscount;
                    int type = suitForm.SelectedSuitType;
                    // Only suit types 1 to 3 are handled; anything else aborts before any row is
                    // built.
                    if(type<1||type>3)
                    {
                        BaseProcess.Msg("参数错误");
                        return;
                    }
                    // Project and product branches are independent; a suit entry carrying both IDs
                    // produces two rows sharing the same SuitRefererID.
                    if (projID != "")
                    {
                        Project proj = new Project();
                        ProjectInfo projInfo = proj.GetItem(projID);
                       
                        if (projInfo.ProjectName != null && projInfo.ProjectName != "")
                        {
                            BillItemInfo biInfo = new BillItemInfo();
                            // Empty GID marks a row not yet saved to the database.
                            biInfo.GID = "";
                            biInfo.ConsumeType = type;
                            // For types 1 and 2 the suit value is the unit charge itself.
                            if (type==1||type==2)
                            {
                                biInfo.DeductFee = actFeeOrDiscount;
                            }
                            else
                            {
                                // For type 3 a value above 1 is taken as a fixed fee and anything
                                // up to 1 as a rate on the sale price. With SalePrice 200, a value
                                // of 0.8 gives DeductFee 160, while 150 gives DeductFee 150. A
                                // value of exactly 1 charges the full price.
                                if (actFeeOrDiscount > 1)
                                {
                                    biInfo.DeductFee = actFeeOrDiscount;
                                }
                                else
                                {
                                    biInfo.DeductFee = projInfo.SalePrice * actFeeOrDiscount;
                                }
                            }
                            biInfo.ItemID = projID;
                            biInfo.ItemName = projInfo.ProjectName;
                            // Each added row gets a new ItemTag from Utils.GID.
                            biInfo.ItemTag = Utils.GID;
                            // 0 is the project item type, matching the ItemType == 0 test used
                            // when a saved bill is reloaded.
                            biInfo.ItemType = 0;
                            biInfo.OrignFee = projInfo.SalePrice;
                            biInfo.SuitRefererID = suitGID;
                            biInfo.UsageAmt = 1;
                            // Discount is DeductFee over the original price, rounded to 4 places:
                            // 160/200 gives 0.8 and 150/200 gives 0.75. A zero or negative sale
                            // price would make the division meaningless, so the discount is set to
                            // 1 instead.
                            if (biInfo.OrignFee > 0)
                            {
                                biInfo.Discount = Utils.RoundDecimal(biInfo.DeductFee/biInfo.OrignFee,4);
                            }
                            else
                            {
                                biInfo.Discount = 1;
                            }
                            
                            // Usage is fixed at 1 for suit items, so the total equals DeductFee
                            // rounded to 4 places.
                            biInfo.TotalFee = Utils.RoundDecimal(biInfo.DeductFee * biInfo.UsageAmt, 4);

                            // Clears the manual project entry fields and the Tag left by the
                            // picker, so a later manual add does not reuse a previous selection.
                            cboProjectCode.Text = "";
                            txtProjectName.Text = "";
                            txtProjectPrice.Text = "0.00";
                            txtProjectUsage.Text = "1";
                            btnProjectAdd.Tag = null;
                            ProjectAdd(biInfo, projInfo);
                        }
                        else
                        {
                            BaseProcess.Msg("没有找到相应的项目");
                        }
                    }
                    // Same pricing rules as the project branch above, applied to the product's
                    // SalePrice.
                    if (prodID != "")
                    {
                        Product prod = new Product();
                        ProductInfo prodInfo = prod.GetItem(prodID);

                        if (prodInfo.ProductName != null && prodInfo.ProductName != "")
                        {
                            BillItemInfo biInfo = new BillItemInfo();
                            biInfo.GID = "";
                            biInfo.ConsumeType = type;
                            if (type == 1 || type == 2)
                            {
                                biInfo.DeductFee = actFeeOrDiscount;
                            }
                            else
                            {
                                if (actFeeOrDiscount > 1)
                                {
                                    biInfo.DeductFee = actFeeOrDiscount;
                                }
                                else
                                {
                                    biInfo.DeductFee = prodInfo.SalePrice * actFeeOrDiscount;
                                }
                            }
                            biInfo.ItemID = prodInfo.GID;
                            biInfo.ItemName = prodInfo.ProductName;
                            biInfo.ItemTag = Utils.GID;
                            // Uses the ItemType enum for products. Any non-zero value is read back
                            // as a product when a saved bill is reloaded.
                            biInfo.ItemType = (int)ItemType.Product;
                            biInfo.OrignFee = prodInfo.SalePrice;
                            biInfo.SuitRefererID = suitGID;
                            biInfo.UsageAmt = 1;
                            if (biInfo.OrignFee > 0)
                            {
                                biInfo.Discount = Utils.RoundDecimal(biInfo.DeductFee / biInfo.OrignFee, 4);
                            }
                            else
                            {
                                biInfo.Discount = 1;
                            }                         
                            biInfo.TotalFee = Utils.RoundDecimal(biInfo.DeductFee * biInfo.UsageAmt, 4);

                            // Resets the manual product entry fields and Tag, the same way the
                            // project branch does.
                            cboProductCode.Text = "";
                            txtProductName.Text = "";
                            txtProductPrice.Text = "0.00";
                            txtProductUsage.Text = "1";
                            btnProductAdd.Tag = null;
                            ProductAdd(biInfo, prodInfo);
                        }
                        else
                        {
                            BaseProcess.Msg("没有找到相应的产品");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// After the store-money dialog returns OK, re-reads the member and refreshes only the
        /// score, store, discount and balance labels. A walk-in customer or a member who can no
        /// longer be found leaves the panel unchanged.
        /// </summary>
        private void btnMemberStore_Click(object sender, EventArgs e)
        {
            if (btnMemberStore.Enabled)
            {
                RetailShop.Member.FrmStoreMoney fsm = new RetailShop.Member.FrmStoreMoney();
                if (fsm.ShowDialog(this) == DialogResult.OK)
                {
                    if (MemberID != "")
                    {
                        DataProcess.Member mem = new DataProcess.Member();
                        MemberInfo memInfo = mem.GetItem(MemberID);
                        if (memInfo.MemberName != null && memInfo.MemberName != "")
                        {                  
                            lblBalanceScore.Text = memInfo.BalanceScore.ToString();
                            lblTotalStore.Text = memInfo.TotalStore.ToString();
                            lblStoreDiscount.Text = Utils.RoundDecimal(memInfo.DiscountScale,4).ToString();
                            lblBalance.Text = Utils.RoundDecimal(memInfo.Balance,4).ToString("C",GBL_NFI);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Same refresh as the store handler, run after the repay dialog returns OK.
        /// </summary>
        private void btnMemberRepay_Click(object sender, EventArgs e)
        {
            if (btnMemberRepay.Enabled)
            {
                RetailShop.Member.FrmRepay fr = new RetailShop.Member.FrmRepay();
                if (fr.ShowDialog(this) == DialogResult.OK)
                {
                    if (MemberID != "")
                    {
                        DataProcess.Member mem = new DataProcess.Member();
                        MemberInfo memInfo = mem.GetItem(MemberID);
                        if (memInfo.MemberName != null && memInfo.MemberName != "")
                        {
                            lblBalanceScore.Text = memInfo.BalanceScore.ToString();
                            lblTotalStore.Text = memInfo.TotalStore.ToString();
                            lblStoreDiscount.Text = Utils.RoundDecimal(memInfo.DiscountScale, 4).ToString();
                            lblBalance.Text = Utils.RoundDecimal(memInfo.Balance, 4).ToString("C", GBL_NFI);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This and the three log handlers below re-read the member and open the same FrmMemberInfo
        /// dialog. Each passes a different string argument, and each warns instead of opening the
        /// dialog if the member no longer exists.
        /// </summary>
        private void btnMemberInfo_Click(object sender, EventArgs e)
        {
            if (btnMemberInfo.Enabled && MemberID != "")
            {
                DataProcess.Member mem = new DataProcess.Member();
                MemberInfo memInfo = mem.GetItem(MemberID);
                if (memInfo.MemberName != null && memInfo.MemberName != "")
                {
                    RetailShop.Member.FrmMemberInfo fr = new RetailShop.Member.FrmMemberInfo(memInfo,"MemberInfo");
                    fr.ShowDialog(this);
                }
                else
                {
                    BaseProcess.Msg("会员已经不存在");
                    return;
                }
            }
        }
        /// <summary>
        /// Opens FrmMemberInfo with the "ConsumeLog" argument.
        /// </summary>
        private void btnConsumeLog_Click(object sender, EventArgs e)
        {
            if (btnConsumeLog.Enabled && MemberID != "")
            {
                DataProcess.Member mem = new DataProcess.Member();
                MemberInfo memInfo = mem.GetItem(MemberID);
                if (memInfo.MemberName != null && memInfo.MemberName != "")
                {
                    RetailShop.Member.FrmMemberInfo fr = new RetailShop.Member.FrmMemberInfo(memInfo, "ConsumeLog");
                    fr.ShowDialog(this);
                }
                else
                {
                    BaseProcess.Msg("会员已经不存在");
                    return;
                }
            }
        }
        /// <summary>
        /// Opens FrmMemberInfo with the "FinanceLog" argument.
        /// </summary>
        private void btnFinanceLog_Click(object sender, EventArgs e)
        {
            if (btnFinanceLog.Enabled && MemberID != "")
            {
                DataProcess.Member mem = new DataProcess.Member();
                MemberInfo memInfo = mem.GetItem(MemberID);
                if (memInfo.MemberName != null && memInfo.MemberName != "")
                {
                    RetailShop.Member.FrmMemberInfo fr = new RetailShop.Member.FrmMemberInfo(memInfo, "FinanceLog");
                    fr.ShowDialog(this);
                }
                else
                {
                    BaseProcess.Msg("会员已经不存在");
                    return;
                }
            }
        }
        /// <summary>
        /// Opens FrmMemberInfo with the "MemberLog" argument.
        /// </summary>
        private void btnMemberLog_Click(object sender, EventArgs e)
        {
            if (btnMemberLog.Enabled && MemberID != "")
            {
                DataProcess.Member mem = new DataProcess.Member();
                MemberInfo memInfo = mem.GetItem(MemberID);
                if (memInfo.MemberName != null && memInfo.MemberName != "")
                {
                    RetailShop.Member.FrmMemberInfo fr = new RetailShop.Member.FrmMemberInfo(memInfo, "MemberLog");
                    fr.ShowDialog(this);
                }
                else
                {
                    BaseProcess.Msg("会员已经不存在");
                    return;
                }
            }
        }
        /// <summary>
        /// Loads the lookup tables for the product and project code combos and the staff
        /// running-code list. It runs once per form load, before saved items are re-added.
        /// </summary>
        private void BindSmartData()
        {
            Product prodDB = new Product();
            DataTable dtProduct = prodDB.GetSmartDataTable();
            // Column 1 is the displayed column, and columns 0 and 5 are hidden in the drop-down.
            // Both depend on the column order of the table returned by GetSmartDataTable.
            cboProductCode.Data = dtProduct;
            cboProductCode.ViewColumn = 1;
            cboProductCode.Columns[0].Display = false;
            cboProductCode.Columns[5].Display = false;
            btnProjectAdd.Tag = null;

            Project projDB = new Project();
            DataTable dtProject=projDB.GetSmartDataTable();
            cboProjectCode.Data = dtProject;
            cboProjectCode.ViewColumn = 1;
            // Same layout as the product combo, so the project table is indexed the same way.
            cboProjectCode.Columns[0].Display = false;
            cboProjectCode.Columns[5].Display = false;
            btnProjectAdd.Tag = null;

            Running run = new Running();
            DataTable dtRun = run.GetSmartData();
            // A null or empty result leaves the auto-complete list empty without an error.
            if (dtRun != null && dtRun.Rows.Count > 0)
            {
                for (int i = 0; i < dtRun.Rows.Count; i++)
                {
                    StaffAutoComplete.Add(dtRun.Rows[i]["RunningCode"].ToString());
                }
               
            }
        }

        /// <summary>
        /// Enter in the project code combo moves focus to the add button and then adds the item.
        /// KeyData is compared whole, so Enter with any modifier is ignored here.
        /// </summary>
        private void cboProjectCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                case Keys.Enter:                  
                    btnProjectAdd.Focus();
                    btnProjectAdd_Click(null, null);
                    break;
                default:
                    break;
            }
        }
    }
}
