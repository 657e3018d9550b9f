/*
 * A dialog that finds a member by card number or mobile phone and returns the chosen member's GID
 * and name. The Search button queries members matching the keyword and search type, turns the
 * result into a DataSet and fills the grid. Double-clicking a row or pressing Enter on it reloads
 * that member by GID. If the reloaded member has a name, MemberID and MemberName are set and the
 * dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;
using ControlLibs.TreeViewEx;
using ControlLibs.ButtonEx;

namespace RetailShop.Member
{
    /// <summary>
    /// 会员查找
    /// </summary>
    [AddINItem(CategoryItem = "会员管理", Name = "会员查找", ShortName = "FrmMemberFind")]
    public partial class FrmMemberFind : BaseForm
    {
        #region 字段
        /// <summary>
        /// Both values stay empty strings until a member is picked.
        /// </summary>
        private string _MemberID = "";
        private string _MemberName = "";
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public FrmMemberFind()
        {
            InitializeComponent();
            // The search type starts as card number; the combo is a drop-down list, so only its
            // two items can be chosen.
            this.cboSearchType.Text = "会员卡号";
        }
        #endregion

        #region 属性
        /// <summary>
        /// 会员标识
        /// </summary>
        public string MemberID
        {
            get { return _MemberID; }
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName
        {
            get { return _MemberName; }
        }
        #endregion

        #region 事件
        #region FrmMemberFind_Load 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmMemberFind_Load(object sender, EventArgs e)
        {
            
        }
        #endregion
        #region btnSearch_Click 检索会员
        /// <summary>
        /// 检索会员
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataProcess.Member MemberMgr = new DataProcess.Member();
            // The combo's item text itself is passed as the search type, together with fixed
            // arguments that include the status text "正常".
            MemberInfo[] Result = MemberMgr.Search(Utils.SafeString(this.txtSearchKey.Text.Trim())
                , Utils.SafeString(this.cboSearchType.Text.Trim())
                , false, DateTime.Now, DateTime.Now, "正常", 0);
            DataSet CurDataSet = BaseProcess.GetDataSet(Result);

            // Each entry packs a field name, a header caption and a number, separated by colons.
            string[] ColumnInfo = new string[10];
            ColumnInfo[0] = "GID:GID:80";
            ColumnInfo[1] = "ShopName:开户店:80";
            ColumnInfo[2] = "MemberCode:会员编号:120";
            ColumnInfo[3] = "MemberName:会员名称:80";
            ColumnInfo[4] = "GradeName:等级:80";
            ColumnInfo[5] = "CardNumber:会员卡号:80";
            ColumnInfo[6] = "Status:状态:80";
            ColumnInfo[7] = "MobilePhone:手机号码:80";
            ColumnInfo[8] = "Balance:当前余额:80";
            ColumnInfo[9] = "BalanceScore:当前积分:80";

            // "GID" is passed as the key column, which the double-click handler later reads back.
            BaseProcess.FillDataGridView(this.dgvMemberList, "GID", ColumnInfo, CurDataSet, "ShopName,GradeName,Status");
            // Focus moves to the grid so that Enter can pick a row at once.
            this.dgvMemberList.Focus();
        }
        #endregion
        #region dgvMemberList_KeyDown 列表中判断选择
        /// <summary>
        /// 列表中判断选择
        /// </summary>
        private void dgvMemberList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The double-click handler is reused with null arguments, which it never reads.
                dgvMemberList_DoubleClick(null, null);
            }
        }
        #endregion
        #region dgvMemberList_DoubleClick 选择会员
        /// <summary>
        /// 选择会员
        /// </summary>
        private void dgvMemberList_DoubleClick(object sender, EventArgs e)
        {
            string GID = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            // With no key value, nothing happens and the dialog stays open.
            if (GID != "" && GID != null)
            {
                MemberInfo MemberMgr = new MemberInfo();

                DataProcess.Member Mgr = new DataProcess.Member();
                MemberMgr = Mgr.GetItem(GID);
                // Only a reloaded member with a non-empty name sets the results and closes with
                // OK; otherwise the dialog stays open and the earlier values are kept.
                if (MemberMgr.MemberName != "" && MemberMgr.MemberName != null)
                {
                    this._MemberID = MemberMgr.GID;
                    this._MemberName = MemberMgr.MemberName;
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion
        #endregion
    }
}
