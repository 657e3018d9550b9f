/*
 * Shows the product sales commission settings in a grid, filtered by staff grade, product type and
 * product. Load fills the staff grade and product type combos first, then binds the grid, because
 * BindDeductList reads each combo's SelectedItem. Each filter change rebinds the grid, but only
 * after one bind has succeeded, as GridInitialized records. Add and Modify open FrmProductDeductOP
 * as a modal dialog and reload the grid only when it returns OK. Delete asks for confirmation
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;

namespace RetailShop.DeductConfig
{
    public partial class FrmProductDeduct : ControlLibs.BaseForm
    {
        public FrmProductDeduct()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays false until BindDeductList completes once without throwing, so combo change events
        /// cannot trigger a grid bind before then.
        /// </summary>
        bool GridInitialized = false;
        private void FrmProductDeduct_Load(object sender, EventArgs e)
        {
            // If either bind finds no data, its combo has no selected item, so the cast in
            // BindDeductList throws inside its try and the grid stays empty.
            BindStaffGrade();
            BindProductType();
            BindDeductList();
        }
        /// <summary>
        /// 绑定提成设置列表
        /// </summary>
        private void BindDeductList()
        {
            try
            {
                // An empty GID comes from the "all" placeholder items and means no filter on that
                // field.
                string staffGradeID = ((Entity.StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID;
                string productTypeID = ((Entity.ProductTypeInfo)this.cboProductType.SelectedItem).GID;
                // cboProduct is cleared when the product type is "all" or has no products, so a
                // null selection becomes an empty product filter.
                string productID = this.cboProduct.SelectedItem == null ? "" : ((Entity.ProductInfo)this.cboProduct.SelectedItem).GID;

                DataProcess.ProductDeduct item = new DataProcess.ProductDeduct();
                Entity.ProductDeductInfo[] infos = item.GetList(staffGradeID,productTypeID,productID);
                DataSet ds = BaseProcess.GetDataSet(infos);
                // Each entry has the form field:header:width; for example, "DeductScale:提成比例:80"
                // shows DeductScale under the header 提成比例 with a width of 80.
                string[] columns = new string[] 
                            {
                            "GID:GID:80",
                            "StaffGradeName:员工等级:150",
                            "ProductTypeName:产品类型:145",
                            "ProductName:产品名称:150",
                            "DeductScale:提成比例:80",
                            "IsReduceCostName:扣成本:80",
                            "CreateTime:添加时间:120"};
                BaseProcess.FillDataGridView(dgvDeductList,
                      "GID", //主键
                      columns,//列设置  
                      ds,
                      "StaffGradeName,ProductTypeName,ProductName,IsReduceCostName");
                // Reached only when every step above succeeded; any exception is swallowed and the
                // flag keeps its previous value.
                GridInitialized = true;
            }
            catch { }
        }
        /// <summary>
        /// 绑定员工等级列表
        /// </summary>
        public void BindStaffGrade()
        {
            DataProcess.StaffGrade item = new StaffGrade();
            Entity.StaffGradeInfo[] infos = item.GetList();
            if (infos == null || infos.Length <= 0)
            {
                BaseProcess.Msg("请先创建员工等级");
                // On a modal form, setting DialogResult closes the form once the event returns;
                // the combo is left unfilled.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Placeholder entry "all staff grades" with an empty GID, which BindDeductList passes
            // on as "no grade filter".
            Entity.StaffGradeInfo empty = new StaffGradeInfo();
            empty.GID = "";
            empty.GradeName = "所有员工等级";
            BaseProcess.FillComboBox(this.cboStaffGrade,
            "GradeName", "GID",
            infos, empty, empty);
        }
        public void BindProductType()
        {
            DataProcess.ProductType item = new ProductType();
            Entity.ProductTypeInfo[] infos = item.GetList();
            if (infos == null || infos.Length <= 0)
            {
                BaseProcess.Msg("请先创建产品类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            Entity.ProductTypeInfo empty = new ProductTypeInfo();
            empty.GID = "";
            empty.TypeName = "所有产品类型";
            BaseProcess.FillComboBox(this.cboProductType, 
            "TypeName", "GID",
            infos, empty, empty);
        }
        private void cboStaffGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GridInitialized)
            {
                BindDeductList();
            }
        }

        /// <summary>
        /// Reloads cboProduct for the chosen type, then rebinds the grid, which now carries the new
        /// product filter.
        /// </summary>
        private void cboProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboProductType.SelectedItem!=null)
            {
                Entity.ProductTypeInfo typeInfo = (Entity.ProductTypeInfo)this.cboProductType.SelectedItem;
                if (typeInfo.GID != "")
                {
                    DataProcess.Product item = new Product();
                    Entity.ProductInfo[] infos = item.GetList(typeInfo.GID);
                    // With no products, the combo is cleared and the grid is rebound here; the
                    // early return avoids binding it a second time at the end.
                    if (infos.Length <= 0)
                    {
                        this.cboProduct.Items.Clear();
                        if (GridInitialized)
                        {
                            BindDeductList();
                        }
                        return;
                    }
                    Entity.ProductInfo empty = new ProductInfo();
                    empty.GID = "";
                    empty.ProductName = "所有产品";
                    BaseProcess.FillComboBox(this.cboProduct,
                    "ProductName", "GID",
                    infos, empty, empty);
                }
                else
                {
                    // Choosing "all product types" leaves no product to pick, so the product
                    // filter becomes empty.
                    this.cboProduct.Items.Clear();
                }
            }
            if (GridInitialized)
            {
                BindDeductList();
            }
        }

        private void cboProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GridInitialized)
            {
                BindDeductList();
            }
        }
        private void btnAddDeduct_Click(object sender, EventArgs e)
        {
            // Empty arguments open the dialog with no existing record; the grid reloads only if
            // the dialog returns OK.
            FrmProductDeductOP frm = new FrmProductDeductOP("","","");
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                BindDeductList();
            }
        }
        private void btnModifyDeduct_Click(object sender, EventArgs e)
        {
            // An empty key means no row is selected, so the handler returns without doing
            // anything.
            string gid = (String)BaseProcess.FindKeyValueFormGridSingle(dgvDeductList);
            if (gid == "")
            {
                return;
            }
            DataProcess.ProductDeduct item = new ProductDeduct();
            Entity.ProductDeductInfo info = item.GetItem(gid);
            // The dialog opens only when the loaded record has a staff grade ID; otherwise the
            // click does nothing.
            if (info.StaffGradeID != null && info.StaffGradeID != "" )
            {
                FrmProductDeductOP frm = new FrmProductDeductOP(info);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindDeductList();
                }
            }
        }
        private void btnDeleteDeduct_Click(object sender, EventArgs e)
        {
            string gid = (String)BaseProcess.FindKeyValueFormGridSingle(dgvDeductList);
            if (gid == "")
            {
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                DataProcess.ProductDeduct item = new ProductDeduct();
                // The grid is rebound after both success and failure, so it reflects what the data
                // store now holds.
                if (item.Delete(gid))
                {
                    BaseProcess.Msg("删除成功");
                    BindDeductList();
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，删除失败了");
                    BindDeductList();
                }
            }
        }
    }
}
