namespace RetailShop
{
    partial class FrmDeskTop
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeskTop));
            this.pnlLeft = new ControlLibs.PanelEx.PanelEx();
            this.grbStat = new ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx();
            this.lblBrandRest = new ControlLibs.LabelEx.LabelEx();
            this.lblBrandCount = new ControlLibs.LabelEx.LabelEx();
            this.lblStatRest = new ControlLibs.LabelEx.LabelEx();
            this.lblStatCount = new ControlLibs.LabelEx.LabelEx();
            this.grbCardPush = new ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPushType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtCardPush = new ControlLibs.TextBoxEx.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.grbNote = new ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx();
            this.wbNotice = new ControlLibs.WebBrowserEx.WebBrowserEx();
            this.pnlRight = new ControlLibs.PanelEx.PanelEx();
            this.grbLastBill = new ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx();
            this.dgvLastBill = new ControlLibs.DataGridViewNiceEx.DataGridViewNiceEx();
            this.BillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShouldPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InputTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBillOp = new ControlLibs.PanelEx.PanelEx();
            this.cboTopItem = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.cboBillStatus = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.btnDeleteBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCreateBill = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.groupBoxNiceEx1 = new ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx();
            this.dgvDetails = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.BrandImages = new System.Windows.Forms.ImageList(this.components);
            this.ssBottom = new ControlLibs.StatusStripEx.StatusStripEx();
            this.slblAccountID = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblShopName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblOperatorName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblSms = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblReport = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlLeft.SuspendLayout();
            this.grbStat.SuspendLayout();
            this.grbCardPush.SuspendLayout();
            this.grbNote.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.grbLastBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastBill)).BeginInit();
            this.pnlBillOp.SuspendLayout();
            this.groupBoxNiceEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.ssBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grbStat);
            this.pnlLeft.Controls.Add(this.grbCardPush);
            this.pnlLeft.Controls.Add(this.grbNote);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(220, 540);
            this.pnlLeft.TabIndex = 0;
            // 
            // grbStat
            // 
            this.grbStat.BackgroundColor = System.Drawing.Color.White;
            this.grbStat.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(216)))), ((int)(((byte)(253)))));
            this.grbStat.BackgroundGradientMode = ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx.GroupBoxGradientMode.Vertical;
            this.grbStat.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.grbStat.BorderThickness = 1F;
            this.grbStat.Controls.Add(this.lblBrandRest);
            this.grbStat.Controls.Add(this.lblBrandCount);
            this.grbStat.Controls.Add(this.lblStatRest);
            this.grbStat.Controls.Add(this.lblStatCount);
            this.grbStat.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grbStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbStat.GroupImage = null;
            this.grbStat.GroupTitle = "当天营业统计";
            this.grbStat.Location = new System.Drawing.Point(0, 260);
            this.grbStat.Name = "grbStat";
            this.grbStat.Padding = new System.Windows.Forms.Padding(20);
            this.grbStat.PaintGroupBox = false;
            this.grbStat.RoundCorners = 10;
            this.grbStat.ShadowColor = System.Drawing.Color.DarkGray;
            this.grbStat.ShadowControl = true;
            this.grbStat.ShadowThickness = 3;
            this.grbStat.Size = new System.Drawing.Size(220, 159);
            this.grbStat.TabIndex = 2;
            // 
            // lblBrandRest
            // 
            this.lblBrandRest.AutoSize = true;
            this.lblBrandRest.Location = new System.Drawing.Point(94, 61);
            this.lblBrandRest.Name = "lblBrandRest";
            this.lblBrandRest.Size = new System.Drawing.Size(59, 12);
            this.lblBrandRest.TabIndex = 7;
            this.lblBrandRest.Text = "加载中...";
            // 
            // lblBrandCount
            // 
            this.lblBrandCount.AutoSize = true;
            this.lblBrandCount.Location = new System.Drawing.Point(94, 37);
            this.lblBrandCount.Name = "lblBrandCount";
            this.lblBrandCount.Size = new System.Drawing.Size(59, 12);
            this.lblBrandCount.TabIndex = 6;
            this.lblBrandCount.Text = "加载中...";
            // 
            // lblStatRest
            // 
            this.lblStatRest.AutoSize = true;
            this.lblStatRest.Location = new System.Drawing.Point(23, 61);
            this.lblStatRest.Name = "lblStatRest";
            this.lblStatRest.Size = new System.Drawing.Size(65, 12);
            this.lblStatRest.TabIndex = 5;
            this.lblStatRest.Text = "空闲手牌：";
            // 
            // lblStatCount
            // 
            this.lblStatCount.AutoSize = true;
            this.lblStatCount.Location = new System.Drawing.Point(23, 37);
            this.lblStatCount.Name = "lblStatCount";
            this.lblStatCount.Size = new System.Drawing.Size(65, 12);
            this.lblStatCount.TabIndex = 4;
            this.lblStatCount.Text = "手牌总计：";
            // 
            // grbCardPush
            // 
            this.grbCardPush.BackgroundColor = System.Drawing.Color.White;
            this.grbCardPush.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(216)))), ((int)(((byte)(253)))));
            this.grbCardPush.BackgroundGradientMode = ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx.GroupBoxGradientMode.Vertical;
            this.grbCardPush.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.grbCardPush.BorderThickness = 1F;
            this.grbCardPush.Controls.Add(this.label2);
            this.grbCardPush.Controls.Add(this.cboPushType);
            this.grbCardPush.Controls.Add(this.txtCardPush);
            this.grbCardPush.Controls.Add(this.label1);
            this.grbCardPush.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grbCardPush.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbCardPush.GroupImage = null;
            this.grbCardPush.GroupTitle = "刷卡通道";
            this.grbCardPush.Location = new System.Drawing.Point(0, 419);
            this.grbCardPush.Name = "grbCardPush";
            this.grbCardPush.Padding = new System.Windows.Forms.Padding(20);
            this.grbCardPush.PaintGroupBox = false;
            this.grbCardPush.RoundCorners = 10;
            this.grbCardPush.ShadowColor = System.Drawing.Color.DarkGray;
            this.grbCardPush.ShadowControl = true;
            this.grbCardPush.ShadowThickness = 3;
            this.grbCardPush.Size = new System.Drawing.Size(220, 121);
            this.grbCardPush.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "检索依据：";
            // 
            // cboPushType
            // 
            this.cboPushType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPushType.FormattingEnabled = true;
            this.cboPushType.Items.AddRange(new object[] {
            "正常刷卡",
            "会员卡号",
            "手机号码"});
            this.cboPushType.Location = new System.Drawing.Point(104, 78);
            this.cboPushType.Name = "cboPushType";
            this.cboPushType.Size = new System.Drawing.Size(85, 20);
            this.cboPushType.TabIndex = 6;
            // 
            // txtCardPush
            // 
            this.txtCardPush.Location = new System.Drawing.Point(25, 50);
            this.txtCardPush.Name = "txtCardPush";
            this.txtCardPush.PasswordChar = '*';
            this.txtCardPush.Size = new System.Drawing.Size(164, 21);
            this.txtCardPush.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "请按F1后刷卡";
            // 
            // grbNote
            // 
            this.grbNote.BackgroundColor = System.Drawing.Color.White;
            this.grbNote.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(216)))), ((int)(((byte)(253)))));
            this.grbNote.BackgroundGradientMode = ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx.GroupBoxGradientMode.Vertical;
            this.grbNote.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.grbNote.BorderThickness = 1F;
            this.grbNote.Controls.Add(this.wbNotice);
            this.grbNote.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grbNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbNote.GroupImage = null;
            this.grbNote.GroupTitle = "软件公告";
            this.grbNote.Location = new System.Drawing.Point(0, 0);
            this.grbNote.Name = "grbNote";
            this.grbNote.Padding = new System.Windows.Forms.Padding(20);
            this.grbNote.PaintGroupBox = false;
            this.grbNote.RoundCorners = 10;
            this.grbNote.ShadowColor = System.Drawing.Color.DarkGray;
            this.grbNote.ShadowControl = true;
            this.grbNote.ShadowThickness = 3;
            this.grbNote.Size = new System.Drawing.Size(220, 260);
            this.grbNote.TabIndex = 0;
            // 
            // wbNotice
            // 
            this.wbNotice.Location = new System.Drawing.Point(8, 29);
            this.wbNotice.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbNotice.Name = "wbNotice";
            this.wbNotice.ScrollBarsEnabled = false;
            this.wbNotice.Size = new System.Drawing.Size(200, 220);
            this.wbNotice.TabIndex = 1;
            this.wbNotice.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.grbLastBill);
            this.pnlRight.Controls.Add(this.groupBoxNiceEx1);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(220, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(566, 540);
            this.pnlRight.TabIndex = 1;
            // 
            // grbLastBill
            // 
            this.grbLastBill.BackgroundColor = System.Drawing.Color.White;
            this.grbLastBill.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(216)))), ((int)(((byte)(253)))));
            this.grbLastBill.BackgroundGradientMode = ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx.GroupBoxGradientMode.Vertical;
            this.grbLastBill.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.grbLastBill.BorderThickness = 1F;
            this.grbLastBill.Controls.Add(this.dgvLastBill);
            this.grbLastBill.Controls.Add(this.pnlBillOp);
            this.grbLastBill.Controls.Add(this.panelEx1);
            this.grbLastBill.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grbLastBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbLastBill.GroupImage = null;
            this.grbLastBill.GroupTitle = "最近业务单";
            this.grbLastBill.Location = new System.Drawing.Point(0, 0);
            this.grbLastBill.Name = "grbLastBill";
            this.grbLastBill.Padding = new System.Windows.Forms.Padding(20);
            this.grbLastBill.PaintGroupBox = false;
            this.grbLastBill.RoundCorners = 10;
            this.grbLastBill.ShadowColor = System.Drawing.Color.DarkGray;
            this.grbLastBill.ShadowControl = true;
            this.grbLastBill.ShadowThickness = 3;
            this.grbLastBill.Size = new System.Drawing.Size(566, 385);
            this.grbLastBill.TabIndex = 5;
            // 
            // dgvLastBill
            // 
            this.dgvLastBill.AllowUserToAddRows = false;
            this.dgvLastBill.AllowUserToDeleteRows = false;
            this.dgvLastBill.AllowUserToResizeRows = false;
            this.dgvLastBill.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLastBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLastBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLastBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillID,
            this.MemberID,
            this.BillCode,
            this.ShouldPay,
            this.MemberName,
            this.InputTime,
            this.StatusName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLastBill.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLastBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLastBill.Location = new System.Drawing.Point(20, 30);
            this.dgvLastBill.MultiSelect = false;
            this.dgvLastBill.Name = "dgvLastBill";
            this.dgvLastBill.ReadOnly = true;
            this.dgvLastBill.RowHeadersVisible = false;
            this.dgvLastBill.RowTemplate.Height = 23;
            this.dgvLastBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLastBill.Size = new System.Drawing.Size(526, 305);
            this.dgvLastBill.TabIndex = 2;
            this.dgvLastBill.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvLastBill_MouseDoubleClick);
            this.dgvLastBill.SelectionChanged += new System.EventHandler(this.dgvLastBill_SelectionChanged);
            // 
            // BillID
            // 
            this.BillID.HeaderText = "BillID";
            this.BillID.Name = "BillID";
            this.BillID.ReadOnly = true;
            this.BillID.Visible = false;
            // 
            // MemberID
            // 
            this.MemberID.HeaderText = "MemberID";
            this.MemberID.Name = "MemberID";
            this.MemberID.ReadOnly = true;
            this.MemberID.Visible = false;
            // 
            // BillCode
            // 
            this.BillCode.HeaderText = "业务单号";
            this.BillCode.Name = "BillCode";
            this.BillCode.ReadOnly = true;
            this.BillCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ShouldPay
            // 
            this.ShouldPay.HeaderText = "应付总额";
            this.ShouldPay.Name = "ShouldPay";
            this.ShouldPay.ReadOnly = true;
            this.ShouldPay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MemberName
            // 
            this.MemberName.HeaderText = "会员名称";
            this.MemberName.Name = "MemberName";
            this.MemberName.ReadOnly = true;
            this.MemberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // InputTime
            // 
            this.InputTime.HeaderText = "开单时间";
            this.InputTime.Name = "InputTime";
            this.InputTime.ReadOnly = true;
            this.InputTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StatusName
            // 
            this.StatusName.HeaderText = "当前状态";
            this.StatusName.Name = "StatusName";
            this.StatusName.ReadOnly = true;
            this.StatusName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlBillOp
            // 
            this.pnlBillOp.Controls.Add(this.cboTopItem);
            this.pnlBillOp.Controls.Add(this.cboBillStatus);
            this.pnlBillOp.Controls.Add(this.labelEx3);
            this.pnlBillOp.Controls.Add(this.btnDeleteBill);
            this.pnlBillOp.Controls.Add(this.btnModifyBill);
            this.pnlBillOp.Controls.Add(this.btnCreateBill);
            this.pnlBillOp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBillOp.Location = new System.Drawing.Point(20, 335);
            this.pnlBillOp.Name = "pnlBillOp";
            this.pnlBillOp.Size = new System.Drawing.Size(526, 30);
            this.pnlBillOp.TabIndex = 3;
            // 
            // cboTopItem
            // 
            this.cboTopItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopItem.FormattingEnabled = true;
            this.cboTopItem.Items.AddRange(new object[] {
            "最近10条",
            "最近20条",
            "最近30条",
            "最近50条",
            "最近100条"});
            this.cboTopItem.Location = new System.Drawing.Point(412, 5);
            this.cboTopItem.Name = "cboTopItem";
            this.cboTopItem.Size = new System.Drawing.Size(111, 20);
            this.cboTopItem.TabIndex = 5;
            this.cboTopItem.SelectedIndexChanged += new System.EventHandler(this.cboTopItem_SelectedIndexChanged);
            // 
            // cboBillStatus
            // 
            this.cboBillStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillStatus.FormattingEnabled = true;
            this.cboBillStatus.Items.AddRange(new object[] {
            "所有业务单",
            "已结账单据",
            "未结账单据"});
            this.cboBillStatus.Location = new System.Drawing.Point(318, 5);
            this.cboBillStatus.Name = "cboBillStatus";
            this.cboBillStatus.Size = new System.Drawing.Size(88, 20);
            this.cboBillStatus.TabIndex = 4;
            this.cboBillStatus.SelectedIndexChanged += new System.EventHandler(this.cboBillStatus_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(253, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "显示类型：";
            // 
            // btnDeleteBill
            // 
            this.btnDeleteBill.Location = new System.Drawing.Point(165, 3);
            this.btnDeleteBill.Name = "btnDeleteBill";
            this.btnDeleteBill.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteBill.TabIndex = 2;
            this.btnDeleteBill.Text = "删除Del";
            this.btnDeleteBill.UseVisualStyleBackColor = true;
            this.btnDeleteBill.Click += new System.EventHandler(this.btnDeleteBill_Click);
            // 
            // btnModifyBill
            // 
            this.btnModifyBill.Location = new System.Drawing.Point(84, 3);
            this.btnModifyBill.Name = "btnModifyBill";
            this.btnModifyBill.Size = new System.Drawing.Size(75, 23);
            this.btnModifyBill.TabIndex = 1;
            this.btnModifyBill.Text = "修改F11";
            this.btnModifyBill.UseVisualStyleBackColor = true;
            this.btnModifyBill.Click += new System.EventHandler(this.btnModifyBill_Click);
            // 
            // btnCreateBill
            // 
            this.btnCreateBill.Location = new System.Drawing.Point(3, 3);
            this.btnCreateBill.Name = "btnCreateBill";
            this.btnCreateBill.Size = new System.Drawing.Size(75, 23);
            this.btnCreateBill.TabIndex = 0;
            this.btnCreateBill.Text = "新单F12";
            this.btnCreateBill.UseVisualStyleBackColor = true;
            this.btnCreateBill.Click += new System.EventHandler(this.btnCreateBill_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(20, 20);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(526, 10);
            this.panelEx1.TabIndex = 0;
            // 
            // groupBoxNiceEx1
            // 
            this.groupBoxNiceEx1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxNiceEx1.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(216)))), ((int)(((byte)(253)))));
            this.groupBoxNiceEx1.BackgroundGradientMode = ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx.GroupBoxGradientMode.Vertical;
            this.groupBoxNiceEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.groupBoxNiceEx1.BorderThickness = 1F;
            this.groupBoxNiceEx1.Controls.Add(this.dgvDetails);
            this.groupBoxNiceEx1.Controls.Add(this.panelEx3);
            this.groupBoxNiceEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxNiceEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxNiceEx1.GroupImage = null;
            this.groupBoxNiceEx1.GroupTitle = "消费清单";
            this.groupBoxNiceEx1.Location = new System.Drawing.Point(0, 385);
            this.groupBoxNiceEx1.Name = "groupBoxNiceEx1";
            this.groupBoxNiceEx1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxNiceEx1.PaintGroupBox = false;
            this.groupBoxNiceEx1.RoundCorners = 10;
            this.groupBoxNiceEx1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxNiceEx1.ShadowControl = true;
            this.groupBoxNiceEx1.ShadowThickness = 3;
            this.groupBoxNiceEx1.Size = new System.Drawing.Size(566, 155);
            this.groupBoxNiceEx1.TabIndex = 3;
            // 
            // dgvDetails
            // 
            this.dgvDetails.AllowUserToAddRows = false;
            this.dgvDetails.AllowUserToDeleteRows = false;
            this.dgvDetails.AllowUserToOrderColumns = true;
            this.dgvDetails.AllowUserToResizeRows = false;
            this.dgvDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.DisplaySumRowHeader = false;
            this.dgvDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetails.Location = new System.Drawing.Point(20, 30);
            this.dgvDetails.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvDetails.MergeColumnNames")));
            this.dgvDetails.MultiSelect = false;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.ReadOnly = true;
            this.dgvDetails.RowHeadersVisible = false;
            this.dgvDetails.RowTemplate.Height = 23;
            this.dgvDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetails.Size = new System.Drawing.Size(526, 105);
            this.dgvDetails.SummaryColumns = new string[0];
            this.dgvDetails.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvDetails.SummaryRowSpace = 0;
            this.dgvDetails.SummaryRowVisible = false;
            this.dgvDetails.SumRowHeaderText = "合计";
            this.dgvDetails.SumRowHeaderTextBold = true;
            this.dgvDetails.TabIndex = 2;
            // 
            // panelEx3
            // 
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(20, 20);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(526, 10);
            this.panelEx3.TabIndex = 1;
            // 
            // BrandImages
            // 
            this.BrandImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BrandImages.ImageStream")));
            this.BrandImages.TransparentColor = System.Drawing.Color.Transparent;
            this.BrandImages.Images.SetKeyName(0, "member.png");
            this.BrandImages.Images.SetKeyName(1, "female.png");
            this.BrandImages.Images.SetKeyName(2, "man.png");
            this.BrandImages.Images.SetKeyName(3, "member_s.png");
            this.BrandImages.Images.SetKeyName(4, "female_s.png");
            this.BrandImages.Images.SetKeyName(5, "man_s.png");
            // 
            // ssBottom
            // 
            this.ssBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slblAccountID,
            this.toolStripStatusLabel1,
            this.slblShopName,
            this.toolStripStatusLabel2,
            this.slblOperatorName,
            this.toolStripStatusLabel3,
            this.slblSms,
            this.toolStripStatusLabel4,
            this.slblReport});
            this.ssBottom.Location = new System.Drawing.Point(0, 540);
            this.ssBottom.Name = "ssBottom";
            this.ssBottom.Size = new System.Drawing.Size(786, 22);
            this.ssBottom.TabIndex = 4;
            this.ssBottom.Text = "statusStripEx1";
            // 
            // slblAccountID
            // 
            this.slblAccountID.Name = "slblAccountID";
            this.slblAccountID.Size = new System.Drawing.Size(56, 17);
            this.slblAccountID.Text = "服务号：";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // slblShopName
            // 
            this.slblShopName.Name = "slblShopName";
            this.slblShopName.Size = new System.Drawing.Size(68, 17);
            this.slblShopName.Text = "当前店名：";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // slblOperatorName
            // 
            this.slblOperatorName.Name = "slblOperatorName";
            this.slblOperatorName.Size = new System.Drawing.Size(56, 17);
            this.slblOperatorName.Text = "操作员：";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // slblSms
            // 
            this.slblSms.Name = "slblSms";
            this.slblSms.Size = new System.Drawing.Size(68, 17);
            this.slblSms.Text = "短信平台：";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // slblReport
            // 
            this.slblReport.Name = "slblReport";
            this.slblReport.Size = new System.Drawing.Size(68, 17);
            this.slblReport.Text = "通信报告：";
            // 
            // FrmDeskTop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(786, 562);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.ssBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmDeskTop";
            this.Text = "我的桌面";
            this.Load += new System.EventHandler(this.FrmDeskTop_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDeskTop_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDeskTop_KeyDown);
            this.pnlLeft.ResumeLayout(false);
            this.grbStat.ResumeLayout(false);
            this.grbStat.PerformLayout();
            this.grbCardPush.ResumeLayout(false);
            this.grbCardPush.PerformLayout();
            this.grbNote.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.grbLastBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastBill)).EndInit();
            this.pnlBillOp.ResumeLayout(false);
            this.pnlBillOp.PerformLayout();
            this.groupBoxNiceEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.ssBottom.ResumeLayout(false);
            this.ssBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx pnlLeft;
        private ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx grbNote;
        private ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx grbStat;
        private ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx grbCardPush;
        private ControlLibs.WebBrowserEx.WebBrowserEx wbNotice;
        private ControlLibs.LabelEx.LabelEx lblBrandRest;
        private ControlLibs.LabelEx.LabelEx lblBrandCount;
        private ControlLibs.LabelEx.LabelEx lblStatRest;
        private ControlLibs.LabelEx.LabelEx lblStatCount;
        private System.Windows.Forms.Label label2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboPushType;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardPush;
        private System.Windows.Forms.Label label1;
        private ControlLibs.PanelEx.PanelEx pnlRight;
        private ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx groupBoxNiceEx1;
        private ControlLibs.GroupBoxNiceEx.GroupBoxNiceEx grbLastBill;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDetails;
        private ControlLibs.StatusStripEx.StatusStripEx ssBottom;
        private System.Windows.Forms.ToolStripStatusLabel slblAccountID;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel slblShopName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel slblOperatorName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel slblSms;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel slblReport;
        private System.Windows.Forms.ImageList BrandImages;
        private ControlLibs.DataGridViewNiceEx.DataGridViewNiceEx dgvLastBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShouldPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusName;
        private ControlLibs.PanelEx.PanelEx pnlBillOp;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboTopItem;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboBillStatus;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteBill;
        private ControlLibs.ButtonEx.ButtonEx btnModifyBill;
        private ControlLibs.ButtonEx.ButtonEx btnCreateBill;
    }
}
