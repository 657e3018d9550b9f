/*
 * A mutable record for a product provider. It holds a name, contact name and phone, an address, an
 * owed amount, a remark, and the owning account and shop. No member computes or validates
 * anything. Strings stay null and OwnAmt stays zero until assigned.
 */
using System;

namespace Entity
{
    //商品供应商表
    public class ProductProviderInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _ProviderName;
        public string ProviderName
        {
            get { return _ProviderName; }
            set { _ProviderName = value; }
        }
        private string _ContactName;
        public string ContactName
        {
            get { return _ContactName; }
            set { _ContactName = value; }
        }
        private string _ContactTel;
        public string ContactTel
        {
            get { return _ContactTel; }
            set { _ContactTel = value; }
        }
        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        /// <summary>
        /// A plain decimal. It is not updated from any bill's OwnAmt by this class, and negative
        /// values are accepted.
        /// </summary>
        private decimal _OwnAmt;
        public decimal OwnAmt
        {
            get { return _OwnAmt; }
            set { _OwnAmt = value; }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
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
