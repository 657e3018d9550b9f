/*
 * Lets the user pick, for one member and one project, either a count package or a discount package
 * the member holds, and returns the choice through read-only properties. On load, both drop-downs
 * are filled from the member's package lists, and those arrays are kept in fields. On confirm, the
 * chosen GID is looked up in the same arrays to build PropertyString. The two selection handlers
 * keep the choices mutually exclusive, and the caller reads the properties after the dialog closes
 * with OK.
 */
using System;
using System.Windows.Forms;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.Business
{
    public partial class FrmProjectSelectConfirm : ControlLibs.BaseForm
    {
        private string MemberID = "";
        private string ProjectID = "";
        /// <summary>
        /// The IDs are only stored here; they are first used when Load runs BindSuit.
        /// </summary>
        public FrmProjectSelectConfirm(string _MemberID, string _ProjectID)
        {
            InitializeComponent();
            this.MemberID = _MemberID;
            this.ProjectID = _ProjectID;
        }
        private void FrmProjectSelectConfirm_Load(object sender, EventArgs e)
        {
            BindSuit();
        }
        /// <summary>
        /// Stays empty unless confirm is pressed with a count package selected.
        /// </summary>
        private string _CountGID = "";
        public string CountGID
        {
            get
            {
                return this._CountGID;
            }
        }
        private string _DiscountGID = "";
        public string DiscountGID
        {
            get
            {
                return this._DiscountGID;
            }
        }
        /// <summary>
        /// Set on confirm: for a count package it is the project's entry plus ":1" or ":2"; for a
        /// discount package it is the Discount value as text.
        /// </summary>
        private string _PropertyString = "";
        public string PropertyString
        {
            get
            {
                return this._PropertyString;
            }
        }
        /// <summary>
        /// Kept after BindSuit so btnConfirm_Click can find the full record behind the selected
        /// GID.
        /// </summary>
        private MemberCountSuitInfo[] mcsi;
        private MemberDiscountSuitInfo[] mdsi;
        private void BindSuit()
        {
            MemberCountSuit macs = new MemberCountSuit();
            this.mcsi = macs.GetMemberSuitList(this.MemberID);
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            for (int i = 0; i < this.mcsi.Length; i++)
            {
                // A count package qualifies only if it has a balance left, has not expired, and
                // lists this project with a positive count.
                if (this.mcsi[i].BalanceCount > 0 && this.mcsi[i].ExpiredTime > DateTime.Now)
                {
                    // ProjectProperty holds '|'-separated entries of three ':'-separated parts,
                    // the project ID first and its count third; an entry without exactly three
                    // parts is ignored.
                    string[] strArr = this.mcsi[i].ProjectProperty.Split('|');
                    foreach (string tmp in strArr)
                    {
                        string[] tmpArr = tmp.Split(':');
                        if (tmpArr.Length == 3)
                        {
                            string tmpPID = tmpArr[0];
                            int tmpCount = Utils.GetInt(tmpArr[2]);
                            if (tmpPID == this.ProjectID && tmpCount > 0)
                            {
                                al.Add(this.mcsi[i]);
                            }
                        }
                    }
                }
            }
            // The placeholder has an empty GID, which the handlers treat as "nothing chosen"; it
            // is added after the real packages.
            MemberCountSuitInfo mcsiTop = new MemberCountSuitInfo();
            mcsiTop.GID = "";
            mcsiTop.SuitName = "请选择计次套餐";
            al.Add(mcsiTop);
            MemberCountSuitInfo[] tmMCSI = (MemberCountSuitInfo[])al.ToArray(typeof(MemberCountSuitInfo));
            BaseProcess.FillComboBox(this.cboCountSuit, "SuitName", "GID", tmMCSI, null, mcsiTop);
            // A length of 1 means only the placeholder is present, so there is nothing to pick.
            if (tmMCSI.Length <= 1)
            {
                this.cboCountSuit.Enabled = false;
            }
            System.Collections.ArrayList all = new System.Collections.ArrayList();
            MemberDiscountSuit memberDiscountSuit = new MemberDiscountSuit();
            this.mdsi = memberDiscountSuit.GetMemberSuitList(this.MemberID);
            for (int j = 0; j < this.mdsi.Length; j++)
            {
                if (this.mdsi[j].BalanceFee > 0 && this.mdsi[j].ExpiredTime > DateTime.Now)
                {
                    // A discount package applies if its ProjectProperty is "all" or contains this
                    // project ID followed by '|'.
                    if (this.mdsi[j].ProjectProperty == "all")
                    {
                        all.Add(this.mdsi[j]);
                    }
                    else if (this.mdsi[j].ProjectProperty.IndexOf(this.ProjectID + "|") > -1)
                    {
                        all.Add(this.mdsi[j]);
                    }
                }
            }
            MemberDiscountSuitInfo mdsiTop = new MemberDiscountSuitInfo();
            mdsiTop.GID = "";
            mdsiTop.SuitName = "请选择折扣套餐";
            all.Add(mdsiTop);
            MemberDiscountSuitInfo[] tmMDSI = (MemberDiscountSuitInfo[])all.ToArray(typeof(MemberDiscountSuitInfo));
            BaseProcess.FillComboBox(this.cboDiscountSuit, "SuitName", "GID", tmMDSI, null, mdsiTop);
            if (tmMDSI.Length <= 1)
            {
                this.cboDiscountSuit.Enabled = false;
            }
            // With neither list offering a package, DialogResult is set to Cancel during Load, so
            // the dialog closes without user input.
            if (tmMCSI.Length <= 1 && tmMDSI.Length <= 1)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string countSuitGID = ((MemberCountSuitInfo)this.cboCountSuit.SelectedItem).GID;
            string discountSuitGID = ((MemberDiscountSuitInfo)this.cboDiscountSuit.SelectedItem).GID;
            // Confirming with both boxes on their placeholders is treated like cancelling.
            if (countSuitGID == "" && discountSuitGID == "")
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (countSuitGID != "")
            {
                this._CountGID = countSuitGID;
                MemberCountSuitInfo tmMCSI = new MemberCountSuitInfo();
                if (this.mcsi != null)
                {
                    for (int i = 0; i < this.mcsi.Length; i++)
                    {
                        if (this.mcsi[i].GID == countSuitGID) { tmMCSI = this.mcsi[i]; }
                    }
                }
                // Finds the entry for this project by its "ID:" prefix; if no entry matches, the
                // string stays empty before the suffix is added.
                string[] strArr = tmMCSI.ProjectProperty.Split('|');
                string tmStr = "";
                for (int j = 0; j < strArr.Length; j++)
                {
                    if (strArr[j].StartsWith(this.ProjectID + ":")) { tmStr = strArr[j]; }
                }
                this._PropertyString = tmStr;
                // The suffix records the package type. For example, "P01:a:5" from a 项目计次 package
                // becomes "P01:a:5:1"; any other type gives "P01:a:5:2".
                if (tmMCSI.SuitType == (int)ControlLibs.BaseInputType.SuitType.项目计次)
                {
                    this._PropertyString += ":1";
                }
                else
                {
                    this._PropertyString += ":2";
                }
            }
            if (discountSuitGID != "")
            {
                this._DiscountGID = discountSuitGID;
                MemberDiscountSuitInfo tmMDSI = new MemberDiscountSuitInfo();
                if (this.mdsi != null)
                {
                    for (int i = 0; i < this.mdsi.Length; i++)
                    {
                        if (this.mdsi[i].GID == discountSuitGID) { tmMDSI = this.mdsi[i]; }
                    }
                }
                // This assignment replaces any count-package string, so if both GIDs were set,
                // PropertyString holds only the discount.
                this._PropertyString = tmMDSI.Discount.ToString();
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Choosing a real count package locks the discount box, and going back to the placeholder
        /// unlocks it. cboDiscountSuit_SelectedIndexChanged mirrors this for the count box.
        /// </summary>
        private void cboCountSuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            string countSuitGID = ((MemberCountSuitInfo)this.cboCountSuit.SelectedItem).GID;
            if (countSuitGID == "")
            {
                this.cboDiscountSuit.Enabled = true;
            }
            else
            {
                this.cboDiscountSuit.Enabled = false;
            }
        }

        private void cboDiscountSuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            string discountSuitGID = ((MemberDiscountSuitInfo)this.cboDiscountSuit.SelectedItem).GID;
            if (discountSuitGID == "")
            {
                this.cboCountSuit.Enabled = true;
            }
            else
            {
                this.cboCountSuit.Enabled = false;
            }
        }
    }
}
