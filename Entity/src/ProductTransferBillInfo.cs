/*
 * A transfer document as a mutable property bag. It holds a bill code and type, source and
 * destination depots, a provider and staff member, amounts, remark and rich-text body, input time,
 * separate check and sign-in states with their operators, an item reference, and the owning
 * account and shop. The read-only label properties turn the int codes into text. ItemID's getter
 * replaces null with "". No amounts are computed and no state change is enforced, so a bill can be
 * marked signed in while still unchecked.
 */
using System;

namespace Entity
{
    //单据信息表
    public class ProductTransferBillInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _BillCode;
        public string BillCode
        {
            get { return _BillCode; }
            set { _BillCode = value; }
        }
        private int _BillType;
        public int BillType
        {
            get { return _BillType; }
            set { _BillType = value; }
        }
        public string BillTypeName
        {
            get 
            {
                // Only codes 0 through 9 have labels: 0 入库单 (stock-in), 1 退货单 (return), 2 领用单
                // (requisition), 3 调拔单 (transfer), 4 报损单 (loss), 5 报溢单 (surplus), 6 盘点单
                // (stocktake), 7 销售单 (sale), 8 拆分单 (split), 9 捆绑单 (bundle).
                switch (_BillType)
                {
                    case 0:
                        return "入库单";
                    case 1:
                        return "退货单";
                    case 2:
                        return "领用单";
                    case 3:
                        return "调拔单";
                    case 4:
                        return "报损单";
                    case 5:
                        return "报溢单";
                    case 6:
                        return "盘点单";
                    case 7:
                        return "销售单";
                    case 8:
                        return "拆分单";
                    case 9:
                        return "捆绑单";
                }
                // Any code outside 0–9, such as 10 or -1, falls through to 未知 (unknown) instead of
                // throwing.
                return "未知";
            }
        }
        /// <summary>
        /// Both depot pairs are plain strings. Nothing requires them to be filled for a particular
        /// BillType or keeps each name matched to its ID.
        /// </summary>
        private string _OutDepotID;
        public string OutDepotID
        {
            get { return _OutDepotID; }
            set { _OutDepotID = value; }
        }
        private string _OutDepotName;
        public string OutDepotName
        {
            get { return _OutDepotName; }
            set { _OutDepotName = value; }
        }
        private string _InDepotID;
        public string InDepotID
        {
            get { return _InDepotID; }
            set { _InDepotID = value; }
        }
        private string _InDepotName;
        public string InDepotName
        {
            get { return _InDepotName; }
            set { _InDepotName = value; }
        }
        private string _ProviderID;
        public string ProviderID
        {
            get { return _ProviderID; }
            set { _ProviderID = value; }
        }
        private string _ProviderName;
        public string ProviderName
        {
            get { return _ProviderName; }
            set { _ProviderName = value; }
        }
        private string _StaffID;
        public string StaffID
        {
            get { return _StaffID; }
            set { _StaffID = value; }
        }
        private string _StaffName;
        public string StaffName
        {
            get { return _StaffName; }
            set { _StaffName = value; }
        }
        /// <summary>
        /// TotalFee, HasPay, OwnAmt, OffersAmt and EffectAmt are independent. OwnAmt is not
        /// computed as TotalFee − HasPay, so TotalFee 100 with HasPay 40 still leaves OwnAmt at
        /// whatever was set.
        /// </summary>
        private decimal _TotalFee;
        public decimal TotalFee
        {
            get { return _TotalFee; }
            set { _TotalFee = value; }
        }
        private decimal _HasPay;
        public decimal HasPay
        {
            get { return _HasPay; }
            set { _HasPay = value; }
        }
        private decimal _OwnAmt;
        public decimal OwnAmt
        {
            get { return _OwnAmt; }
            set { _OwnAmt = value; }
        }
        private decimal _OffersAmt;
        public decimal OffersAmt
        {
            get { return _OffersAmt; }
            set { _OffersAmt = value; }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        /// <summary>
        /// Stored as an opaque string. This class does not parse or check its contents as rich
        /// text.
        /// </summary>
        private string _RtfString;
        public string RtfString
        {
            get { return _RtfString; }
            set { _RtfString = value; }
        }
        private DateTime _InputTime;
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { _InputTime = value; }
        }
        private int _IsChecked;
        public int IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; }
        }
        public string IsCheckedName
        {
            get 
            {
                // Only 1 reads as 已审核 (checked). 0 or any other value reads as 未审核 (unchecked).
                if (_IsChecked == 1)
                    return "已审核";
                else
                    return "未审核"; 
            }
        }
        /// <summary>
        /// The check operator fields are not cleared or required based on IsChecked, so they can
        /// disagree with it.
        /// </summary>
        private string _CheckOperatorID;
        public string CheckOperatorID
        {
            get { return _CheckOperatorID; }
            set { _CheckOperatorID = value; }
        }
        private string _CheckOperatorName;
        public string CheckOperatorName
        {
            get { return _CheckOperatorName; }
            set { _CheckOperatorName = value; }
        }
        private int _IsSignIn;
        public int IsSignIn
        {
            get { return _IsSignIn; }
            set { _IsSignIn = value; }
        }
        /// <summary>
        /// The sign operator fields are likewise independent of IsSignIn.
        /// </summary>
        private string _SignOperatorID;
        public string SignOperatorID
        {
            get { return _SignOperatorID; }
            set { _SignOperatorID = value; }
        }
        private string _SignOperatorName;
        public string SignOperatorName
        {
            get { return _SignOperatorName; }
            set { _SignOperatorName = value; }
        }
        public string IsSignInName
        {
            get 
            {
                // Only 1 reads as 已执行 (executed). Any other value reads as 未执行 (not executed).
                if (_IsSignIn == 1)
                    return "已执行";
                else
                    return "未执行"; 
            }
        }
        private decimal _EffectAmt;
        public decimal EffectAmt
        {
            get { return _EffectAmt; }
            set { _EffectAmt = value; }
        }

        private string _ItemID;
        public string ItemID
        {
            get 
            {
                // Returns "" for null, so callers can use the result in string operations without
                // a null check. Assigning null and reading it back therefore gives "".
                if (_ItemID == null) return "";
                return _ItemID; 
            }
            set { _ItemID = value; }
        }

        private Int64 _AccountID;
        public Int64 AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private String _ShopName;
        public String ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

    }
}
