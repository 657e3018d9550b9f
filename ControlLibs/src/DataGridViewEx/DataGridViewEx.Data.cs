using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FuncUtility;

namespace ControlLibs.DataGridViewEx
{
    /// <summary>
    /// Filling, key lookup and Excel export called on the grid itself; they work the way the
    /// static versions in DataProcess.BaseProcess do.
    /// </summary>
    public partial class DataGridViewEx
    {
        /// <summary>
        /// 根据数据集设置表格
        /// </summary>
        /// <param name="ValueColumn">主键名，该列隐藏</param>
        /// <param name="ColumnList">表头及属性，每项为 "属性:表头:宽度" 或 "属性:表头:宽度:标志"（标志 1 为可写）</param>
        /// <param name="ds">数据集，绑定其第一个表</param>
        public void FillDataGridView(string ValueColumn, string[] ColumnList, DataSet ds)
        {
            // With a null filter list, no column gets a filter dropdown.
            FillDataGridView(ValueColumn, ColumnList, ds, null);
        }

        /// <summary>
        /// 根据数据集设置表格，AutoFilterColumns（逗号分隔的列名）中的列头可下拉筛选
        /// </summary>
        public void FillDataGridView(string ValueColumn, string[] ColumnList, DataSet ds, string AutoFilterColumns)
        {
            // The binding goes first: clearing columns under bound rows raises SelectionChanged
            // on rows that have lost their cells.
            this.DataSource = null;
            this.Columns.Clear();
            this.AutoGenerateColumns = false;
            // IsFixed and ColumnList let the column editor icon and GetCustomerColumnConfig work
            // for this grid.
            this.IsFixed = true;
            this.MainKey = ValueColumn;
            this.ColumnList = ColumnList;
            // Columns the operator hid through the column editor are left out.
            DataGridCoustomerConfigCollectionInfo configs = this.ColumnList != null ? this.GetCustomerColumnConfig() : null;
            for (int i = 0; i < ColumnList.Length; i++)
            {
                string[] parts = ColumnList[i].Split(':');
                // An entry with only three parts gets flag 0, so its column is read-only.
                int flags = parts.Length > 3 ? Utils.GetInt(parts[3]) : 0;
                // A column is left out only when its config entry has both SysHidden 0 and
                // CoustomerShow 0.
                if (configs != null && configs.Configs != null && Array.Exists(configs.Configs, delegate(DataGridCoustomerConfigInfo conf) { return conf.SysHidden == 0 && conf.CoustomerShow == 0 && conf.ColumnName == parts[0]; }))
                    continue;
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = parts[0];
                column.HeaderText = parts[1];
                column.Name = parts[0];
                column.Width = Utils.GetInt(parts[2]);
                // Only flag 1 makes a column writable.
                column.ReadOnly = flags != 1;
                // DisplayIndex is the entry's place in ColumnList, so skipped entries still count
                // toward it.
                column.DisplayIndex = i;
                // The key column is hidden so it cannot be changed.
                if (parts[0] == ValueColumn)
                    column.Visible = false;
                this.Columns.Add(column);
            }
            if (ds != null && ds.Tables[0] != null)
            {
                // Only the first table is bound, and any other tables in the set are ignored.
                this.DataSource = new BindingSource(ds.Tables[0], null);
                if (AutoFilterColumns != null && AutoFilterColumns != "")
                {
                    AutoFilterColumns = "," + AutoFilterColumns + ",";
                    foreach (DataGridViewColumn column in this.Columns)
                    {
                        if (AutoFilterColumns.IndexOf(column.Name) >= 0)
                            column.HeaderCell = new ControlLibs.pubs.DataGridViewAutoFilterColumnHeaderCell(column.HeaderCell);
                    }
                }
            }
        }

        /// <summary>
        /// 查询选中行的主键值（隐藏列的值），没有选中行时返回空串
        /// </summary>
        public object FindKeyValueFormGridSingle()
        {
            // With no selected row the result is "", not null.
            if (this.SelectedRows.Count <= 0)
                return "";
            object returnValue = new object();
            DataGridViewRow row = this.SelectedRows[0];
            // The last hidden cell in the row wins. When ValueColumn is the only hidden column,
            // that cell holds the key.
            for (int i = 0; i < row.Cells.Count; i++)
            {
                if (!row.Cells[i].Visible)
                    returnValue = row.Cells[i].Value;
            }
            return returnValue;
        }

        /// <summary>
        /// 把表格中可见的文本列导出为 Excel（XML 表格）文件；没有可导内容时提示并返回 false
        /// </summary>
        public bool CreateExcelFileFromDataGrideView(string ExcelTitle, string FilePath)
        {
            string exceltxt = CreateExcelString(ExcelTitle);
            if (exceltxt == "")
            {
                MessageBox.Show("没有任何可导内容");
                return false;
            }
            // An existing file at FilePath is overwritten. GetBytes adds no byte-order mark, and
            // the XML declaration names no encoding, which XML reads as UTF-8.
            File.WriteAllBytes(FilePath, Encoding.UTF8.GetBytes(exceltxt));
            return true;
        }

        private bool IsExportColumn(DataGridViewColumn column)
        {
            // The exact type is compared, so columns derived from DataGridViewTextBoxColumn and
            // all other column kinds are left out.
            return column.Visible && column.GetType() == typeof(DataGridViewTextBoxColumn);
        }

        private string CreateExcelString(string ExcelTitle)
        {
            int columncount = 0;
            foreach (DataGridViewColumn column in this.Columns)
            {
                if (IsExportColumn(column))
                    columncount++;
            }
            // The empty string tells CreateExcelFileFromDataGrideView that there is nothing to
            // export.
            if (columncount <= 0)
                return "";
            string style = "<Borders><Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/></Borders><Font ss:FontName=\"宋体\" x:CharSet=\"134\" ss:Size=\"12\" ss:Color=\"#000000\"/><Interior ss:Color=\"#FFFFFF\" ss:Pattern=\"Solid\"/></Style>";
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?>");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:html=\"http://www.w3.org/TR/REC-html40\">");
            sb.Append("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\"><Author>ReportWriter</Author><LastAuthor>ReportWriter</LastAuthor><Created>" + today + "T00:00:00Z</Created><LastSaved>" + today + "T00:00:00Z</LastSaved><Version>11.6568</Version></DocumentProperties>");
            sb.Append("<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\"><WindowHeight>7770</WindowHeight><WindowWidth>15480</WindowWidth><WindowTopX>480</WindowTopX><WindowTopY>105</WindowTopY><TabRatio>694</TabRatio><ProtectStructure>False</ProtectStructure><ProtectWindows>False</ProtectWindows></ExcelWorkbook>");
            sb.Append("<Styles>");
            sb.Append("<Style ss:ID=\"defaultstyle\"><Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/>" + style);
            sb.Append("<Style ss:ID=\"leftstyle\"><Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\"/>" + style);
            sb.Append("</Styles>");
            sb.Append("<Worksheet ss:Name=\"" + ExcelTitle + "\">");
            // Title row and header row come before the data rows.
            sb.Append("<Table ss:ExpandedColumnCount=\"" + columncount + "\" ss:ExpandedRowCount=\"" + (this.Rows.Count + 2) + "\" x:FullColumns=\"1\" x:FullRows=\"1\" ss:DefaultColumnWidth=\"54\" ss:DefaultRowHeight=\"13.5\">");
            sb.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"37.5\">");
            // The title cell spans every exported column, so with 5 columns MergeAcross is 4.
            sb.Append("<Cell ss:MergeAcross=\"" + (columncount - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + Utils.FormatExcelCellValue(ExcelTitle) + "</Data></Cell>");
            sb.Append("</Row>");
            sb.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\">");
            foreach (DataGridViewColumn column in this.Columns)
            {
                if (IsExportColumn(column))
                    sb.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + Utils.FormatExcelCellValue(column.HeaderText) + "</Data></Cell>");
            }
            sb.Append("</Row>");
            for (int i = 0; i < this.Rows.Count; i++)
            {
                sb.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\">");
                // Cells go out in Columns order, not DisplayIndex order. They use the same filter
                // as the header row, so each value stays under its header.
                for (int j = 0; j < this.Columns.Count; j++)
                {
                    if (IsExportColumn(this.Columns[j]))
                    {
                        object v = this.Rows[i].Cells[j].Value;
                        // A null cell becomes an empty string, and every value is written with
                        // type String, numbers included.
                        sb.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + Utils.FormatExcelCellValue(v == null ? "" : v.ToString()) + "</Data></Cell>");
                    }
                }
                sb.Append("</Row>");
            }
            sb.Append("</Table>");
            sb.Append("</Worksheet>");
            sb.Append("</Workbook>");
            return sb.ToString();
        }
    }
}
