/*
 * Lists the count suits in a read-only grid and opens dialogs to add, edit, delete, enable or
 * disable them, or to sell one. BindSuit reloads the whole grid from CountSuit and is the only way
 * the list is refreshed. Each row action reads the selected GID from the grid, then re-reads that
 * suit by GID, so it works on current stored data rather than the grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.ActSuit
{
    public partial class FrmCountSuitList : BaseForm
    {
        public FrmCountSuitList()
        {
            InitializeComponent();
        }

        private void FrmCountSuitList_Load(object sender, EventArgs e)
        {
            this.BindSuit();

            // Unless IsFlagShip is 1, every edit button is disabled; only the sale button stays
            // usable.
            if (GBL_SoftAccount.IsFlagShip != 1)
            {
                this.btnCommSuitAdd.Enabled = false;
                this.btnLoopSuitAdd.Enabled = false;

                this.btnModifySuit.Enabled = false;
                this.btnDeleteSuit.Enabled = false;
                this.btnSuitSwitch.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call, so every handler that changes data calls it
        /// afterwards.
        /// </summary>
        private void BindSuit()
        {
            CountSuit cs = new CountSuit();

            CountSuitInfo[] csArr = cs.GetList();
            DataSet ds = BaseProcess.GetDataSet(csArr);

            // Each entry is a colon-separated triple with the field name first, e.g.
            // "SuitFee:套餐金额:70".
            string[] headerTextArr = new string[] { "GID:GID:80"
                                                  , "SuitTypeName:类型:70"
                                                  , "SuitName:套餐名称:120"
                                                  , "PinYin:简拼:80"
                                                  , "SuitFee:套餐金额:70"
                                                  , "TotalCount:总次数:60"
                                                  , "ExpireLength:有效期:60"
                                                  , "IsCanScoreName:允许积分:70" 
                                                  , "IsEnabledName:状态:60"  
                                                  , "CreateTime:创建时间:80" };

            // "GID" is passed as the key column, and the row handlers later read that key back as
            // the suit's GID string.
            BaseProcess.FillDataGridView(this.dgvSuitList, "GID", headerTextArr, ds, "SuitTypeName");
        }

        private void dgvSuitList_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, and the button label is then left as
            // it was.
            if (this.dgvSuitList.CurrentRow != null)
            {
                // The switch button's label follows the status text: "停用套餐" when the cell equals
                // "正常", otherwise "启用套餐".
                if (this.dgvSuitList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "正常")
                {
                    this.btnSuitSwitch.Text = "停用套餐";
                }
                else
                {
                    this.btnSuitSwitch.Text = "启用套餐";
                }
            }
        }

        private void btnCommSuitAdd_Click(object sender, EventArgs e)
        {
            // A null suit argument opens the dialog for a new suit; the grid reloads only when the
            // dialog returns OK.
            FrmCountSuitOP frmSuit = new FrmCountSuitOP("普通计次",null);
            if (frmSuit.ShowDialog(this) == DialogResult.OK)
            {
                this.BindSuit();
            }
        }

        private void btnLoopSuitAdd_Click(object sender, EventArgs e)
        {
            FrmCountSuitOP frmSuit = new FrmCountSuitOP("循环计次", null);
            if (frmSuit.ShowDialog(this) == DialogResult.OK)
            {
                this.BindSuit();
            }
        }

        private void btnModifySuit_Click(object sender, EventArgs e)
        {
            string SuitGID = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);

            // Nothing is selected, so the click does nothing.
            if (SuitGID == null || SuitGID == "")
            {
                return;
            }

            CountSuit cs = new CountSuit();

            CountSuitInfo csi = cs.GetItem(SuitGID);

            // An empty SuitName from GetItem is taken to mean the suit was removed since the grid
            // was loaded; the else branch reloads to drop the stale row.
            if (csi.SuitName != null && csi.SuitName != "")
            {

                BaseProcess.Msg("注意：\r\n\r\n    修改计次套餐设置不会影响已售出计次套餐！");

                // The existing suit's type name and data are passed so the dialog edits it rather
                // than creating one.
                FrmCountSuitOP frmSuit = new FrmCountSuitOP(csi.SuitTypeName, csi);
                if (frmSuit.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindSuit();
                }
            }
            else
            {
                BaseProcess.Msg("相应套餐已经不存在！");
                this.BindSuit();
            }
        }

        private void btnDeleteSuit_Click(object sender, EventArgs e)
        {
            string SuitGID = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);

            if (SuitGID == null || SuitGID == "")
            {
                return;
            }

            CountSuit cs = new CountSuit();

            CountSuitInfo csi = cs.GetItem(SuitGID);

            if (csi.SuitName != null && csi.SuitName != "")
            {
                // A suit that already has purchase records is never deleted.
                if (cs.IsHasBuyRecord(csi.GID))
                {
                    BaseProcess.Msg("当前套餐已有包卡记录，无法删除！");
                    return;
                }

                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    // The grid reloads only when Delete reports success.
                    if (cs.Delete(csi.GID))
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

        private void btnSuitSwitch_Click(object sender, EventArgs e)
        {
            string SuitGID = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);

            if (SuitGID == null || SuitGID == "")
            {
                return;
            }

            CountSuit cs = new CountSuit();

            CountSuitInfo csi = cs.GetItem(SuitGID);

            if (csi.SuitName != null && csi.SuitName != "")
            {
                BaseProcess.Msg("注意：\r\n\r\n    修改套餐启用状态不会影响已售出套餐！");

                // The direction is chosen from the freshly loaded IsEnabled (1 means enabled), not
                // from the button label, so a stale label cannot flip the wrong way.
                if (csi.IsEnabled == 1)
                {
                    if (BaseProcess.Confirm("确认停用套餐吗？"))
                    {
                        if (cs.SetDisEnable(csi.GID))
                        {
                            BaseProcess.Msg("设置套餐停用成功");
                            this.BindSuit();
                        }
                    }
                }
                else
                {
                    if (BaseProcess.Confirm("确认启用套餐吗？"))
                    {
                        if (cs.SetEnable(csi.GID))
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
            FrmCountSuitBuy frmSuitBuy = new FrmCountSuitBuy();

            // Shown without an owner and with no reload afterwards, since selling does not change
            // the suit list.
            frmSuitBuy.ShowDialog();
        }
    }
}
