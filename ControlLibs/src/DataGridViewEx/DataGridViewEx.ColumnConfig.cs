/*
 * Serializable data holders for per-column grid display settings: each entry has a column name,
 * header text and two integer flags, and the entries are gathered into an array under a
 * SerialCode. Public read/write properties and the implicit parameterless constructors are what
 * XmlSerializer needs to round-trip them.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace ControlLibs.DataGridViewEx
{
    #region 自定义列显示信息
    [Serializable]
    public class DataGridCoustomerConfigInfo
    {
        private string _ColumnName;

        public string ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }
        private string _ColumnText;

        public string ColumnText
        {
            get { return _ColumnText; }
            set { _ColumnText = value; }
        }
        private int _SysHidden;

        public int SysHidden
        {
            get { return _SysHidden; }
            set { _SysHidden = value; }
        }
        private int _CoustomerShow;

        public int CoustomerShow
        {
            get { return _CoustomerShow; }
            set { _CoustomerShow = value; }
        }
    }
    [Serializable]
    public class DataGridCoustomerConfigCollectionInfo
    {
        private string _SerialCode;

        public string SerialCode
        {
            get { return _SerialCode; }
            set { _SerialCode = value; }
        }
        /// <summary>
        /// Null until assigned; nothing here creates an empty array.
        /// </summary>
        private DataGridCoustomerConfigInfo[] _Configs;

        public DataGridCoustomerConfigInfo[] Configs
        {
            get { return _Configs; }
            set { _Configs = value; }
        }
    }
    #endregion
}
