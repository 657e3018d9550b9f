using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs.Grid;

namespace ControlLibs.MultiColumnCombo
{
    /// <summary>
    /// Combo box whose drop-down lists the rows of a DataTable in columns. Each row's value in
    /// ViewColumn is the text the box takes when the row is picked; columns with Display false are
    /// left out of the drop-down.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class ColumnComboBox : ComboBox
    {
        private DataTable _Data;
        private int _ViewColumn = 0;
        private CCBColumnCollection _Columns = new CCBColumnCollection();

        public ColumnComboBox()
            : base()
        {
            // OwnerDrawVariable makes the box call OnMeasureItem for each entry and leaves all
            // drawing to OnDrawItem, which lays the row out in columns.
            this.DrawMode = DrawMode.OwnerDrawVariable;
            // Each column added is hooked so that changing its Display resizes and repaints the
            // drop-down; a removed column is unhooked so it no longer does.
            _Columns.ColumnAdded += delegate(object sender, CCBColumnCollectionEventArgs e) { e.Column.DisplayChanged += Column_DisplayChanged; };
            _Columns.ColumnRemoved += delegate(object sender, CCBColumnCollectionEventArgs e) { e.Column.DisplayChanged -= Column_DisplayChanged; };
        }

        /// <summary>
        /// One drop-down entry; its text is the row's value in ViewColumn.
        /// </summary>
        private class RowItem
        {
            public DataRow Row;
            public ColumnComboBox Owner;
            public override string ToString()
            {
                int col = Owner.ViewColumn;
                // An out-of-range ViewColumn gives empty text rather than throwing, so ViewColumn
                // may be set before Data.
                if (col < 0 || col >= Row.Table.Columns.Count)
                    return "";
                return Row[col] == null ? "" : Row[col].ToString();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable Data
        {
            get { return _Data; }
            set
            {
                _Data = value;
                // Columns are rebuilt from the new table, so width or Display settings made on the
                // previous columns are lost.
                _Columns.Clear();
                if (_Data != null)
                {
                    using (Graphics g = this.CreateGraphics())
                    {
                        foreach (DataColumn dc in _Data.Columns)
                        {
                            // A column is as wide as its longest value, at least 30 px.
                            float w = 30;
                            foreach (DataRow dr in _Data.Rows)
                                w = Math.Max(w, g.MeasureString(dr[dc].ToString(), this.Font).Width + 6);
                            _Columns.Add(new CCBColumn(dc.ColumnName, (int)Math.Ceiling(w)));
                        }
                    }
                }
                FillItems();
            }
        }

        /// <summary>
        /// Index of the data column whose value becomes the box's Text.
        /// </summary>
        [DefaultValue(0)]
        public int ViewColumn
        {
            get { return _ViewColumn; }
            set
            {
                _ViewColumn = value;
                FillItems();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CCBColumnCollection Columns
        {
            get { return _Columns; }
        }

        private void FillItems()
        {
            // The text is saved and put back after the rebuild, so reloading rows does not change
            // what the box shows.
            string text = this.Text;
            // Painting is held off while rows are added one at a time.
            this.BeginUpdate();
            this.Items.Clear();
            if (_Data != null)
            {
                foreach (DataRow dr in _Data.Rows)
                    this.Items.Add(new RowItem { Row = dr, Owner = this });
            }
            this.EndUpdate();
            this.Text = text;
            SetDropDownWidth();
        }

        private void Column_DisplayChanged(object sender, CCBColumnEventArgs e)
        {
            SetDropDownWidth();
            this.Invalidate();
        }

        private void SetDropDownWidth()
        {
            // Only displayed columns count: widths 80 and 60 with a 17 px scroll bar give 157, or
            // the box's own width if that is larger.
            int width = 0;
            foreach (CCBColumn c in _Columns)
            {
                if (c.Display)
                    width += c.Width;
            }
            // The list is never narrower than the box itself.
            this.DropDownWidth = Math.Max(this.Width, width + SystemInformation.VerticalScrollBarWidth);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // Every row gets the same height, leaving room for the 2 px top inset used when
            // drawing.
            e.ItemHeight = this.Font.Height + 4;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                RowItem item = this.Items[e.Index] as RowItem;
                using (Brush brush = new SolidBrush(e.ForeColor))
                using (Pen pen = new Pen(SystemColors.ControlLight))
                {
                    if (item == null)
                    {
                        // An entry that is not a RowItem, added through Items directly, is drawn
                        // as plain text.
                        e.Graphics.DrawString(this.Items[e.Index].ToString(), e.Font, brush, e.Bounds.X, e.Bounds.Y + 2);
                    }
                    else
                    {
                        int x = e.Bounds.X;
                        // Columns are matched to data columns by position, and drawing stops at
                        // whichever list is shorter.
                        for (int i = 0; i < _Columns.Count && i < item.Row.Table.Columns.Count; i++)
                        {
                            if (!_Columns[i].Display)
                                continue;
                            Rectangle cell = new Rectangle(x, e.Bounds.Y, _Columns[i].Width, e.Bounds.Height);
                            e.Graphics.DrawString(item.Row[i].ToString(), e.Font, brush, new RectangleF(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 2));
                            // A line at each cell's right edge separates the columns.
                            e.Graphics.DrawLine(pen, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom);
                            x += _Columns[i].Width;
                        }
                    }
                }
            }
            // The focus rectangle is drawn after the content so the text does not cover it.
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
