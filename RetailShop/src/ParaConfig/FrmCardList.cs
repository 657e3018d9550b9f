/*
 * Lists member cards in a read-only grid and reloads that list after each search or change.
 * BindCardList is the one refresh path. It searches with the trimmed, sanitized key text, turns
 * the result array into a DataSet, fills the grid keyed by GID and shows the count. Loading the
 * form, the search button, Enter in the key box and each add or delete dialog all call it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 会员卡管理：卡库列表，单张录入、批量导入与删除
    /// </summary>
    public partial class FrmCardList : BaseForm
    {
        public FrmCardList()
        {
            InitializeComponent();
        }

        private void FrmCardList_Load(object sender, EventArgs e)
        {
            BindCardList();
        }

        private void BindCardList()
        {
            MemberCard mc = new MemberCard();
            MemberCardInfo[] list = mc.Search(FuncUtility.Utils.SafeString(this.txtKey.Text.Trim()));
            DataSet ds = BaseProcess.GetDataSet(list);
            // Each entry reads field:header:width. GID is the grid's key column, which
            // btnDelete_Click reads back from the selected row.
            string[] columns = {
                "GID:GID:80",
                "CardNumber:卡表面号:160",
                "CardCode:内码:160",
                "HexCode:Hex码:160",
                "MemberName:使用会员:100",
                "ShopName:所属店:100"
            };
            BaseProcess.FillDataGridView(dgvCardList, "GID", columns, ds);
            // The count is the length of the search result, so it shows matching cards only, not
            // the whole card store.
            this.lblCount.Text = "共 " + list.Length.ToString() + " 张";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindCardList();
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindCardList();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmCardImportSingle frm = new FrmCardImportSingle();
            // The list reloads only when the single-card dialog returns OK.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                BindCardList();
            }
        }

        private void btnAddBatch_Click(object sender, EventArgs e)
        {
            FrmCardImport frm = new FrmCardImport();
            // The list reloads whatever the batch import dialog returns.
            frm.ShowDialog(this);
            BindCardList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Appending "" turns a null key (no row selected) into an empty string, so one check
            // covers both cases.
            string key = BaseProcess.FindKeyValueFormGridSingle(dgvCardList) + "";
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择会员卡");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                MemberCard mc = new MemberCard();
                if (!mc.Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                // The list reloads even when Delete reports failure.
                BindCardList();
            }
        }
    }
}
