/*
 * Reply envelope: an Action string, an untyped payload, a time, a title and detail text, and a
 * success flag. Marked [Serializable], so Obj must also hold serializable objects for
 * BinaryFormatter to write it.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// 中心服务器的应答
    /// </summary>
    [Serializable]
    public class PublicMessageInfo
    {
        private string _Action;
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        /// <summary>
        /// Untyped payload that the receiver must cast.
        /// </summary>
        private object _Obj;
        public object Obj
        {
            get { return _Obj; }
            set { _Obj = value; }
        }
        private DateTime _Time;
        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private string _Title;
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _Detail;
        public string Detail
        {
            get { return _Detail; }
            set { _Detail = value; }
        }
        /// <summary>
        /// Defaults to false, so a reply whose flag is never set reads as a failure.
        /// </summary>
        private bool _IsSuccess;
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }
    }
}
