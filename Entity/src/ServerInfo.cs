/*
 * A two-field record pairing a display name with a URL string. Neither value is validated, so any
 * text, including an empty or malformed URL, is stored as given.
 */
namespace Entity
{
    //服务器端
    public class ServerInfo
    {
        /// <summary>
        /// 服务器端名称\
        /// </summary>
        private string _ServerName;
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        /// <summary>
        /// 服务器端URL
        /// </summary>
        private string _ServerURL;
        public string ServerURL
        {
            get { return _ServerURL; }
            set { _ServerURL = value; }
        }
    }
}
