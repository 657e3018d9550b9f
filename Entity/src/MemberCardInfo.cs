/*
 * Holds one member card's numbers, codes, type, and the owning account and shop as a mutable
 * property bag. Only MemberName adds logic: its getter substitutes a placeholder label, so reading
 * it never gives back null or an empty string.
 */
using System;

namespace Entity
{
    public class MemberCardInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _CardNumber;
        public string CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }
        private string _CardCode;
        public string CardCode
        {
            get { return _CardCode; }
            set { _CardCode = value; }
        }
        private string _HexCode;
        public string HexCode
        {
            get { return _HexCode; }
            set { _HexCode = value; }
        }
        private int _CardType;
        public int CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }
        private Int64 _AccountID;
        public Int64 AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        private string _MemberName;
        public string MemberName
        {
            get 
            {
                // Null and "" both read back as 未发卡 (card not issued). Assigning "" and reading it
                // again therefore returns the placeholder, not the empty string that was stored.
                if (_MemberName == null || _MemberName == "")
                    return "未发卡";
                else
                    return _MemberName; 
            }
            set { _MemberName = value; }
        }
        private String _ShopName;
        public String ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }


    }
}
