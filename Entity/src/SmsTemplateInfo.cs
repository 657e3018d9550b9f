/*
 * Plain data holder for an SMS template: type name, delay amount, template text, linked project
 * type id and name, an enabled flag, and the account fields. All members are stored fields behind
 * get/set properties except EnabledName, which turns the flag into display text.
 */
namespace Entity
{
    public class SmsTemplateInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _TypeName;
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        /// <summary>
        /// Plain int with no range check; this class does not schedule or apply the delay.
        /// </summary>
        private int _DelayAmt;
        public int DelayAmt
        {
            get { return _DelayAmt; }
            set { _DelayAmt = value; }
        }

        private string _TempContent;
        public string TempContent
        {
            get { return _TempContent; }
            set { _TempContent = value; }
        }

        private string _ProjectTypeID;
        public string ProjectTypeID
        {
            get { return _ProjectTypeID; }
            set { _ProjectTypeID = value; }
        }

        private string _ProjectTypeName;
        public string ProjectTypeName
        {
            get { return _ProjectTypeName; }
            set { _ProjectTypeName = value; }
        }

        private int _Enabled;
        public int Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }
        /// <summary>
        /// Only exactly 1 means enabled; 0, 2 or -1 all show "停用". A new template starts disabled
        /// because the field defaults to 0.
        /// </summary>
        public string EnabledName
        {
            get
            {
                if (_Enabled == 1)
                {
                    return "启用";
                }
                else
                {
                    return "停用";
                }
            }
        }

        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private string _ShopName;
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
    }
}
