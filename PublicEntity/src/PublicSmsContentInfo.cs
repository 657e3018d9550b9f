/*
 * Serializable description of one outgoing SMS: the sending account, both as an object and as a
 * numeric key, a send-type code, the text and the target number. The class only carries the
 * values.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// 发往短信平台的一条短信
    /// </summary>
    [Serializable]
    public class PublicSmsContentInfo
    {
        /// <summary>
        /// Held alongside AccountID; nothing here keeps Account.ID and AccountID equal.
        /// </summary>
        private PublicSmsAccountInfo _Account;
        public PublicSmsAccountInfo Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        /// <summary>
        /// An int code whose values are not defined in this class.
        /// </summary>
        private int _SendType;
        public int SendType
        {
            get { return _SendType; }
            set { _SendType = value; }
        }
        private string _SmsContent;
        public string SmsContent
        {
            get { return _SmsContent; }
            set { _SmsContent = value; }
        }
        /// <summary>
        /// A string, so leading zeros survive; no format check runs here.
        /// </summary>
        private string _TargetNumber;
        public string TargetNumber
        {
            get { return _TargetNumber; }
            set { _TargetNumber = value; }
        }
    }
}
