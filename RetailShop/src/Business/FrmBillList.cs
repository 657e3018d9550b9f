/*
 * Lists business bills for a date range and optional bill code, reverses the checkout of a
 * selected settled bill, and reprints a bill's receipt from a file saved on this machine. Loading
 * the form runs the search, and the search runs again after a product-mode cancellation. The
 * cancel handler reads the selected row's GID, checks that the bill is in CashIn status, and then,
 * inside one transaction, undoes finance, member, staff-deduction, card and stock effects before
 * reopening the bill. In brand mode the reopened bill is bound to a brand record. A successful
 * commit sets a flag that callers can read through NeedReloadBrands.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FuncUtility;
using Entity;
using DataProcess;
using ControlLibs;
using RetailShop.CommForms;


namespace RetailShop.Business
{
    public partial class FrmBillList : BaseForm
    {
        /// <summary>
        /// Starts false and becomes true only after a cancellation commits. Nothing in this form
        /// resets it, so a caller reading NeedReloadBrands after the form closes learns whether any
        /// cancellation succeeded while it was open.
        /// </summary>
        private bool IsNeedReloadBrands;

        public FrmBillList()
        {
            InitializeComponent();
            // Replaces the designer-time picker values with a default window of the last seven
            // days. For example, opening the form at noon on the 10th searches from noon on the
            // 3rd to noon on the 10th.
            dtpStartTime.Value = DateTime.Now.AddDays(-7);
            dtpEndTime.Value = DateTime.Now;
        }

        private void FrmBillList_Load(object sender, EventArgs e)
        {
            // Fills the grid as soon as the form loads. Passing nulls works because the search
            // handler never reads sender or e.
            btnSearch_Click(null, null);
        }

        public bool NeedReloadBrands {
            get {
                return IsNeedReloadBrands;
            }
        }

        /// <summary>
        /// Queries bills through BillMain.GetList using both picker values, the trimmed bill code
        /// and BaseProcess.SoftAccountID. It then converts the returned array to a DataSet and
        /// binds it to the grid. The cancel handler also calls this method to refresh the grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //加载工号所有信息
            DateTime d_StartTime = dtpStartTime.Value;

            DateTime d_EndTime = dtpEndTime.Value;

            string billCode = Utils.SafeString(txtBillCode.Text);

            BillMain oBillMain = new BillMain();
            BillMainInfo[] oBillMainArray = oBillMain.GetList(d_StartTime,d_EndTime,billCode, BaseProcess.SoftAccountID);
            DataSet ds = BaseProcess.GetDataSet(oBillMainArray);
            // Each entry holds three colon-separated parts: the data field, the column header
            // text, and a number passed on to FillDataGridView. For example, "CashPay:现金:55" binds
            // the CashPay field under the 现金 header.
            string[] colConfig = new string[] { 
                "GID:GID:80"
                , "InputTime:开单时间:120"
                , "BillCode:业务单号:120"
                , "MemberName:会员名称:70"
                , "OrigPrice:原价总计:60"
                , "ShouldPay:应收:60"
                , "ActualPay:实收:60"
                , "CashPay:现金:55"
                , "CreditCardPay:信用卡:70"
                , "MemberCardPay:会员卡:55"
                , "CouponPay:代金卷:100"
                , "FreePay:免单:100"
                , "OverdraftPay:欠款:100"
                , "CountSuitPay:计次卡:100"
                , "DiscountSuitPay:折扣卡:100"
                , "StatusName:状态:100"
                , "CustNum:客数:100"
                , "ConsumeScore:积分:100"
                , "OperatorName:操作员:100"
            };

            // GID is passed as the key column. The cancel and print handlers both read a GID from
            // the selected row and cast it to string, so GID must stay in the column set.
            BaseProcess.FillDataGridView(dgvBillList, "GID", colConfig, ds, "OperatorName");
        }

        /// <summary>
        /// Reverses the checkout of the selected bill. It first runs checks that write nothing,
        /// then makes every write inside a single transaction, and finally reopens the bill so it
        /// can be billed again.
        /// </summary>
        private void btnCancelBill_Click(object sender, EventArgs e)
        {
            //检索当前行的GID
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvBillList);
            // No selected row, or a blank key, ends the handler silently before any database
            // access.
            if (gid == null || gid == "")
            {
                return;
            }

            BillMain oBillMain=new BillMain();
            BillMainInfo infoBillMain=oBillMain.GetItem(gid);

            // A fetched bill with an empty BillCode counts as not found. The user is told, and the
            // grid is re-queried so the stale row disappears.
            if(infoBillMain.BillCode==null || infoBillMain.BillCode==""){
                BaseProcess.Msg("记录不存在");
                btnSearch_Click(null, null);
                return;
            }
            //检查状态是否是已经结账
            if (infoBillMain.Status != (short)StatusEnum.CashIn) {
                // Only bills whose Status equals StatusEnum.CashIn can be reversed. Any other
                // status stops here before a transaction is opened.
                BaseProcess.Msg("当前业务单处于未结账状态，不能执行撤销");
                return;
            }
            // If the user declines, nothing is written. The prompt warns that coupon information
            // and messages already sent are not reverted by this handler.
            if (BaseProcess.Confirm("确认撤销结账吗？\n\n撤销结账后，将在主窗口重新生成一个业务单\n\n注意代金卷相关信息无法撤回\n\n已发送的短信无法撤回\n\n如为会员消费，请尽量告知会员"))
            {
                // Every write below shares this transaction. Each early return inside the try
                // calls RollBackTrans first, and the catch rolls back on any exception.
                BaseProcess.StartTrans();
                try
                {
                    //撤回财务流水
                    FinanceBalance oFinanceBalance = new FinanceBalance();
                    // Removes the finance entries recorded under this bill's code.
                    oFinanceBalance.DeleteByBillCode(infoBillMain.BillCode);


                    //撤回会员卡记录
                    DataProcess.Member oMember=new DataProcess.Member();
                    MemberInfo infoMember=null;
                    // The member is looked up only when the bill has a MemberID. For walk-in bills
                    // infoMember stays null, and every member step below checks for null and an
                    // empty MemberName.
                    if (infoBillMain.MemberID != null && infoBillMain.MemberID != "")
                    {
                        infoMember = oMember.GetItem(infoBillMain.MemberID);
                    }

                    // Consume receives the negated card payment and score, so a bill that took 50
                    // from the card and earned 5 points calls Consume with -50 and -5. Because of
                    // short-circuit evaluation, Consume runs only after the member checks pass,
                    // and the log is written only when Consume returns true.
                    if (infoMember != null && infoMember.MemberName != null && infoMember.MemberName != "" && infoBillMain.MemberID!=null && infoBillMain.MemberID!="" && oMember.Consume(infoMember, infoBillMain.BillCode, "消费结账撤消", -infoBillMain.MemberCardPay, -infoBillMain.ConsumeScore, GBL_OperatorID, GBL_OperatorName))
                    {
                        //写入日志，会员消费
                        MemberLog logMember = new MemberLog();
                        MemberLogInfo infoMemberLog = new MemberLogInfo();
                        // Each log row gets a fresh id from Utils.GID.
                        infoMemberLog.GID = Utils.GID;
                        infoMemberLog.BillCode = infoBillMain.BillCode;
                        infoMemberLog.MemberID = infoMember.GID;
                        infoMemberLog.MemberName = infoMember.MemberName;
                        infoMemberLog.CardNumber = infoMember.CardNumber;
                        infoMemberLog.LogType = "会员消费";
                        // Amounts are formatted as currency using GBL_NFI, and the bill code is
                        // appended so the log can be traced back to the bill.
                        infoMemberLog.LogContent = "会员消费结账撤消，会员卡支付金额："
                + infoBillMain.MemberCardPay.ToString("C", GBL_NFI)
                + "，本单总金额：" + infoBillMain.ShouldPay.ToString("C", GBL_NFI)
                + "，实付金额：" + infoBillMain.ActualPay.ToString("C", GBL_NFI)
                + "，单据号：" + infoBillMain.BillCode;
                        infoMemberLog.OperatorID = GBL_OperatorID;
                        infoMemberLog.OperatorName = GBL_OperatorName;
                        logMember.Add(infoMemberLog);
                    }

                    //欠款还回去
                    if (infoMember != null && infoMember.MemberName != null && infoMember.MemberName != "" && infoBillMain.OverdraftPay > 0 && oMember.OverdraftPay(infoMember, -infoBillMain.OverdraftPay, "消费结账撤消", infoBillMain.BillCode, GBL_OperatorID, GBL_OperatorName))
                    {
                        //写入日志，会员消费
                        MemberLog logMember = new MemberLog();
                        // Reached only when the bill carried a positive OverdraftPay and the
                        // member's OverdraftPay call, made with the negated amount, returned true.
                        // For example, 80 owed on the bill is passed as -80.
                        MemberLogInfo infoMemberLog = new MemberLogInfo();
                        infoMemberLog.GID = Utils.GID;
                        infoMemberLog.BillCode = infoBillMain.BillCode;
                        infoMemberLog.MemberID = infoMember.GID;
                        infoMemberLog.MemberName = infoMember.MemberName;
                        infoMemberLog.CardNumber = infoMember.CardNumber;
                        infoMemberLog.LogType = "会员消费";
                        infoMemberLog.LogContent = "会员消费结账撤消，欠款支付金额："
                + infoBillMain.OverdraftPay.ToString("C", GBL_NFI)
                + "，本单总金额：" + infoBillMain.ShouldPay.ToString("C", GBL_NFI)
                + "，实付金额：" + infoBillMain.ActualPay.ToString("C", GBL_NFI)
                + "，单据号：" + infoBillMain.BillCode;
                        infoMemberLog.OperatorID = GBL_OperatorID;
                        infoMemberLog.OperatorName = GBL_OperatorName;
                        logMember.Add(infoMemberLog);
                    }

                    //撤回员工提成记录
                    StaffDeduct oStaffDeduct = new StaffDeduct();
                    // Removes the staff deduction rows tied to the bill code.
                    oStaffDeduct.DeleteByBillCode(infoBillMain.BillCode);


                    //检索消费项目
                    BillItem oBillItem = new BillItem();
                    // Items are fetched by the bill's GID, not by its code.
                    BillItemInfo[] infoBillItemArray = oBillItem.GetList(infoBillMain.GID);

                    if (infoMember != null && infoMember.MemberName != null && infoMember.MemberName != "")
                    {
                        //检查折扣卡项目
                        MemberDiscountSuit oMemberDiscountSuit = new MemberDiscountSuit();
                        // For each DiscountSuit item, the card referenced by SuitRefererID gets
                        // the item's TotalFee added back to BalanceFee, but only when the fetched
                        // card has a non-empty BillCode. For example, a balance of 200 and an item
                        // of 30 gives 230.
                        for (int i = 0; i < infoBillItemArray.Length; i++)
                        {
                            if (infoBillItemArray[i].ConsumeType == (int)ConsumeType.DiscountSuit)
                            {
                                MemberDiscountSuitInfo infoMemberDiscountSuit = oMemberDiscountSuit.GetItem(infoBillItemArray[i].SuitRefererID);
                                if (infoMemberDiscountSuit.BillCode != null && infoMemberDiscountSuit.BillCode != "")
                                {
                                    infoMemberDiscountSuit.BalanceFee = infoMemberDiscountSuit.BalanceFee + infoBillItemArray[i].TotalFee;
                                }
                                oMemberDiscountSuit.Update(infoMemberDiscountSuit);
                            }
                        }




                        //检查次数项目
                        MemberCountSuit oMemberCountSuit = new MemberCountSuit();
                        for (int i = 0; i < infoBillItemArray.Length; i++)
                        {
                            if (infoBillItemArray[i].ConsumeType == (int)ConsumeType.CountSuitItem)
                            {
                                MemberCountSuitInfo infoMemberCountSuit = oMemberCountSuit.GetItem(infoBillItemArray[i].SuitRefererID);
                                if (infoMemberCountSuit.BillCode != null && infoMemberCountSuit.BillCode != "")
                                {
                                    // ProjectProperty holds '|'-separated entries of three
                                    // ':'-separated parts, the last being the remaining count. An
                                    // entry is chosen when its text contains ItemID followed by
                                    // ':', and that last part is raised by UsageAmt. For example,
                                    // "P01:X:3" with UsageAmt 2 becomes "P01:X:5", and
                                    // BalanceCount also grows by 2.
                                    string[] projectPropertys=infoMemberCountSuit.ProjectProperty.Split('|');
                                    for (int j = 0; j < projectPropertys.Length; j++)
                                    {
                                        if (projectPropertys[j].IndexOf(infoBillItemArray[i].ItemID + ":") > -1)
                                        {
                                            string[] valueArray=projectPropertys[j].Split(':');
                                            if (valueArray.Length == 3)
                                            {
                                                int usageLeft = Utils.GetInt(valueArray[2]);//得到项目剩余次数，检查是否大于本次使用次数
                                                if (usageLeft > infoBillItemArray[i].UsageAmt)
                                                {
                                                    infoMemberCountSuit.BalanceCount = infoMemberCountSuit.BalanceCount + Convert.ToInt32(infoBillItemArray[i].UsageAmt);

                                                    projectPropertys[j] = valueArray[0] + ":" + valueArray[1] + ":" + (usageLeft + infoBillItemArray[i].UsageAmt);
                                                }
                                                else
                                                {
                                                    infoMemberCountSuit.BalanceCount = infoMemberCountSuit.BalanceCount + Convert.ToInt32(infoBillItemArray[i].UsageAmt);
                                                    projectPropertys[j] = valueArray[0] + ":" + valueArray[1] + ":" + (usageLeft + infoBillItemArray[i].UsageAmt);
                                                }
                                            }
                                        }
                                    }
                                    
                                    // Rejoins the entries with a '|' after each one. For example,
                                    // entries "A:x:5" and "B:y:1" become "A:x:5|B:y:1|".
                                    string str="";
                                    for(int j=0;j<projectPropertys.Length;j++){
                                        str=str+projectPropertys[j]+"|";
                                    }

                                    infoMemberCountSuit.ProjectProperty = str;

                                    // Keeps BalanceCount from being saved as a negative number.
                                    if (infoMemberCountSuit.BalanceCount <= 0)
                                    {
                                        infoMemberCountSuit.BalanceCount = 0;
                                    }

                                    oMemberCountSuit.Update(infoMemberCountSuit);
                                }
                            }

                            // A whole-count suit restores only its total BalanceCount. Its
                            // ProjectProperty is not touched.
                            if (infoBillItemArray[i].ConsumeType == (int)ConsumeType.WholeCountSuit)
                            {
                                MemberCountSuitInfo infoMemberCountSuit = oMemberCountSuit.GetItem(infoBillItemArray[i].SuitRefererID);
                                if (infoMemberCountSuit.BillCode != null && infoMemberCountSuit.BillCode != "")
                                {
                                    infoMemberCountSuit.BalanceCount = infoMemberCountSuit.BalanceCount + Convert.ToInt32(infoBillItemArray[i].UsageAmt);
                                    if (infoMemberCountSuit.BalanceCount <= 0)
                                    {
                                        infoMemberCountSuit.BalanceCount = 0;
                                    }
                                    oMemberCountSuit.Update(infoMemberCountSuit);
                                }
                            }
                        }
                    }

                    //产品销售退回
                    ProductBalance oProductBalance = new ProductBalance();
                    // Each product item goes back through SaleProduct with a negated quantity,
                    // returning stock to the bill's DepotID. The call keeps the original DeductFee
                    // and InputTime. This step runs for member and walk-in bills alike.
                    for (int i = 0; i < infoBillItemArray.Length; i++)
                    {
                        if (infoBillItemArray[i].ItemType == (short)ItemType.Product)
                        {
                            oProductBalance.SaleProduct(infoBillItemArray[i].ItemID
                    , infoBillItemArray[i].ItemName
                    , 0 - infoBillItemArray[i].UsageAmt
                    , infoBillItemArray[i].DeductFee
                    , infoBillMain.BillCode
                    , infoBillMain.InputTime
                    , ""
                    , GBL_OperatorID
                    , GBL_OperatorName
                    , infoBillMain.DepotID);
                        }
                    }



                    //回置手牌信息
                    Brand oBrand = new Brand();
                    string brandID = "";
                    // In brand mode the reopened bill must be bound to a brand record. A member
                    // bill uses the reserved system brand from GetSysItem. A walk-in bill takes an
                    // empty brand matching the bill's Gender. In product-sale mode, UnCheckOut is
                    // called with an empty brand id.
                    if (BaseProcess.IsProductSaleModel == false)
                    {
                        if (infoMember != null && infoMember.MemberName != null && infoMember.MemberName != "")
                        {
                            BillMainInfo memberBillCodeInfo = oBillMain.GetMemberUnCheckOutItem(infoMember.GID);
                            if (memberBillCodeInfo.GID != null && memberBillCodeInfo.GID != "")
                            {
                                // Refuses the cancellation if the member already has an open bill.
                                // The rollback discards all the reversal writes made above.
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("当前会员有未结账业务单，必须确保一个会员一个业务单！");
                                return;
                            }
                            else
                            {
                                BrandInfo infoSysBrand = oBrand.GetSysItem();
                                if (infoSysBrand.GID != null && infoSysBrand.GID != "")
                                {
                                    brandID = infoSysBrand.GID;
                                    // UnCheckOut returning false rolls everything back. SetBillID
                                    // runs only after UnCheckOut succeeds.
                                    if (!oBillMain.UnCheckOut(gid, brandID))
                                    {
                                        BaseProcess.RollBackTrans();
                                        BaseProcess.Msg("未能成功撤回，操作已经回滚！");
                                        return;
                                    }
                                    // The brand is labelled with the member's name here, while the
                                    // walk-in path below labels it with the brand's own name.
                                    oBrand.SetBillID(infoSysBrand.GID, infoBillMain.GID, infoMember.MemberName);
                                }
                                else
                                {
                                    BaseProcess.RollBackTrans();
                                    BaseProcess.Msg("系统预留手牌不足，操作已经回滚");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            BrandInfo infoEmptyBrand = oBrand.GetEmptyItem(infoBillMain.Gender);
                            if (infoEmptyBrand.GID != null && infoEmptyBrand.GID != "")
                            {
                                brandID = infoEmptyBrand.GID;
                                if (!oBillMain.UnCheckOut(gid, brandID))
                                {
                                    BaseProcess.RollBackTrans();
                                    BaseProcess.Msg("未能成功撤回，操作已经回滚！");
                                    return;
                                }
                                oBrand.SetBillID(infoEmptyBrand.GID, infoBillMain.GID, infoEmptyBrand.BrandName);
                            }
                            else
                            {
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("手牌不足，操作已经回滚，需要添加性别为：“" + infoBillMain.Gender + "”的手牌\r\n\r\n请在“系统维护”--“基础参数设置”中点击“添加手牌”按钮");
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (!oBillMain.UnCheckOut(gid, ""))
                        {
                            BaseProcess.RollBackTrans();
                            BaseProcess.Msg("未能成功撤回，操作已经回滚！");
                            return;
                        }
                    }


                    // The commit happens only after the bill has been reopened. Only after that is
                    // the reload flag raised.
                    BaseProcess.CommitTrans();//提交事务
                    IsNeedReloadBrands = true;



                    // In brand mode the user can open FrmBillingQuick straight away for the new
                    // brand, and the grid is not re-queried. In product mode the grid and the main
                    // window's desk view are refreshed.
                    if (BaseProcess.IsProductSaleModel == false)
                    {
                        if (BaseProcess.Confirm("撤消结账成功\n\n点击“确认”重新设置本单\n\n点击“取消”稍后处理"))
                        {
                            // brandID is set on every brand-mode path that reaches the commit, so
                            // this lookup uses the brand just bound to the bill.
                            BrandInfo infoBrand=oBrand.GetItem(brandID);
                            if (infoBrand.GID != null && infoBrand.GID != "")
                            {
                                FrmBillingQuick frm = new FrmBillingQuick(infoBrand,infoBillMain.MemberID);
                                frm.ShowDialog(this);
                            }
                            else
                            {
                                BaseProcess.Msg("业务单已经成功撤回，但无法将业务单绑定到手牌！");
                            }
                        }
                    }
                    else
                    {
                        BaseProcess.Msg("撤销结账成功");
                        btnSearch_Click(null, null);
                        FlashDeskTop();
                    }
                }
                catch
                {
                    // Any exception in the try block ends up here. The user sees one generic
                    // rollback message, and the exception detail is discarded.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("发生错误，操作已经回滚");
                }
            }
        }

        /// <summary>
        /// Looks for the selected bill's saved receipt file, deserializes it and opens a print
        /// preview. It does not query the database beyond fetching the bill.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            //检索当前行的GID
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvBillList);
            if (gid == null || gid == "")
            {
                return;
            }

            BillMain oBillMain = new BillMain();
            BillMainInfo infoBillMain = oBillMain.GetItem(gid);

            if (infoBillMain.BillCode == null || infoBillMain.BillCode == "")
            {
                return;
            }

            // The file name is Utils.MD5 of the full bill code plus ".pt". The folder name is
            // Utils.MD5 of the code's first nine characters, or of the whole code when it is
            // shorter. For example, "ABCDEFGHI01" and "ABCDEFGHI02" share a folder but get
            // different files.
            string fileName =  Utils.MD5(infoBillMain.BillCode) + ".pt";

            string folderName="";

            if (infoBillMain.BillCode.Length >= 9)
            {
                folderName = Utils.MD5(infoBillMain.BillCode.Substring(0, 9));
            }
            else
            {
                folderName = Utils.MD5(infoBillMain.BillCode);
            }

            //获得打印目录及文件
            string folderPath = System.IO.Path.Combine(Application.StartupPath, @"PrintsFolder" + @"\" + folderName);
            // The resulting path is StartupPath\PrintsFolder\folder\file, so a receipt is found
            // only on a machine that stored it under this layout.
            string filePath = folderPath + @"\" + fileName;

            //如果不存在此文件，则提示
            if (System.IO.File.Exists(filePath) == false)
            {
                // A missing file is reported together with the two likely causes, and the handler
                // returns.
                BaseProcess.Msg("打印文件不存在！可能原因：\r\n1：可能此业务单不是在本机结账的\r\n2：打印文件已被删除！");
                return;
            }
            else
            {
                // The whole file is read into memory before deserializing.
                System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Dispose();
                fs.Dispose();

                try
                {
                    // A failed cast, unreadable bytes, or an exception while building or showing
                    // FrmPrint are all caught and reported as an invalid print file.
                    PrintItemInfo[] printItemArray = (PrintItemInfo[])Utils.Deserialize(bytes);
                    //在此打印预览
                    FrmPrint frm = new FrmPrint(printItemArray, (short)PrintType.Bill, infoBillMain.BillCode, true);
                    frm.ShowDialog();
                }
                catch
                {
                    BaseProcess.Msg("打印文件不是有效的格式！");
                }
            }
        }

        /// <summary>
        /// Casts MdiParent to FrmMain and calls FlashBrands to refresh the main window's brand
        /// display. When the form has no MDI parent, or the parent is another type, the exception
        /// is swallowed and no refresh happens.
        /// </summary>
        private void FlashDeskTop()
        {
            //刷新主前台桌台
            try
            {
                FrmMain parentFrm = (FrmMain)this.MdiParent;
                parentFrm.FlashBrands();
            }
            catch
            {
            }
        }
    }
}
