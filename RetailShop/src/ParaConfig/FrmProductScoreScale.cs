/*
 * Lets the user search products, collect some of them in a second grid, and then set one score
 * scale on all collected products as a batch. On load, the type list is filled and a first search
 * runs. Double-click and the add buttons copy products into dgvSelected through AddProduct, which
 * skips any GID already there. Save checks the input, gathers the selected GIDs on the UI thread
 * and hands them to a background thread. That thread updates them inside one transaction and
 * reports back through SuccessMsg or FailMsg. The shared IsWorking flag is set when the batch
 * starts, and every user handler checks it and refuses to act while it is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DataProcess;
using Entity;
using FuncUtility;
using ControlLibs;
namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 批量修改产品积分比例
    /// </summary>
    public partial class FrmProductScoreScale : ControlLibs.BaseForm
    {
        /// <summary>
        /// 是否正在工作
        /// </summary>
        private bool IsWorking = false;
        /// <summary>
        /// 实例化
        /// </summary>
        public FrmProductScoreScale()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProductScoreScale_Load(object sender, EventArgs e)
        {
            // BindType must run first, because the search reads cboType.SelectedItem and casts it
            // without a null check.
            BindType();
            btnSearch_Click(null, null);
        }
        /// <summary>
        /// 加载类型
        /// </summary>
        private void BindType()
        {
            ProductType bll = new ProductType();
            ProductTypeInfo[] arr = bll.GetList();
            ProductTypeInfo all = new ProductTypeInfo();
            // This placeholder item has an empty GID, and that empty GID is what btnSearch_Click
            // passes to GetList when the item is chosen.
            all.GID = "";
            all.TypeName = "所有类型";
            BaseProcess.FillComboBox(cboType, "TypeName", "GID", arr, all, all);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            ProductTypeInfo type = (ProductTypeInfo)cboType.SelectedItem;
            Product bll = new Product();
            ProductInfo[] arr = bll.GetList(type.GID, key);
            DataSet ds = BaseProcess.GetDataSet(arr);
            // btnAllAdd_Click reads cells by the part before the first colon (GID, ProductName,
            // ProductCode, TypeName, ScoreScale), so changing those names here breaks bulk add.
            string[] columnNames = new string[] { "GID:GID:80", "ProductName:产品名称:110", "ProductCode:产品编号:90", "TypeName:产品类型:60" ,"ScoreScale:积分比例:60"};
            BaseProcess.FillDataGridView(dgvProduct, "GID", columnNames, ds);
        }
        /// <summary>
        /// 双击添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProduct_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            // The handler ignores sender and e, which is why btnSingleAdd_Click can call it with
            // nulls.
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvProduct);
            if (gid != "")
            {
                Product bll = new Product();
                // The product is fetched again rather than taken from the grid row, so the
                // selected grid gets current data. An empty ProductName is treated as a sign that
                // the product is gone.
                ProductInfo item = bll.GetItem(gid);
                if (item.ProductName == null || item.ProductName == "")
                {
                    BaseProcess.Msg("产品已经不存在");
                    return;
                }
                AddProduct(item, false);
            }
        }
        /// <summary>
        /// 添加产品
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="Silence"></param>
        private void AddProduct(ProductInfo pi, bool Silence)
        {
            bool find = false;
            int i;
            string pgid;
            // Linear scan over the selected rows by GID. For example, with 3 rows selected, adding
            // a GID equal to row 2's stops at i = 1 and nothing is added.
            for (i = 0; i < dgvSelected.Rows.Count; i++)
            {
                pgid = dgvSelected.Rows[i].Cells["PGID"].Value.ToString();
                if (pgid == pi.GID)
                {
                    find = true;
                    break;
                }
            }
            if (find)
            {
                // Bulk add passes Silence = true, so duplicates are skipped without a message for
                // each one.
                if (!Silence)
                {
                    BaseProcess.Msg("产品已经选择，无需再次添加");
                }
                return;
            }
            // The value order must match dgvSelected's column order: PGID, name, code, type,
            // scale.
            dgvSelected.Rows.Add(new object[] { pi.GID, pi.ProductName, pi.ProductCode, pi.TypeName, pi.ScoreScale });
        }
        /// <summary>
        /// 单个添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSingleAdd_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            dgvProduct_MouseDoubleClick(null, null);
        }
        /// <summary>
        /// 全部添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllAdd_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            ProductInfo pi;
            // Only rows currently shown in dgvProduct are added, that is, the last search result.
            // Rows are rebuilt from the grid's cell values, with no fetch from the database.
            for (int i = 0; i < dgvProduct.Rows.Count; i++)
            {
                pi = new ProductInfo();
                pi.GID = dgvProduct.Rows[i].Cells["GID"].Value.ToString();
                pi.ProductName = dgvProduct.Rows[i].Cells["ProductName"].Value.ToString();
                pi.ProductCode = dgvProduct.Rows[i].Cells["ProductCode"].Value.ToString();
                pi.TypeName = dgvProduct.Rows[i].Cells["TypeName"].Value.ToString();
                pi.ScoreScale = Utils.GetDecimal(dgvProduct.Rows[i].Cells["ScoreScale"].Value.ToString());
                AddProduct(pi, true);
            }
        }
        /// <summary>
        /// 删除所选的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSingleDelete_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            // CurrentRow is null when the grid is empty, and in that case nothing is removed.
            DataGridViewRow dr = dgvSelected.CurrentRow;
            if (dr != null)
            {
                dgvSelected.Rows.RemoveAt(dr.Index);
            }
        }
        /// <summary>
        /// 删除全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            dgvSelected.Rows.Clear();
        }
        /// <summary>
        /// 保存更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在提交批量修改，请稍等...");
                return;
            }
            // The scale is rounded to 4 decimal places before checking. Negative values are
            // rejected, and zero is allowed.
            decimal scale = Utils.RoundDecimal(Utils.GetDecimal(txtScale.Text), 4);
            if (scale < 0)
            {
                BaseProcess.Msg("积分比例不能小于零！");
                txtScale.Focus();
                return;
            }
            if (dgvSelected.Rows.Count <= 0)
            {
                BaseProcess.Msg("请先选择添加待修改的产品");
                return;
            }
            if (BaseProcess.Confirm("确认将所选的【" + dgvSelected.Rows.Count + "】个产品的积分比例修改为：" + scale + "吗？"))
            {
                // The flag is set before the worker starts, so the add, remove and save handlers
                // refuse to act from this point on.
                IsWorking = true;
                // The GIDs are copied into a plain array on the UI thread, so the worker never
                // reads the grid.
                string[] gids = new string[dgvSelected.Rows.Count];
                for (int i = 0; i < dgvSelected.Rows.Count; i++)
                {
                    gids[i] = dgvSelected.Rows[i].Cells["PGID"].Value.ToString();
                }
                // ParameterizedThreadStart takes a single object, so the GID array and the scale
                // are packed as objs[0] and objs[1]. WorkThread unpacks them in that order.
                object[] objs = new object[2];
                objs[0] = gids;
                objs[1] = scale;
                Thread thd = new Thread(new ParameterizedThreadStart(WorkThread));
                // A background thread does not keep the process alive if the application exits
                // during the batch.
                thd.IsBackground = true;
                thd.Start(objs);
            }
        }
        /// <summary>
        /// 工作线程
        /// </summary>
        /// <param name="obj"></param>
        private void WorkThread(object obj)
        {
            object[] objs = (object[])obj;
            string[] gids = (string[])objs[0];
            decimal scale = (decimal)objs[1];
            Product bll = new Product();
            // All updates run between StartTrans and CommitTrans. If any UpdateScale call throws,
            // the catch calls RollBackTrans instead of committing.
            BaseProcess.StartTrans();
            try
            {
                for (int i = 0; i < gids.Length; i++)
                {
                    bll.UpdateScale(gids[i], scale);
                }
                BaseProcess.CommitTrans();
                SuccessMsg("成功将【" + gids.Length + "】个产品积分比例修改为：" + scale);
            }
            catch
            {
                BaseProcess.RollBackTrans();
                FailMsg("发生了系统错误，修改失败，操作已经回滚！");
            }
        }
        /// <summary>
        /// 操作成功
        /// </summary>
        /// <param name="msg"></param>
        private void SuccessMsg(string msg)
        {
            // When called from the worker, this re-invokes itself on the UI thread, because form
            // and message calls must run there. Invoke blocks the worker until that call finishes.
            if (InvokeRequired)
            {
                Invoke(new SuccessMsgCallBack(SuccessMsg), new object[] { msg });
                return;
            }
            BaseProcess.Msg(msg);
            // Setting DialogResult closes the form when it was shown with ShowDialog, and OK tells
            // the caller the batch succeeded.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 操作失败
        /// </summary>
        /// <param name="msg"></param>
        private void FailMsg(string msg)
        {
            if (InvokeRequired)
            {
                Invoke(new FailMsgCallBack(FailMsg), new object[] { msg });
                return;
            }
            BaseProcess.Msg(msg);
            // Cancel tells a modal caller that nothing was changed, since the transaction was
            // rolled back.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 成功调用委托
        /// </summary>
        /// <param name="msg"></param>
        private delegate void SuccessMsgCallBack(string msg);
        /// <summary>
        /// 失败调用委托
        /// </summary>
        /// <param name="msg"></param>
        private delegate void FailMsgCallBack(string msg);
    }
}
