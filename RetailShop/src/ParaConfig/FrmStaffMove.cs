/*
 * Moves one staff member to another branch shop. The constructor keeps the staff record and shows
 * its current shop. Load checks that the branch list was read from the server and binds it behind
 * a placeholder entry. Execute validates the chosen shop and calls Staff.Move with the staff GID
 * and the target account ID.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using PublicEntity;


namespace RetailShop.ParaConfig
{
    public partial class FrmStaffMove : BaseForm
    {
        /// <summary>
        /// Staff record being moved. It is set once in the constructor, and the execute handler
        /// reads its GID and current AccountID.
        /// </summary>
        StaffInfo si;
        public FrmStaffMove(StaffInfo _si)
        {
            InitializeComponent();
            si = _si;
            lblCurrentShop.Text = si.ShopName;
        }

        private void FrmStaffMove_Load(object sender, EventArgs e)
        {
            // The list binding still runs after this check, because BindShopList accepts a null
            // branch list and then offers only the placeholder.
            if (!GBL_IsConntectServer || GBL_Subbranch == null)
            {
                BaseProcess.Msg("没有读取到分店列表，无法调动");
                this.DialogResult = DialogResult.Cancel;
            }
            BindShopList();
        }

        /// <summary>
        /// 綁定分店列表
        /// </summary>
        private void BindShopList()
        {
            SoftAccountInfo[] list = GBL_Subbranch;
            // The placeholder has ID 0, stands first in the list and is passed as the item to
            // select. The execute handler can then recognise it as "no real shop chosen".
            SoftAccountInfo a = new SoftAccountInfo();
            a.ID = 0;
            a.ShopName = "请选择目标店";

            ArrayList array = new ArrayList();
            array.Add(a);

            if (list != null)
            {
                for (int i = 0; i < list.Length; i++)
                {
                    array.Add(list[i]);
                }
            }

            list = (SoftAccountInfo[])array.ToArray(typeof(SoftAccountInfo));
            BaseProcess.FillComboBox(cboTargetShop, "ShopName", "ID", list, null, a);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            SoftAccountInfo ai = (SoftAccountInfo)cboTargetShop.SelectedItem;
            // The same-shop check comes before the placeholder check. Both keep the dialog open
            // and return focus to the drop-down.
            if (ai.ID == si.AccountID)
            {
                BaseProcess.Msg("没有任何变动，请修改");
                this.cboTargetShop.Focus();
                return;
            }
            else if (ai.ID == 0)
            {
                BaseProcess.Msg("请选择目标店");
                this.cboTargetShop.Focus();
                return;
            }

            Staff s = new Staff();
            // The dialog result is OK only when Move reports success. A failure closes the dialog
            // as cancelled after showing an error message.
            if (s.Move(si.GID, ai.ID))
            {
                BaseProcess.Msg("调动成功");
                this.DialogResult = DialogResult.OK;
                return;
            }
            else
            {
                BaseProcess.Msg("调动失败，发生了系统错误");
                this.DialogResult = DialogResult.Cancel;
            }
        }

    }
}
