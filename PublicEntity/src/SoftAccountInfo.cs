/*
 * Serializable snapshot of one software account (shop): identifiers, login name and password, shop
 * and contact details, a session code, two int flags, online, expiry and registration times, and a
 * group level with its name. The class only stores these values. It travels inside
 * PublicDataInfo.AccountObj, so each field must stay serializable.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// 软件账户（店铺）信息，与 FZ_SoftAccount 表对应
    /// </summary>
    [Serializable]
    public class SoftAccountInfo
    {
        /// <summary>
        /// A string here, while the GID fields of the job classes are long.
        /// </summary>
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private long _AgentID;
        public long AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private long _GroupID;
        public long GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        private string _AccountName;
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }
        /// <summary>
        /// Stored exactly as assigned; whether it is plain text or a digest is up to the caller.
        /// </summary>
        private string _AccountPass;
        public string AccountPass
        {
            get { return _AccountPass; }
            set { _AccountPass = value; }
        }
        private string _ShopName;
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
        /// <summary>
        /// Carried as an opaque string; it is never created or checked in this class.
        /// </summary>
        private string _SessionCode;
        public string SessionCode
        {
            get { return _SessionCode; }
            set { _SessionCode = value; }
        }
        private string _Contacter;
        public string Contacter
        {
            get { return _Contacter; }
            set { _Contacter = value; }
        }
        private string _Telephone;
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }
        private string _SerialNumber;
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        /// <summary>
        /// An int, not a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        private int _IsFlagShip;
        public int IsFlagShip
        {
            get { return _IsFlagShip; }
            set { _IsFlagShip = value; }
        }
        /// <summary>
        /// An int flag with the same typing as IsFlagShip.
        /// </summary>
        private int _IsUnion;
        public int IsUnion
        {
            get { return _IsUnion; }
            set { _IsUnion = value; }
        }
        /// <summary>
        /// Stays at DateTime.MinValue if never set; Utils.CheckDateTime would replace that with the
        /// current time.
        /// </summary>
        private DateTime _LastOnline;
        public DateTime LastOnline
        {
            get { return _LastOnline; }
            set { _LastOnline = value; }
        }
        /// <summary>
        /// Like the other times, this is plain DateTime with no time-zone information.
        /// </summary>
        private DateTime _ExpireTime;
        public DateTime ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }
        private DateTime _RegisterTime;
        public DateTime RegisterTime
        {
            get { return _RegisterTime; }
            set { _RegisterTime = value; }
        }
        /// <summary>
        /// Stored separately from GroupLevelName; nothing here keeps the number and its name
        /// consistent.
        /// </summary>
        private int _GroupLevel;
        public int GroupLevel
        {
            get { return _GroupLevel; }
            set { _GroupLevel = value; }
        }
        private string _GroupLevelName;
        public string GroupLevelName
        {
            get { return _GroupLevelName; }
            set { _GroupLevelName = value; }
        }
    }
}
