/*
 * Records one staff member's share in a product sale on a bill: the bill (BillID, BillCode), the
 * product, the staff member, the performance amount credited and the commission. Every member is a
 * plain stored field with no computation or validation, so DeductAmt is not derived from PerforAmt
 * and DeductScale here. IsNet is an integer flag, and no label property translates it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///产品销售记录
    /// </summary>
    public class BillProductSellInfo
    {
        private string _GID;
        private string _BillID;
        private string _BillCode;
        private string _ProductID;
        private string _ProductName;
        /// <summary>
        /// The staff member is held as three separate copies, ID, code and name. Changing one does
        /// not update the others.
        /// </summary>
        private string _StaffID;
        private string _StaffCode;
        private string _StaffName;
        /// <summary>
        /// The three commission figures sit side by side. DeductAmt is not recomputed when
        /// PerforAmt or DeductScale changes, whatever unit DeductScale uses.
        /// </summary>
        private decimal _PerforAmt;
        private decimal _DeductScale;
        private decimal _DeductAmt;
        /// <summary>
        /// _IsNet starts at 0, so an unset record counts as a sale under the coding documented on
        /// IsNet.
        /// </summary>
        private int _IsNet;
        /// <summary>
        /// CreateTime holds DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _CreateTime;
        private long _AccountID;
        private string _ShopName;
        /// <summary>
        /// GID
        /// </summary>
        public string GID
        {
            set { _GID = value; }
            get { return _GID; }
        }
        /// <summary>
        /// 账单ID
        /// </summary>
        public string BillID
        {
            set { _BillID = value; }
            get { return _BillID; }
        }
        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode
        {
            set { _BillCode = value; }
            get { return _BillCode; }
        }
        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductID
        {
            set { _ProductID = value; }
            get { return _ProductID; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            set { _ProductName = value; }
            get { return _ProductName; }
        }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string StaffID
        {
            set { _StaffID = value; }
            get { return _StaffID; }
        }
        /// <summary>
        /// 员工编码
        /// </summary>
        public string StaffCode
        {
            set { _StaffCode = value; }
            get { return _StaffCode; }
        }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName
        {
            set { _StaffName = value; }
            get { return _StaffName; }
        }
        /// <summary>
        /// 绩效金额
        /// </summary>
        public decimal PerforAmt
        {
            set { _PerforAmt = value; }
            get { return _PerforAmt; }
        }
        /// <summary>
        /// 绩效提成比例
        /// </summary>
        public decimal DeductScale
        {
            set { _DeductScale = value; }
            get { return _DeductScale; }
        }
        /// <summary>
        /// 提成金额
        /// </summary>
        public decimal DeductAmt
        {
            set { _DeductAmt = value; }
            get { return _DeductAmt; }
        }
        /// <summary>
        /// 0为销售，1为结算
        /// </summary>
        public int IsNet
        {
            set { _IsNet = value; }
            get { return _IsNet; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }

        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }
        /// <summary>
        /// ShopName is a plain string stored beside AccountID, and neither is checked against the
        /// other.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
    }
}
