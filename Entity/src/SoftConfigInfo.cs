/*
 * Holds printer and receipt settings as a mutable property bag. It carries a printer name and DPI,
 * welcome, title, phone and address lines, and the owning account and shop. No member checks or
 * computes anything, so an unset PrinterDPI reads 0 and unset strings read null.
 */
using System;

namespace Entity
{
    public class SoftConfigInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _PrinterName;
        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }
        /// <summary>
        /// A plain int with no lower bound, so 0 or negative values are stored as given.
        /// </summary>
        private int _PrinterDPI;
        public int PrinterDPI
        {
            get { return _PrinterDPI; }
            set { _PrinterDPI = value; }
        }
        /// <summary>
        /// The four Print* strings are free text. Nothing here limits their length or formats them
        /// for printing.
        /// </summary>
        private string _PrintWelcome;
        public string PrintWelcome
        {
            get { return _PrintWelcome; }
            set { _PrintWelcome = value; }
        }
        private string _PrintTitle;
        public string PrintTitle
        {
            get { return _PrintTitle; }
            set { _PrintTitle = value; }
        }
        private string _PrintTel;
        public string PrintTel
        {
            get { return _PrintTel; }
            set { _PrintTel = value; }
        }
        private string _PrintAddress;
        public string PrintAddress
        {
            get { return _PrintAddress; }
            set { _PrintAddress = value; }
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
