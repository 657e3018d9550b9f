/*
 * Holds one line of a product transfer or check bill: the bill it belongs to, the product and its
 * stock balance, transferred and checked quantities, prices and an input time. Everything is a
 * get/set pair over a private field except CheckDiff, which is computed from the two quantities on
 * each read. Quantities and prices are decimal, so fractional amounts are allowed.
 */
using System;

namespace Entity
{
    public class ProductTransferItemInfo
    {
        private string _GID;
        private string _BillCode;
        /// <summary>
        /// BillType is a raw int with no label property here, so its meaning lives with the code
        /// that sets it.
        /// </summary>
        private int _BillType;
        private string _ProductID;
        private string _ProductCode;
        /// <summary>
        /// DepotBalance is a stored snapshot; nothing in this class updates it when TransferAmt or
        /// CheckAmt change.
        /// </summary>
        private decimal _DepotBalance;
        private string _ProductName;
        private string _UnitName;
        private string _ProductColor;
        private string _ProductSpec;
        private decimal _TransferAmt;
        private decimal _CheckAmt;
        private decimal _UnitPrice;
        private decimal _TotalPrice;
        private DateTime _InputTime;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string BillCode
        {
            get { return _BillCode; }
            set { _BillCode = value; }
        }
        public int BillType
        {
            get { return _BillType; }
            set { _BillType = value; }
        }
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public decimal DepotBalance
        {
            get { return _DepotBalance; }
            set { _DepotBalance = value; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }
        public string ProductColor
        {
            get { return _ProductColor; }
            set { _ProductColor = value; }
        }
        public string ProductSpec
        {
            get { return _ProductSpec; }
            set { _ProductSpec = value; }
        }
        public decimal TransferAmt
        {
            get { return _TransferAmt; }
            set { _TransferAmt = value; }
        }
        public decimal CheckAmt
        {
            get { return _CheckAmt; }
            set { _CheckAmt = value; }
        }
        /// <summary>
        /// Transferred minus checked. TransferAmt 10 with CheckAmt 8 gives 2, while CheckAmt 12
        /// gives -2, so the sign shows which side is larger.
        /// </summary>
        public decimal CheckDiff
        {
            get { return _TransferAmt - _CheckAmt; }
        }
        public decimal UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        /// <summary>
        /// TotalPrice is stored, not computed from UnitPrice and a quantity, so a caller changing
        /// either of those must set TotalPrice too.
        /// </summary>
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { _InputTime = value; }
        }
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
    }
}
