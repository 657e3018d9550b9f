/*
 * Serializable record of an SMS platform account: login name and password, holder details, an int
 * balance, success and failure counters and a creation time. Values are kept exactly as assigned,
 * with no checks. It can travel on its own or inside PublicSmsContentInfo.Account.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// 短信平台账户
    /// </summary>
    [Serializable]
    public class PublicSmsAccountInfo
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _AccountName;
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }
        /// <summary>
        /// Stored exactly as assigned, with no hashing here.
        /// </summary>
        private string _AccountPass;
        public string AccountPass
        {
            get { return _AccountPass; }
            set { _AccountPass = value; }
        }
        private string _Contacter;
        public string Contacter
        {
            get { return _Contacter; }
            set { _Contacter = value; }
        }
        private string _Company;
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }
        /// <summary>
        /// A string, so leading zeros and a trailing letter are kept as given.
        /// </summary>
        private string _IDCard;
        public string IDCard
        {
            get { return _IDCard; }
            set { _IDCard = value; }
        }
        private string _MobilePhone;
        public string MobilePhone
        {
            get { return _MobilePhone; }
            set { _MobilePhone = value; }
        }
        /// <summary>
        /// An int with no lower bound here; nothing in this class stops it from going negative.
        /// </summary>
        private int _Balance;
        public int Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }
        /// <summary>
        /// Counted separately from SendFailCount; nothing here keeps either in step with Balance.
        /// </summary>
        private int _SendSuccCount;
        public int SendSuccCount
        {
            get { return _SendSuccCount; }
            set { _SendSuccCount = value; }
        }
        private int _SendFailCount;
        public int SendFailCount
        {
            get { return _SendFailCount; }
            set { _SendFailCount = value; }
        }
        /// <summary>
        /// Stays at DateTime.MinValue if never set; Utils.CheckDateTime would replace that with the
        /// current time.
        /// </summary>
        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
    }
}
