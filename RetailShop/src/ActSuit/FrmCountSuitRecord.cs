/*
 * Lists members' count-suit purchase records and is the entry point for buying, viewing,
 * extending, enabling or stopping, and refunding them. On load the date range and suit filter are
 * set up first, because the grid query reads the selected suit item. Each record action re-reads
 * the selected row's record by key before acting. The grid is reloaded after each change so that
 * it reflects the stored state.
 */
using System;
using System.Windows.Forms;
using FuncUtility;
using Entity;
using DataProcess;
using ControlLibs;

namespace RetailShop.ActSuit
{
    /// <summary>
    /// 计次套餐包卡记录查询窗口类
    /// </summary>
    public partial class FrmCountSuitRecord : BaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCountSuitRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCountSuitRecord_Load(object sender, EventArgs e)
        {
            //时间
            dtpStartTime.Value = DateTime.Now.AddDays(-30);
            // The default query window covers the last 30 days up to now, but the dates only
            // narrow the search when the time checkbox is ticked.
            dtpEndTime.Value = DateTime.Now;
            //计次套餐
            //加载所有计次套餐
            BindSuitList();
            //显示数据
            BindList();
        }

        /// <summary>
        /// 加载计次套餐
        /// </summary>
        private void BindSuitList()
        {
            //加载所有计次套餐
            DataProcess.CountSuit spsuit = new DataProcess.CountSuit();
            // Loading the suits must run before BindList, because BindList casts the combo's
            // selected item to CountSuitInfo.
            CountSuitInfo[] suitlist = spsuit.GetList();
            //获取是否存在套餐
            if (suitlist.Length <= 0)
            {
                BaseProcess.Msg("请先添加计次套餐");
                // Setting DialogResult does not return, so the combo is still filled below with
                // only the added entry.
                this.DialogResult = DialogResult.Cancel;
            }
            // An extra entry named for all suits, with an empty GID, is passed to FillComboBox
            // twice in its last two argument positions.
            CountSuitInfo infocboall = new CountSuitInfo();
            infocboall.GID = "";
            infocboall.SuitName = "所有套餐";
            BaseProcess.FillComboBox(cboSuitList, "SuitName", "GID", suitlist, infocboall, infocboall);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void BindList()
        {
            //条件
            DataProcess.MemberCountSuit sp=new DataProcess.MemberCountSuit();
            // The filter reads the checkbox, both dates, the GID of the selected suit entry and
            // the trimmed search text through Utils.SafeString. A null selection would throw on
            // the cast.
            MemberCountSuitInfo[] list = sp.Search(chkLimitOnTime.Checked, dtpStartTime.Value, dtpEndTime.Value,((CountSuitInfo)(cboSuitList.SelectedItem)).GID, Utils.SafeString(txtSearchKey.Text));
            //转化
            System.Data.DataSet ds = BaseProcess.GetDataSet(list);
            //显示
            string[] dgvhead={"GID:GID:80",
                              "ShopName:办理店:120",
                              "BillCode:业务单号:120",
                              "SuitName:套餐名称:120",
                              "SuitTypeName:类型:70",
                              "MemberName:会员名称:60",
                              "CardNumber:会员卡号:60",
                              "SuitFee:套餐金额:60",
                              "TotalCount:总次数:55",
                              "BalanceCount:剩余次数:70",
                              "IsEnabledName:状态:55",
                              "ExpiredTime:过期时间:100",
                              "CreateTime:购买时间:100"};
            // Each header entry has a field name, a column caption and a number separated by
            // colons, for example "BalanceCount:剩余次数:70". GID is passed as the row key.
            BaseProcess.FillDataGridView(dgvSuitList, "GID", dgvhead, ds,"SuitName,SuitTypeName,IsEnabledName");
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as the form's CancelButton, so Esc takes the same
            // path.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 是否限制时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLimitOnTime_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are editable only while the time limit is checked, which matches whether
            // Search applies the dates.
            if (chkLimitOnTime.Checked == true)
            {
                dtpEndTime.Enabled = true;
                dtpStartTime.Enabled = true;
            }
            else
            {
                dtpEndTime.Enabled = false;
                dtpStartTime.Enabled = false;
            }
        }

        #region 包卡记录操作

        /// <summary>
        /// 会员包卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            FrmCountSuitBuy frmbuy = new FrmCountSuitBuy();
            // The list reloads only when the purchase dialog returns OK, and a cancelled purchase
            // leaves the grid untouched.
            if (frmbuy.ShowDialog(this) == DialogResult.OK)
            {
                //显示数据
                BindList();
            }
        }

        /// <summary>
        /// 查看包卡记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            //获取包卡记录主键
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvSuitList);
            // If no single row key is found, the handler does nothing.
            if (gid == "")
            {
                return;
            }
            //根据主键获取包卡记录实体数据
            DataProcess.MemberCountSuit memberCountSuit = new DataProcess.MemberCountSuit();
            // The record is loaded fresh by key rather than read from the grid row, so the action
            // works on current stored data.
            MemberCountSuitInfo info = memberCountSuit.GetItem(gid);
            //判断是否存在
            if (info.BillCode == null || info.BillCode=="")
            {
                BaseProcess.Msg("包卡记录不存在");
                // A record with no bill code is treated as missing, and the grid is reloaded so
                // the outdated row disappears.
                BindList();
                return;
            }
            // The false argument is passed to the details dialog, and its result is ignored
            // because viewing changes nothing here.
            FrmCountSuitRecordDetails dialog = new FrmCountSuitRecordDetails(info, false);
            dialog.ShowDialog(this);
        }

        /// <summary>
        /// 延长套餐有效期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrelong_Click(object sender, EventArgs e)
        {
            //获取包卡记录主键
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvSuitList);
            if (gid == "")
            {
                return;
            }
            //根据主键获取包卡记录实体数据
            DataProcess.MemberCountSuit memberCountSuit = new DataProcess.MemberCountSuit();
            MemberCountSuitInfo info = memberCountSuit.GetItem(gid);
            //判断是否存在
            if (info.BillCode == null || info.BillCode == "")
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
                return;
            }
            FrmCountSuitPrelong dialog = new FrmCountSuitPrelong(info);
            // Only an OK result from the extension dialog triggers a reload of the new expiry
            // time.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                //显示数据
                BindList();
            }
        }

        /// <summary>
        /// 停止或启动套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            //获取包卡记录主键
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvSuitList);
            if (gid == "")
            {
                return;
            }
            //根据主键获取包卡记录实体数据
            DataProcess.MemberCountSuit memberCountSuit = new DataProcess.MemberCountSuit();
            MemberCountSuitInfo info = memberCountSuit.GetItem(gid);
            //判断是否存在
            if (info.BillCode == null || info.BillCode == "")
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
                return;
            }
            //判断套餐状态,如是启用状态,确认停用操作
            if (info.IsEnabled==1)
            {
                // The branch follows the freshly loaded IsEnabled. A value of 1 offers to stop the
                // suit, and any other value offers to enable it. The button caption comes from the
                // grid cell instead, so on a stale grid the caption can differ from the action
                // taken.
                if (BaseProcess.Confirm("确认停用套餐吗？"))
                {
                    //停用套餐
                    if (memberCountSuit.SetUnEnabled(gid))
                    {
                        //成功
                        BaseProcess.Msg("操作成功");
                        //刷新列表
                        BindList(); 
                        // Success and failure both reload the list so the status column matches
                        // the database, while declining the confirmation skips the reload.
                        return;
                    }
                    else
                    {
                        BaseProcess.Msg("发生系统错误，操作失败！");
                        //刷新列表
                        BindList(); 
                        return;
                    }
                }
            }
            else//如是停用状态,确认启用操作
            {
                // Every IsEnabled value other than 1 reaches this branch, so unknown states are
                // offered as enable.
                if (BaseProcess.Confirm("确认启用套餐吗？"))
                {
                    //启用套餐
                    if (memberCountSuit.SetEnabled(gid))
                    {
                        //成功
                        BaseProcess.Msg("操作成功");
                        //刷新列表
                        BindList(); 
                        return;
                    }
                    else
                    {
                        BaseProcess.Msg("发生系统错误，操作失败！");
                        //刷新列表
                        BindList(); 
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 退卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            //获取包卡记录主键
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvSuitList);
            if (gid == "")
            {
                return;
            }
            //根据主键获取包卡记录实体数据
            DataProcess.MemberCountSuit memberCountSuit = new DataProcess.MemberCountSuit();
            MemberCountSuitInfo info = memberCountSuit.GetItem(gid);
            //判断是否存在
            if (info.BillCode == null || info.BillCode == "")
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
                return;
            }
            //确认退卡操作
            if (BaseProcess.Confirm("确认退卡吗？\n\n此操作将按包卡记录中的剩余次数和相关活动金额退回到会员卡中\n\n确认操作请点击“确定”按钮，取消的操作请点击“取消”按钮"))
            {
                // The confirmation comes before the refund dialog opens, and the refund of
                // remaining uses and amounts is done in that dialog.
                FrmCountSuitRecordBack dialog = new FrmCountSuitRecordBack(info);
                // Only an OK result reloads the list, so a cancelled refund leaves the rows as
                // they were.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    //显示数据
                    BindList();
                }
            }
        }
        #endregion

        /// <summary>
        /// 选中行,修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSuitList_SelectionChanged(object sender, EventArgs e)
        {
            //操作按钮显示修改
            if (dgvSuitList.CurrentRow != null)
            {
                // The caption reads the IsEnabledName cell of the current row. Only the text 正常
                // shows stop, and any other text shows enable. A null cell value would throw on
                // ToString.
                if (dgvSuitList.CurrentRow.Cells["IsEnabledName"].Value.ToString()=="正常")
                {
                    btnStop.Text = "停用套餐";
                }
                else
                {
                    btnStop.Text = "启用套餐";
                }
            }
        }

        /// <summary>
        /// 行双击,查看详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSuitList_DoubleClick(object sender, EventArgs e)
        {
            // The details handler does not use its sender or arguments, so calling it with nulls
            // opens the same view as the button.
            btnDetails_Click(null, null);
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //执行查询
            BindList();
        }
    }
}
