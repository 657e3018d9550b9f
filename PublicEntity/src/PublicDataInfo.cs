/*
 * Request envelope: the sender's SoftAccountInfo, an Action string, a payload, a query string and
 * a time. [Serializable] lets BinaryFormatter write it, and then every object it holds must be
 * serializable too.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// 发往中心服务器的请求
    /// </summary>
    [Serializable]
    public class PublicDataInfo
    {
        private SoftAccountInfo _AccountObj;
        public SoftAccountInfo AccountObj
        {
            get { return _AccountObj; }
            set { _AccountObj = value; }
        }
        private string _Action;
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        /// <summary>
        /// Typed as object, so the receiver has to cast it; the cast only succeeds if the payload's
        /// type is what the receiver expects.
        /// </summary>
        private object _Obj;
        public object Obj
        {
            get { return _Obj; }
            set { _Obj = value; }
        }
        private string _Query;
        public string Query
        {
            get { return _Query; }
            set { _Query = value; }
        }
        /// <summary>
        /// A DateTime that is never set stays at DateTime.MinValue.
        /// </summary>
        private DateTime _Time;
        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
    }
}
