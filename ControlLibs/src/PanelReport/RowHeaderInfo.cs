/*
 * Holds layout and query text for report row headers. RowHeaderInfo is a plain record of a name,
 * size, Location, and the action, on and where strings. RowHeader is a bordered, centred label
 * that exposes Action, On and Where as designer-visible properties. Neither class does anything
 * with these strings itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.PanelReport
{
    /// <summary>
    /// 行头信息
    /// </summary>
    internal class RowHeaderInfo
    {
        private string _RowName;
        private int _height;
        private int _width;
        private string _RowAction;
        private string _on;
        private string _where;
        private Point _Location;

        public string RowName
        {
            get { return _RowName; }
            set { _RowName = value; }
        }
        public int height
        {
            get { return _height; }
            set { _height = value; }
        }
        public int width
        {
            get { return _width; }
            set { _width = value; }
        }
        public string RowAction
        {
            get { return _RowAction; }
            set { _RowAction = value; }
        }
        public string on
        {
            get { return _on; }
            set { _on = value; }
        }
        public string where
        {
            get { return _where; }
            set { _where = value; }
        }
        public Point Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
    }
    #region 行头RowHeader
    internal class RowHeader : Label
    {
        /// <summary>
        /// Defaults to "sum", matching its DefaultValue attribute, so the designer does not
        /// serialize an unchanged value.
        /// </summary>
        private string _Action = "sum";
        private string _On = "";
        private string _Where = "";
        public RowHeader()
        {
            Initialize();
        }
        /// <summary>
        /// AutoSize is off so the label keeps whatever Size its owner sets instead of fitting its
        /// text. The single border and white fill make each header cell stand out on its own.
        /// </summary>
        protected void Initialize()
        {
            BackColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
            AutoSize = false;
            BorderStyle = BorderStyle.FixedSingle;
        }
        [DefaultValue("sum")]
        [Description("动作")]
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        [DefaultValue("")]
        [Description("数据源列名列表")]
        public string On
        {
            get { return _On; }
            set { _On = value; }
        }
        [DefaultValue("")]
        [Description("附加检索条件")]
        public string Where
        {
            get { return _Where; }
            set { _Where = value; }
        }
    }
    #endregion
}
