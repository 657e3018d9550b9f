using System.Drawing;
using System.Windows.Forms;

namespace ControlLibs.PanelReport
{
    /// <summary>
    /// One data cell of the report: a read-only box holding the value that PanelReporter works
    /// out from the column's and the row's action and filter.
    /// </summary>
    internal class GridTextBox : TextBox
    {
        private string _ColumnAction = "";
        private string _ColumnWhere = "";
        private string _RowAction = "";
        private string _RowOn = "";
        private string _RowWhere = "";
        public GridTextBox()
        {
            BackColor = Color.White;
            ReadOnly = true;
            // Multiline lets the box take the row height instead of the font height.
            Multiline = true;
            TextAlign = HorizontalAlignment.Right;
            BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// 列动作: "none" or "avg"
        /// </summary>
        public string ColumnAction
        {
            get { return _ColumnAction; }
            set { _ColumnAction = value; }
        }
        /// <summary>
        /// 列检索条件
        /// </summary>
        public string ColumnWhere
        {
            get { return _ColumnWhere; }
            set { _ColumnWhere = value; }
        }
        /// <summary>
        /// 行动作: "sum"
        /// </summary>
        public string RowAction
        {
            get { return _RowAction; }
            set { _RowAction = value; }
        }
        /// <summary>
        /// 行数据源列名列表
        /// </summary>
        public string RowOn
        {
            get { return _RowOn; }
            set { _RowOn = value; }
        }
        /// <summary>
        /// 行检索条件
        /// </summary>
        public string RowWhere
        {
            get { return _RowWhere; }
            set { _RowWhere = value; }
        }
    }

    /// <summary>
    /// Label used as a report column header, styled like RowHeader.
    /// </summary>
    internal class ColumnHeader : Label
    {
        private string _Action = "";
        private string _Where = "";
        public ColumnHeader()
        {
            BackColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
            AutoSize = false;
            BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// 动作
        /// </summary>
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        /// <summary>
        /// 检索条件
        /// </summary>
        public string Where
        {
            get { return _Where; }
            set { _Where = value; }
        }
    }

    /// <summary>
    /// Title of one header node, kept for the Excel export.
    /// </summary>
    internal class NodeTitleInfo
    {
        private string _Text;
        private string _Height;
        private int _Depth;
        private string _Parent;
        private string _Name;
        private int _FinalChildSum;
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// Height in points, as text ("18.00").
        /// </summary>
        public string Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        public int Depth
        {
            get { return _Depth; }
            set { _Depth = value; }
        }
        public string Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Number of leaf headers under the node.
        /// </summary>
        public int FinalChildSum
        {
            get { return _FinalChildSum; }
            set { _FinalChildSum = value; }
        }
    }
}
