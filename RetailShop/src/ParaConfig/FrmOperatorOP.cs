/*
 * Backs one dialog that both adds and edits an operator account. The parameterless constructor
 * leaves the form in add mode; the constructor taking an OperatorInfo copies the record into
 * fields and controls before the form loads. On Load, the group and staff combo boxes are filled,
 * preselecting the IDs saved by the constructor. On save, the inputs are checked, the operator
 * record is built, the account name is checked for duplicates, and then either Add or Update runs,
 * chosen by whether GBL_GID is empty.
 */
using System;
using System.Windows.Forms;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 操作员添加＆修改
    /// </summary>
    public partial class FrmOperatorOP : ControlLibs.BaseForm
    {
        public FrmOperatorOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 操作员修改构造函数
        /// </summary>
        /// <param name="oi"></param>
        public FrmOperatorOP(Entity.OperatorInfo oi)
        {
            // InitializeComponent must run first, because every line below writes to controls it
            // creates.
            InitializeComponent();
            this.Text = "操作员修改";
            // A non-empty GBL_GID is what btnSave_Click reads as edit mode; with it empty, the
            // click adds a new operator instead.
            this.GBL_GID = oi.GID;
            this.SelectedGroupGID = oi.GroupID;
            this.SelectedStaffGID = oi.StaffID;
            this.txtAccountName.Text = oi.AccountName;
            // The account name is read-only when editing, so the duplicate check on save only ever
            // sees the stored name.
            this.txtAccountName.Enabled = false;
            this.txtRemark.Text = oi.Remark;
            if (oi.IsLocked == (int)Entity.BaseEnum.FILT_IS_LOCKED.ISLOCKED_UNLOCK)
            {
                this.cboStatus.Checked = true;
            }
            else
            {
                this.cboStatus.Checked = false;
            }
            // Keeps the stored password value unchanged, so a save with an empty password box can
            // write it back without hashing it again.
            this.OldPass = oi.AccountPass;
            //如果是超级管理员，就禁用修改按钮
            if (oi.IsRoot == (int)Entity.BaseEnum.FILT_IS_ROOT.ISROOT_ROOT)
            {
                // For a root account, Save is disabled and IsRoot makes the Load handler show a
                // message and close the dialog.
                this.btnSave.Enabled = false;
                this.IsRoot = true;
            }
            else
            {
                this.IsRoot = false;
            }
        }

        /// <summary>
        /// These defaults stay empty in add mode, so the bind methods fall back to the first group
        /// and the "不绑定" staff entry.
        /// </summary>
        string SelectedGroupGID = "";
        string SelectedStaffGID = "";
        string OldPass = "";
        bool IsRoot;

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOperatorOP_Load(object sender, EventArgs e)
        {
            //超级管理员不允许修改
            if (this.IsRoot)
            {
                // The form is closed here, but the handler goes on and still runs both bind calls
                // below.
                DataProcess.BaseProcess.Msg("不允许修改超级管理员！如需要修改超级管理员密码，请使用超级管理员登录软件后在“系统维护”-->“我的密码”中修改！");
                this.Close();
            }
            //绑定权限组
            this.BindGroupList(SelectedGroupGID);

            //绑定员工
            this.BindStaffList(SelectedStaffGID);
        }

        /// <summary>
        /// 绑定权限组
        /// </summary>
        /// <param name="SelectedGroupID"></param>
        private void BindGroupList(string SelectedGroupID)
        {
            DataProcess.PowerGroup pgp = new DataProcess.PowerGroup();
            Entity.PowerGroupInfo[] pgi = pgp.GetList();
            // With no groups, the dialog cannot produce a valid GroupID, so it closes instead of
            // opening.
            if (pgi == null || pgi.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建权限组！");
                this.Close();
                return;
            }
            Entity.PowerGroupInfo sgi = new Entity.PowerGroupInfo();
            // The loop runs to the end, so if several groups match, the last one is selected.
            for (int i = 0; i < pgi.Length; i++)
            {
                if (pgi[i].GID == SelectedGroupID)
                {
                    sgi = pgi[i];
                }
            }
            // If no group matched, for example an empty ID in add mode, the first group is
            // preselected.
            if (sgi.GID == null || sgi.GID == "")
            {
                sgi = pgi[0];
            }
            DataProcess.BaseProcess.FillComboBox(this.cboGroup, "GroupName", "GID",
                pgi, null, sgi);
        }

        /// <summary>
        /// 绑定员工
        /// </summary>
        /// <param name="SelectedStaffID"></param>
        private void BindStaffList(string SelectedStaffID)
        {
            DataProcess.Staff sp = new DataProcess.Staff();
            Entity.StaffInfo[] si = sp.GetList("", DataProcess.BaseProcess.SoftAccountID);
            // This sentinel entry with an empty GID stands for "no staff bound". It goes to
            // FillComboBox as the extra item, so choosing it saves an empty StaffID.
            Entity.StaffInfo nosi = new Entity.StaffInfo();
            nosi.StaffName = "不绑定";
            nosi.GID = "";
            Entity.StaffInfo sel = new Entity.StaffInfo();
            for (int i = 0; i < si.Length; i++)
            {
                if (si[i].GID == SelectedStaffID)
                {
                    sel = si[i];
                }
            }
            // If the saved staff ID is not in the list, the sentinel is selected rather than a
            // real employee.
            if (sel.GID == null || sel.GID == "")
            {
                sel = nosi;
            }

            DataProcess.BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID",
                si, nosi, sel);
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Entity.OperatorInfo oi = new Entity.OperatorInfo();
            //权限组
            oi.GroupID = ((Entity.PowerGroupInfo)this.cboGroup.SelectedItem).GID;
            //登录账户
            oi.AccountName = FuncUtility.Utils.SafeString(this.txtAccountName.Text.Trim());
            // The name is trimmed before this check, so an input of only spaces is rejected too.
            if (oi.AccountName == null || oi.AccountName == "")
            {
                DataProcess.BaseProcess.Msg("请填写登录账户名！");
                this.txtAccountName.Focus();
                return;
            }
            if (this.GBL_GID == "")//添加
            {
                if (this.txtPassWord.Text != this.txtPassWordRe.Text)
                {
                    this.txtPassWord.Focus();
                    DataProcess.BaseProcess.Msg("两次输入密码不相同！");
                    return;
                }
                // The length is measured on the raw text: 5 characters is rejected, while 6 or 20
                // are accepted and stored as an MD5 hash.
                if (this.txtPassWord.Text.Length < 6 || this.txtPassWord.Text.Length > 20)
                {
                    this.txtPassWord.Focus();
                    DataProcess.BaseProcess.Msg("密码长度必须在6到20位之间！");
                    return;
                }
                else
                {
                    oi.AccountPass = FuncUtility.Utils.MD5(this.txtPassWord.Text);
                }
            }
            else//修改 密码验证逻辑根据密码的内容来判断，而不是两个密码框里的内容是否相同
            {
                // When editing, an empty password box means "keep the current password", so the
                // match and length checks only run once something is typed.
                if (this.txtPassWord.Text != "")//填写了密码
                {
                    if (this.txtPassWord.Text != this.txtPassWordRe.Text)
                    {
                        this.txtPassWord.Focus();
                        DataProcess.BaseProcess.Msg("两次输入密码不相同！");
                        return;
                    }
                    if (this.txtPassWord.Text.Length < 6 || this.txtPassWord.Text.Length > 20)
                    {
                        this.txtPassWord.Focus();
                        DataProcess.BaseProcess.Msg("密码长度必须在6到20位之间，如果不想修改请留空密码栏！");
                        return;
                    }
                    else
                    {
                        oi.AccountPass = FuncUtility.Utils.MD5(this.txtPassWord.Text);
                    }
                }
                else//没有填写密码
                {
                    // OldPass is already the stored value, so it is written back as it is, without
                    // hashing.
                    oi.AccountPass = this.OldPass;
                }
            }
            // Every save through this dialog stores a non-root operator.
            oi.IsRoot = (int)Entity.BaseEnum.FILT_IS_ROOT.ISROOT_NOT;//1为超级管理员
            if (this.cboStatus.Checked)
            {
                oi.IsLocked = (int)Entity.BaseEnum.FILT_IS_LOCKED.ISLOCKED_UNLOCK;
            }
            else
            {
                oi.IsLocked = (int)Entity.BaseEnum.FILT_IS_LOCKED.ISLOCKED_LOCKED;
            }
            oi.StaffID = ((Entity.StaffInfo)this.cboStaff.SelectedItem).GID;
            oi.Remark = FuncUtility.Utils.SafeString(this.txtRemark.Text);


            DataProcess.Operator op = new DataProcess.Operator();
            // GBL_GID is passed along with the name, so when editing, the check can tell the
            // operator's own record from another account.
            if (op.IsExistAccount(oi.AccountName, this.GBL_GID))
            {
                DataProcess.BaseProcess.Msg("账户名重复，请选用新的账户名！");
                this.txtAccountName.Focus();
                return;
            }
            if (GBL_GID == "")//添加
            {
                // A new GID is made only when adding; when editing, the existing GBL_GID is kept
                // so Update targets the same record.
                oi.GID = FuncUtility.Utils.GID;
                if (op.Add(oi))
                {
                    DataProcess.BaseProcess.Msg("操作成功！");
                    // When the form is shown with ShowDialog, setting DialogResult closes it and
                    // gives the caller OK, which it can use to refresh.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("操作失败，发生了系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else//修改
            {
                oi.GID = GBL_GID;
                if (op.Update(oi))
                {
                    DataProcess.BaseProcess.Msg("操作成功！");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("操作失败，发生了系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// 退出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog without saving anything.
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
