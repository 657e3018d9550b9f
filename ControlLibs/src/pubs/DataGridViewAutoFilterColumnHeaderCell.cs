/*
 * Adds a filter drop-down to a grid column header. OnMouseDown checks whether a press hits the
 * combo button that Paint draws, and if so ShowDropDown lists what GetFilterValues gathers from
 * the DataView behind the grid's BindingSource. Picking an entry calls ApplyFilter, which rebuilds
 * the whole filter from the clause each auto-filter header keeps in filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibs.pubs
{
    /// <summary>
    /// Column header with a drop-down button that filters the grid by one value of the column.
    /// The list holds "(全部)" and each distinct value of the column in the bound table; picking a
    /// value sets the filter of the grid's BindingSource, together with the filters picked in the
    /// other auto-filter headers of the same grid. Clicking the header outside the button sorts
    /// as usual.
    /// </summary>
    public class DataGridViewAutoFilterColumnHeaderCell : DataGridViewColumnHeaderCell
    {
        private const string AllText = "(全部)";
        private const string BlankText = "(空白)";
        private const int ButtonWidth = 16;
        /// <summary>
        /// This column's part of the BindingSource filter; empty when nothing is picked.
        /// </summary>
        private string filter = "";

        public DataGridViewAutoFilterColumnHeaderCell()
        {
        }

        /// <summary>
        /// Copies the settings of an existing header so it can be swapped for this one; Style is
        /// copied only when the old cell has one of its own.
        /// </summary>
        public DataGridViewAutoFilterColumnHeaderCell(DataGridViewColumnHeaderCell oldHeaderCell)
        {
            this.ContextMenuStrip = oldHeaderCell.ContextMenuStrip;
            this.ErrorText = oldHeaderCell.ErrorText;
            this.Tag = oldHeaderCell.Tag;
            this.ToolTipText = oldHeaderCell.ToolTipText;
            this.Value = oldHeaderCell.Value;
            this.ValueType = oldHeaderCell.ValueType;
            if (oldHeaderCell.HasStyle)
                this.Style = oldHeaderCell.Style;
        }

        private Rectangle ButtonBounds(Rectangle cellBounds)
        {
            // Places a 16-pixel square 2 pixels in from the right edge, centred vertically; a cell
            // 100 wide and 24 high at the origin gives X 82, Y 4.
            return new Rectangle(cellBounds.Right - ButtonWidth - 2, cellBounds.Top + (cellBounds.Height - ButtonWidth) / 2, ButtonWidth, ButtonWidth);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            Rectangle button = ButtonBounds(cellBounds);
            // The button shows as pressed while this column has a filter.
            ControlPaint.DrawComboButton(graphics, button, filter == "" ? ButtonState.Normal : ButtonState.Checked);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (this.DataGridView != null && this.OwningColumn != null)
            {
                Rectangle cell = this.DataGridView.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
                // The mouse coordinates are relative to the cell, so the button is measured on a
                // rectangle at the origin with the header's displayed size.
                Rectangle button = ButtonBounds(new Rectangle(0, 0, cell.Width, cell.Height));
                if (button.Contains(e.X, e.Y))
                {
                    // Returning here keeps the base class from treating the press as a sort.
                    ShowDropDown(cell);
                    return;
                }
            }
            base.OnMouseDown(e);
        }

        private BindingSource Source
        {
            // Only a BindingSource data source is used; with any other source this is null, the
            // list holds just the all entry, and filtering does nothing.
            get { return this.DataGridView == null ? null : this.DataGridView.DataSource as BindingSource; }
        }

        /// <summary>
        /// The distinct values of the column in the whole bound table, filtered rows included,
        /// sorted, with "(全部)" first.
        /// </summary>
        private List<string> GetFilterValues()
        {
            List<string> values = new List<string>();
            BindingSource bs = Source;
            DataView view = bs == null ? null : bs.List as DataView;
            string column = this.OwningColumn.DataPropertyName;
            if (view != null && view.Table.Columns.Contains(column))
            {
                foreach (DataRow dr in view.Table.Rows)
                {
                    // Null values are listed as the blank entry, which ApplyFilter turns into an
                    // IS NULL test; each text is added once.
                    string v = dr[column] == DBNull.Value ? BlankText : dr[column].ToString();
                    if (!values.Contains(v))
                        values.Add(v);
                }
            }
            // The default comparer orders numbers as text, so "10" comes before "9"; the all entry
            // is inserted after sorting so it stays first.
            values.Sort();
            values.Insert(0, AllText);
            return values;
        }

        /// <summary>
        /// Filters the grid by one value from GetFilterValues; "(全部)" removes this column's
        /// filter.
        /// </summary>
        private void ApplyFilter(string value)
        {
            BindingSource bs = Source;
            if (bs == null || !bs.SupportsFiltering)
                return;
            string column = "[" + this.OwningColumn.DataPropertyName.Replace("]", "\\]") + "]";
            // The column is compared as text so it matches the strings shown in the list whatever
            // its type; quotes are doubled, so O'Brien becomes 'O''Brien'.
            if (value == AllText)
                filter = "";
            else if (value == BlankText)
                filter = column + " IS NULL";
            else
                filter = "Convert(" + column + ", 'System.String') = '" + value.Replace("'", "''") + "'";
            // With A filtered on blanks and B on 5, this gives ([A] IS NULL) AND (Convert([B],
            // 'System.String') = '5'); when no header has a clause, the filter becomes empty and
            // every row shows.
            List<string> parts = new List<string>();
            foreach (DataGridViewColumn c in this.DataGridView.Columns)
            {
                DataGridViewAutoFilterColumnHeaderCell h = c.HeaderCell as DataGridViewAutoFilterColumnHeaderCell;
                if (h != null && h.filter != "")
                    parts.Add("(" + h.filter + ")");
            }
            bs.Filter = string.Join(" AND ", parts.ToArray());
            // Repainting this header switches its button between normal and pressed.
            this.DataGridView.InvalidateCell(this);
        }

        private void ShowDropDown(Rectangle cell)
        {
            ListBox list = new ListBox();
            list.IntegralHeight = true;
            list.Items.AddRange(GetFilterValues().ToArray());
            list.Width = Math.Max(cell.Width, 120);
            // The height fits every item plus 4 pixels, capped at 200: 10 items of 13 pixels give
            // 134, and 20 give 200 with a scroll bar.
            list.Height = Math.Min(list.ItemHeight * list.Items.Count + 4, 200);
            ToolStripControlHost host = new ToolStripControlHost(list);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            ToolStripDropDown drop = new ToolStripDropDown();
            drop.Padding = Padding.Empty;
            drop.Items.Add(host);
            // A click with nothing selected still closes the drop-down and leaves the filter
            // unchanged.
            list.Click += delegate
            {
                if (list.SelectedItem != null)
                    ApplyFilter(list.SelectedItem.ToString());
                drop.Close();
            };
            // Each press builds a new drop-down, so it is disposed when it closes.
            drop.Closed += delegate { drop.Dispose(); };
            drop.Show(this.DataGridView, new Point(cell.Left, cell.Bottom));
        }
    }
}
