/*
 * A serializable record holding an agent's 64-bit ID, name and login logo bytes; the
 * [Serializable] attribute lets formatters that require it copy the whole object.
 */
using System;

namespace Entity
{
    [Serializable]
    public class AgentInfo
    {
        private Int64 _AgentID;
        public Int64 AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private string _AgentName;
        public string AgentName
        {
            get { return _AgentName; }
            set { _AgentName = value; }
        }
        /// <summary>
        /// The getter hands out the stored array itself, so changing its bytes changes this
        /// object's logo.
        /// </summary>
        private byte[] _LoginLogo;
        public byte[] LoginLogo
        {
            get { return _LoginLogo; }
            set { _LoginLogo = value; }
        }

    }


}
