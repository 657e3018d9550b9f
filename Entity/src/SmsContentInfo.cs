/*
 * Represents one text message for a member: target number, content, immediate or scheduled,
 * reminder or bulk send, sending status and three timestamps. Label properties translate SmsType,
 * SendType and Status. The two time labels depend on other fields: PlatSendTimeName shows a date
 * only when SmsType is 1, and SentTimeName only when Status is 2. Everything else is plain
 * storage.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///短信内容
    /// </summary>
    public class SmsContentInfo
    {
        #region Model
        private string _GID;
        private string _MemberID;
        private string _MemberName;
        /// <summary>
        /// TargetNumber is a free string, and no phone-number format is checked.
        /// </summary>
        private string _TargetNumber;
        private string _SmsContent;
        private int _SmsType;
        private int _SendType;
        /// <summary>
        /// _Status starts at 0, so a new message reads as waiting to send.
        /// </summary>
        private int _Status;
        /// <summary>
        /// All three DateTime fields start at DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _PlatSendTime;
        private DateTime _SentTime;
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
        /// 会员ID
        /// </summary>
        public string MemberID
        {
            set { _MemberID = value; }
            get { return _MemberID; }
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName
        {
            set { _MemberName = value; }
            get { return _MemberName; }
        }
        /// <summary>
        /// 发向短信手机号码
        /// </summary>
        public string TargetNumber
        {
            set { _TargetNumber = value; }
            get { return _TargetNumber; }
        }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string SmsContent
        {
            set { _SmsContent = value; }
            get { return _SmsContent; }
        }
        /// <summary>
        /// 短信发送类型：0为即时发送,1计划发送
        /// </summary>
        public int SmsType
        {
            set { _SmsType = value; }
            get { return _SmsType; }
        }

        /// <summary>
        /// Only 0 counts as immediate. Any other value, not just 1, shows as scheduled.
        /// </summary>
        public string SmsTypeName
        {
            get { if (_SmsType == 0)
            {
                return "即时短信";
            }
            else
                return "计划短信";
        }
        }

        /// <summary>
        /// 发送类型：0为提醒类型，1为短信群发
        /// </summary>
        public int SendType
        {
            set { _SendType = value; }
            get { return _SendType; }
        }

        /// <summary>
        /// Only 0 counts as the reminder type. Every other value shows as a bulk send.
        /// </summary>
        public string SendTypeName
        {
            get {
                if (_SendType == 0)
                {
                    return "提醒类型";
                }
                else {
                    return "短信群发";
                }
            }
        }

        /// <summary>
        /// 短信状态：0,等待发送，1，正在发送，2，发送完毕，3，发送异常
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        /// <summary>
        /// Codes 0 to 3 each have a label. Anything else returns the unknown-status label.
        /// </summary>
        public string StatusName
        {
            get {
                if (_Status == 0)
                {
                    return "等待发送";
                }
                else if (_Status == 1)
                {
                    return "正在发送";
                }
                else if (_Status == 2)
                {
                    return "发送完成";
                }
                else if (_Status == 3)
                {
                    return "发送失败";
                }
                else
                {
                    return "未知状态";
                }
            }
        }
        /// <summary>
        /// 该短信平台预定发送时间
        /// </summary>
        public DateTime PlatSendTime
        {
            set { _PlatSendTime = value; }
            get { return _PlatSendTime; }
        }

        /// <summary>
        /// The choice depends on SmsType, not on PlatSendTime. Only SmsType 1 formats the stored
        /// time; 0 and any other value show the dash placeholder even when a time is stored.
        /// </summary>
        public string PlatSendTimeName
        {
            get {
                if (_SmsType == 1)
                {
                    // The format gives a four-digit year, two-digit month and day, and 24-hour
                    // hours and minutes, with the characters 年, 月 and 日 copied literally.
                    return _PlatSendTime.ToString("yyyy年MM月dd日 HH:mm");
                }
                else {
                    return "---年--月--日 --:--";
                }
            }
        }

        /// <summary>
        /// 该短信平台实际发送时间
        /// </summary>
        public DateTime SentTime
        {
            set { _SentTime = value; }
            get { return _SentTime; }
        }
        /// <summary>
        /// The choice depends on Status. Only 2 shows the sent time; waiting, sending, failed and
        /// unknown statuses show the placeholder whatever SentTime holds.
        /// </summary>
        public string SentTimeName
        {
            get {
                if (_Status == 2)
                {
                    return _SentTime.ToString("yyyy年MM月dd日 HH:mm");
                }
                else
                {
                    return "---年--月--日 --:--";
                }
            }
        }

        /// <summary>
        /// 短信创建时间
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
        /// ShopName is stored as given beside AccountID.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
        #endregion Model


    }
}
