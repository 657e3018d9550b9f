/*
 * Serializable holder for a chain group's registration details: name, account, password, contact
 * person, phone numbers, address and email. Each value is a string in its own field, with no
 * checks or conversion. [Serializable] is what lets BinaryFormatter, as used by Utils.Serialize,
 * write it.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// 连锁集团注册信息
    /// </summary>
    [Serializable]
    public class GroupInfo
    {
        private string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        private string _GroupAccount;
        public string GroupAccount
        {
            get { return _GroupAccount; }
            set { _GroupAccount = value; }
        }
        /// <summary>
        /// Stored exactly as assigned; nothing here hashes or hides it, so the caller decides its
        /// form.
        /// </summary>
        private string _GroupPass;
        public string GroupPass
        {
            get { return _GroupPass; }
            set { _GroupPass = value; }
        }
        private string _Contacter;
        public string Contacter
        {
            get { return _Contacter; }
            set { _Contacter = value; }
        }
        private string _TelNumber;
        public string TelNumber
        {
            get { return _TelNumber; }
            set { _TelNumber = value; }
        }
        /// <summary>
        /// Not checked here; Utils.IsValidMobile holds the 11-digit rule if a caller applies it.
        /// </summary>
        private string _MobilePhone;
        public string MobilePhone
        {
            get { return _MobilePhone; }
            set { _MobilePhone = value; }
        }
        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        /// <summary>
        /// Not checked here; Utils.IsValidEmail holds the shown format test.
        /// </summary>
        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
    }
}
