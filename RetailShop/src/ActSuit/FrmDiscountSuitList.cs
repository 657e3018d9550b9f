/*
 * Lists discount suits in a read-only, single-row-select grid and lets the user add, modify,
 * delete, enable or disable them, or open the purchase form. The modify, delete and switch
 * handlers share one pattern: read the selected key, reload the suit through DiscountSuit.GetItem,
 * treat a null or empty SuitName as a suit that no longer exists (show a message and rebind), and
 * otherwise act and rebind only on success. BindSuit rebuilds the whole grid after each change, so
 * the rows and the switch button's label follow the stored data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;

namespace RetailShop.ActSuit
{
    /// <summary>
    /// 折扣套餐列表
    /// </summary>
    public partial class FrmDiscountSuitList : BaseForm
    {
        /// <summary>
        /// 折扣套餐列表
        /// </summary>
        public FrmDiscountSuitList()
        {
            InitializeComponent();
        }

        private void FrmDiscountSuitList_Load(object sender, EventArgs e)
        {
            // The grid is bound before the buttons are adjusted. The buy button is never disabled,
            // so accounts that are not flagship can still buy suits but cannot edit them.
            this.BindSuit();

            // Any value other than 1, not just 0, counts as a non-flagship account.
            if (GBL_SoftAccount.IsFlagShip != 1)
            {
                this.btnDiscountSuitAdd.Enabled = false;
                this.btnModifySuit.Enabled = false;
                this.btnDeleteSuit.Enabled = false;
                this.btnSuitSwitch.Enabled = false;
            }
        }

        private void BindSuit()
        {
            DiscountSuit bllSuit = new DiscountSuit();
            DiscountSuitInfo[] infos = bllSuit.GetList();
            DataSet ds = BaseProcess.GetDataSet(infos);
            // Each entry is "field:header:width". For example, "SuitFee:套餐金额:70" shows SuitFee
            // under that header at width 70. The flag columns use the *Name display fields, so the
            // status column holds text rather than the IsEnabled number.
            string[] strDgvColumn = new string[]{

                "GID:GID:80",												//行标识
                "SuitName:套餐名称:120",										//套餐名称
                "PinYin:简拼:80",										//简拼
                "SuitFee:套餐金额:70",	//套餐金额
                "Discount:折扣率:60",											//折扣
                "ExpireLength:有效期:60",		 							//有效期
                "IsUseMemberDeductName:会员折扣:70",									//允许会员抵扣
                "IsCanScoreName:允许积分:70",											//允许积分
                "IsEnabledName:状态:60",												//状态
                "CreateTime:创建时间:80"											//创建时间
            };
            // GID is given as the key column. The handlers below pass the key they read back from
            // the grid to GetItem as a GID.
            BaseProcess.FillDataGridView(dgvSuitList, "GID", strDgvColumn, ds, "SuitTypeName");
        }

        private void dgvSuitList_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow can be null, for example when the grid has no rows.
            if (dgvSuitList.CurrentRow != null)
            {
                // The label depends on the display text "正常". Any other status text shows the
                // enable label.
                if (dgvSuitList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "正常")
                {
                    btnSuitSwitch.Text = "停用套餐";
                }
                else
                {
                    btnSuitSwitch.Text = "启用套餐";
                }
            }
        }

        /// <summary>
        /// 新增折扣套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDiscountSuitAdd_Click(object sender, EventArgs e)
        {
            // Passes null where the modify path passes the loaded suit. The grid is rebound only
            // on OK, so cancelling leaves it unchanged.
            FrmDiscountSuitOP frmDisSuitOP = new FrmDiscountSuitOP(null);
            if (frmDisSuitOP.ShowDialog(this) == DialogResult.OK)
            {
                this.BindSuit();
            }
        }

        /// <summary>
        /// 修改折扣套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifySuit_Click(object sender, EventArgs e)
        {
            // With no usable key selected, the handler returns without any message.
            object disSuitGID = BaseProcess.FindKeyValueFormGridSingle(dgvSuitList);
            if (disSuitGID == null || disSuitGID.ToString() == "")
            {
                return;
            }
            DiscountSuit bllSuit = new DiscountSuit();
            // The suit is reloaded rather than read from the grid row, so a suit removed since the
            // last bind shows up as an empty SuitName.
            DiscountSuitInfo disSuitInfo = bllSuit.GetItem(disSuitGID.ToString());
            if (disSuitInfo.SuitName != null && disSuitInfo.SuitName != "")
            {
                BaseProcess.Msg("注意：\r\n\r\n    修改折扣套餐设置不会影响已售出折扣套餐！");
                FrmDiscountSuitOP frmDisSuitOP = new FrmDiscountSuitOP(disSuitInfo);
                if (frmDisSuitOP.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindSuit();
                }
            }
            else
            {
                BaseProcess.Msg("套餐已经不存在");
                this.BindSuit();
            }
        }

        /// <summary>
        /// 删除折扣套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteSuit_Click(object sender, EventArgs e)
        {
            object disSuitGID = BaseProcess.FindKeyValueFormGridSingle(dgvSuitList);
            if (disSuitGID == null || disSuitGID.ToString() == "")
            {
                return;
            }
            DiscountSuit bllSuit = new DiscountSuit();
            DiscountSuitInfo disSuitInfo = bllSuit.GetItem(disSuitGID.ToString());
            if (disSuitInfo.SuitName != null && disSuitInfo.SuitName != "")
            {
                // Suits with purchase records can never be deleted, and this check runs before the
                // user is asked to confirm.
                if (bllSuit.IsHasBuyRecord(disSuitInfo.GID))
                {
                    BaseProcess.Msg("当前套餐已有包卡记录，无法删除！");
                    return;
                }
                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    // If Delete returns false, the user gets no message and the grid is not
                    // rebound.
                    if (bllSuit.Delete(disSuitInfo.GID))
                    {
                        BaseProcess.Msg("删除成功");
                        this.BindSuit();
                    }
                }
            }
            else
            {
                BaseProcess.Msg("相应套餐已经不存在！");
                this.BindSuit();
            }
        }

        /// <summary>
        /// 套餐启用/停用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSuitSwitch_Click(object sender, EventArgs e)
        {
            object disSuitGID = BaseProcess.FindKeyValueFormGridSingle(dgvSuitList);
            if (disSuitGID == null || disSuitGID.ToString() == "")
            {
                return;
            }
            DiscountSuit bllSuit = new DiscountSuit();
            DiscountSuitInfo disSuitInfo = bllSuit.GetItem(disSuitGID.ToString());
            if (disSuitInfo.SuitName != null && disSuitInfo.SuitName != "")
            {
                BaseProcess.Msg("注意：\r\n\r\n    修改套餐启用状态不会影响已售出套餐！");
                // The branch follows the stored IsEnabled value, not the button's label. A value
                // of 1 offers to disable the suit; any other value offers to enable it.
                if (disSuitInfo.IsEnabled == 1)
                {
                    if (BaseProcess.Confirm("确认停用套餐吗？"))
                    {
                        if (bllSuit.SetDisEnable(disSuitInfo.GID))
                        {
                            BaseProcess.Msg("设置套餐停用成功");
                            this.BindSuit();
                        }
                    }
                }
                else//停用
                {
                    if (BaseProcess.Confirm("确认启用套餐吗？"))
                    {
                        if (bllSuit.SetEnable(disSuitInfo.GID))
                        {
                            BaseProcess.Msg("设置套餐启用成功");
                            this.BindSuit();
                        }
                    }
                }
            }
            else
            {
                BaseProcess.Msg("相应套餐已经不存在！");
                this.BindSuit();
            }
        }

        private void btnSuitSale_Click(object sender, EventArgs e)
        {
            FrmDiscountSuitBuy frmBuy = new FrmDiscountSuitBuy();
            // The dialog result is ignored, and the suit list is not rebound afterwards.
            frmBuy.ShowDialog(this);
        }
    }
}
