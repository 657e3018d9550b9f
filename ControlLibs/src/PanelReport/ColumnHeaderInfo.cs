/*
 * Plain data holder for one report column header: its name, size, top-left Location, and the
 * ColumnAction and where strings, all stored exactly as given. It does no checking or computing,
 * and being internal, only this assembly fills and reads it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.PanelReport
{
    /// <summary>
    /// 列信息
    /// </summary>
    internal class ColumnHeaderInfo
    {
        private string _ColumnName;
        private int _height;
        private int _width;
        private string _ColumnAction;
        private string _where;
        /// <summary>
        /// Point is a value type, so Location returns a copy; to change X or Y, assign a new Point
        /// through the property.
        /// </summary>
        private Point _Location;

        public string ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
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
        public string ColumnAction
        {
            get { return _ColumnAction; }
            set { _ColumnAction = value; }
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
}
