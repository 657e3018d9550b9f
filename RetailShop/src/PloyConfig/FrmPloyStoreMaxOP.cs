/*
 * Shows one deposit policy with its bounds and lets the user set a new upper bound for it,
 * together with the linked policy returned by PloyStore.GetNextItem. The constructor loads both
 * policies into labels and keeps MinValue and MaxValue as the limits for the new upper bound.
 * While the user types, the linked policy's new lower bound is shown as the typed value. On save,
 * the value is checked against both limits. It is then written through UpdateMaxStore inside a
 * transaction, and the form closes with OK or Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.PloyConfig
{
	/// <summary>
	/// 存款策略上界调整
	/// </summary>
	public class FrmPloyStoreMaxOP : BaseForm
	{
		#region --控件属性--
		private System.ComponentModel.IContainer components;
		private ControlLibs.LabelEx.LabelEx lblRltMinStoreNew;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
		private ControlLibs.LabelEx.LabelEx labelEx12;
		private ControlLibs.LabelEx.LabelEx lblRltMaxStore;
		private ControlLibs.LabelEx.LabelEx labelEx10;
		private ControlLibs.LabelEx.LabelEx lblRltMinStore;
		private ControlLibs.LabelEx.LabelEx labelEx8;
		private ControlLibs.LabelEx.LabelEx lblRltPloyName;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMaxStore;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.LabelEx.LabelEx lblMaxStore;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.LabelEx.LabelEx lblPloyName;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.LabelEx.LabelEx lblMinStore;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		#endregion

		Entity.PloyStoreInfo NextPsi;		//联动策略对象
		decimal MinValue;					//当前策略的最小金额
		/// <summary>
		/// A value of -1 means no linked cap. The save check only applies this limit when it is
		/// above zero, so 0 also disables it.
		/// </summary>
		decimal MaxValue=-1;				//联动策略的最大金额

		#region --释放资源--
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region --Windows 窗体设计器生成的代码--
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyStoreMaxOP));
            this.lblRltMinStoreNew = new ControlLibs.LabelEx.LabelEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.lblRltMaxStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.lblRltMinStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.lblRltPloyName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtMaxStore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.lblMaxStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.lblPloyName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblMinStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRltMinStoreNew
            // 
            this.lblRltMinStoreNew.AutoSize = true;
            this.lblRltMinStoreNew.Location = new System.Drawing.Point(90, 85);
            this.lblRltMinStoreNew.Name = "lblRltMinStoreNew";
            this.lblRltMinStoreNew.Size = new System.Drawing.Size(41, 12);
            this.lblRltMinStoreNew.TabIndex = 9;
            this.lblRltMinStoreNew.Text = "无关联";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(123, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(28, 224);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.lblRltMinStoreNew);
            this.groupBoxEx1.Controls.Add(this.labelEx12);
            this.groupBoxEx1.Controls.Add(this.lblRltMaxStore);
            this.groupBoxEx1.Controls.Add(this.labelEx10);
            this.groupBoxEx1.Controls.Add(this.lblRltMinStore);
            this.groupBoxEx1.Controls.Add(this.labelEx8);
            this.groupBoxEx1.Controls.Add(this.lblRltPloyName);
            this.groupBoxEx1.Controls.Add(this.labelEx6);
            this.groupBoxEx1.Location = new System.Drawing.Point(14, 107);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(200, 111);
            this.groupBoxEx1.TabIndex = 19;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "关联修改";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(18, 85);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 8;
            this.labelEx12.Text = "下界调为：";
            // 
            // lblRltMaxStore
            // 
            this.lblRltMaxStore.AutoSize = true;
            this.lblRltMaxStore.Location = new System.Drawing.Point(90, 66);
            this.lblRltMaxStore.Name = "lblRltMaxStore";
            this.lblRltMaxStore.Size = new System.Drawing.Size(41, 12);
            this.lblRltMaxStore.TabIndex = 7;
            this.lblRltMaxStore.Text = "无关联";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(18, 66);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 6;
            this.labelEx10.Text = "存款上界：";
            // 
            // lblRltMinStore
            // 
            this.lblRltMinStore.AutoSize = true;
            this.lblRltMinStore.Location = new System.Drawing.Point(90, 46);
            this.lblRltMinStore.Name = "lblRltMinStore";
            this.lblRltMinStore.Size = new System.Drawing.Size(41, 12);
            this.lblRltMinStore.TabIndex = 5;
            this.lblRltMinStore.Text = "无关联";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(18, 46);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 4;
            this.labelEx8.Text = "存款下界：";
            // 
            // lblRltPloyName
            // 
            this.lblRltPloyName.AutoSize = true;
            this.lblRltPloyName.Location = new System.Drawing.Point(90, 25);
            this.lblRltPloyName.Name = "lblRltPloyName";
            this.lblRltPloyName.Size = new System.Drawing.Size(41, 12);
            this.lblRltPloyName.TabIndex = 3;
            this.lblRltPloyName.Text = "无关联";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(18, 25);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "策略名称：";
            // 
            // txtMaxStore
            // 
            this.txtMaxStore.DecimalDigits = 4;
            this.txtMaxStore.Location = new System.Drawing.Point(83, 74);
            this.txtMaxStore.Name = "txtMaxStore";
            this.txtMaxStore.Size = new System.Drawing.Size(100, 21);
            this.txtMaxStore.TabIndex = 18;
            this.txtMaxStore.TextChanged += new System.EventHandler(this.txtMaxStore_TextChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 79);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 17;
            this.labelEx2.Text = "上界调为：";
            // 
            // lblMaxStore
            // 
            this.lblMaxStore.AutoSize = true;
            this.lblMaxStore.Location = new System.Drawing.Point(84, 56);
            this.lblMaxStore.Name = "lblMaxStore";
            this.lblMaxStore.Size = new System.Drawing.Size(59, 12);
            this.lblMaxStore.TabIndex = 16;
            this.lblMaxStore.Text = "加载中...";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(12, 56);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 15;
            this.labelEx5.Text = "存款上界：";
            // 
            // lblPloyName
            // 
            this.lblPloyName.AutoSize = true;
            this.lblPloyName.Location = new System.Drawing.Point(84, 12);
            this.lblPloyName.Name = "lblPloyName";
            this.lblPloyName.Size = new System.Drawing.Size(59, 12);
            this.lblPloyName.TabIndex = 12;
            this.lblPloyName.Text = "加载中...";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 11;
            this.labelEx1.Text = "策略名称：";
            // 
            // lblMinStore
            // 
            this.lblMinStore.AutoSize = true;
            this.lblMinStore.Location = new System.Drawing.Point(84, 34);
            this.lblMinStore.Name = "lblMinStore";
            this.lblMinStore.Size = new System.Drawing.Size(59, 12);
            this.lblMinStore.TabIndex = 14;
            this.lblMinStore.Text = "加载中...";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(12, 34);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 13;
            this.labelEx3.Text = "存款下界：";
            // 
            // FrmPloyStoreMaxOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(227, 256);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.txtMaxStore);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.lblMaxStore);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.lblPloyName);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.lblMinStore);
            this.Controls.Add(this.labelEx3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyStoreMaxOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "存款策略上界调整";
            this.Load += new System.EventHandler(this.FrmPloyStoreMaxOP_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		public FrmPloyStoreMaxOP(Entity.PloyStoreInfo _psi)
		{
			InitializeComponent();
			// GBL_GID is passed to UpdateMaxStore on save as the current policy's key.
			GBL_GID=_psi.GID;
			lblPloyName.Text=_psi.PloyName;
			lblMinStore.Text=_psi.MinStore.ToString();
			lblMaxStore.Text=_psi.MaxStore.ToString();
			// Setting the text here raises TextChanged while NextPsi is still null. The handler's
			// null check stops it from changing the linked labels at this point, and the linked
			// lower-bound label is set further down instead.
			txtMaxStore.Text=_psi.MaxStore.ToString();
			MinValue=_psi.MinStore;
			//取出联动级别策略
			DataProcess.PloyStore ps=new PloyStore();
			NextPsi=ps.GetNextItem(_psi);
			// When the linked policy has no name, the linked labels keep their designer text and
			// MaxValue stays -1.
			if (NextPsi.PloyName!=null && NextPsi.PloyName!="")
			{
				lblRltPloyName.Text=NextPsi.PloyName;
				lblRltMinStore.Text=NextPsi.MinStore.ToString();
				lblRltMaxStore.Text=NextPsi.MaxStore.ToString();
				lblRltMinStoreNew.Text=NextPsi.MinStore.ToString();
				MaxValue=NextPsi.MaxStore;
			}
		}

		private void FrmPloyStoreMaxOP_Load(object sender, System.EventArgs e)
		{
			
		}

		private void txtMaxStore_TextChanged(object sender, System.EventArgs e)
		{
			if (NextPsi!=null && NextPsi.PloyName!=null && NextPsi.PloyName!="")
			{
				// The typed upper bound is echoed as the linked policy's new lower bound.
				lblRltMinStoreNew.Text=txtMaxStore.Text;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			
			this.DialogResult=DialogResult.Cancel;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			decimal maxValue=Utils.GetDecimal(txtMaxStore.Text);

			//判断当前策略的上界不大于联动策略的上界
			if (MaxValue>0 && maxValue>MaxValue)
			{
				BaseProcess.Msg("当前策略的上界不能大于："+MaxValue.ToString("C",GBL_NFI));
				txtMaxStore.Focus();
				return ;
			}

			//判断当前策略的上界不小于下界
			if (maxValue<MinValue)
			{
				BaseProcess.Msg("当前策略的上界不能小于："+MinValue.ToString("C",GBL_NFI));
				txtMaxStore.Focus();
				return ;
			}
			//执行更新
			PloyStore ps=new PloyStore();
			// The linked GID is sent as an empty string when no linked policy object exists.
			string nextPSIGID="";
			if (NextPsi!=null)
			{
				nextPSIGID=NextPsi.GID;
			}
			// The commit happens only when UpdateMaxStore returns true. A false result or an
			// exception rolls back, and setting DialogResult closes the dialog in every outcome.
			BaseProcess.StartTrans();
			try
			{
				if (ps.UpdateMaxStore(GBL_GID,nextPSIGID,maxValue))
				{
					BaseProcess.CommitTrans();
					BaseProcess.Msg("保存成功");
					this.DialogResult=DialogResult.OK;
				}
				else
				{
					BaseProcess.RollBackTrans();
					BaseProcess.Msg("执行操作期间发生系统错误，操作已经回滚！");
					this.DialogResult=DialogResult.Cancel;
							
				}
			}
			catch
			{
				BaseProcess.RollBackTrans();
				BaseProcess.Msg("执行操作期间发生系统错误，操作已经回滚！");
				this.DialogResult=DialogResult.Cancel;
				
			}
		}

	}

}
