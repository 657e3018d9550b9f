/*
 * Builds a cross-tab report out of child controls from an XML layout, and can export the same
 * layout as a spreadsheet. When the window handle is created, DramGrid loads the layout from
 * FormatFile or FormatContent. It then draws the title, subtitle and corner, the row header tree
 * down the left and the column header tree across the top, moving the StartX/StartY cursor as it
 * goes. While drawing, it records the leaf headers in FinalColumnList/FinalRowList, every header
 * node in the title lists, and the deepest nesting in ColumnDepth/RowDepth. DrawDataGrid must then
 * be called to place one value cell per leaf column and leaf row pair, each filled by GetCellData
 * from Data. ExportExcel reads all of that state, so it only works after both steps have run.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Text;
using System.Drawing.Design;
using System.IO;
namespace ControlLibs.PanelReport
{
    [ToolboxBitmap(typeof(Button))]
    public class PanelReporter : Panel
    {
        /// <summary>
        /// Backing field for Data. When it is null or has no rows, every cell gets an empty string,
        /// not "0.00".
        /// </summary>
        private DataTable _Data;

        /// <summary>
        /// Design-time editor for FormatFile. It opens a FileSelecter dialog and returns its Value
        /// when the user confirms.
        /// </summary>
        private class FileObjectEditor : UITypeEditor
        {
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                // Modal style makes the property grid show an ellipsis button, which calls
                // EditValue.
                return System.Drawing.Design.UITypeEditorEditStyle.Modal;
            }

            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                // The editor service exists only when a Windows Forms designer hosts the property
                // grid. Without it the method falls through and keeps the old value.
                IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                if (edSvc != null)
                {
                    using (FileSelecter dlg = new FileSelecter())
                    {
                        if (edSvc.ShowDialog(dlg) == System.Windows.Forms.DialogResult.OK)
                        {
                            return dlg.Value;
                        }
                    }
                }
                // Reached on Cancel or when there is no editor service, so the property keeps its
                // previous value.
                return value;
            }
        }

        /// <summary>
        /// Value cells indexed as [leaf column, leaf row], in the same order as FinalColumnList and
        /// FinalRowList. Stays null until DrawDataGrid runs, and GetExcelCellValue reads it during
        /// export.
        /// </summary>
        private GridTextBox[,] DataGridCollection;
        /// <summary>
        /// Layout nodes kept from the last load. ExportExcel reads their text and height attributes
        /// again, so they must be set before export.
        /// </summary>
        private System.Xml.XmlNode CornerNode;
        private System.Xml.XmlNode NameNode;
        private System.Xml.XmlNode SubNameNode;
        /// <summary>
        /// Total pixel height of the title and subtitle. DramGrid adds it to the original StartY so
        /// the column headers start level with the top of the corner.
        /// </summary>
        private int NameHeight;
        /// <summary>
        /// Public backing field of FormatFile. Writing it directly has the same effect as setting
        /// the property.
        /// </summary>
        public string _FormatFile = "";
        private string _FormatContent = "";
        /// <summary>
        /// Exposed through ColumnHeight and RowWidth only. The layout code shown here takes every
        /// size from the XML attributes instead.
        /// </summary>
        private int _ColumnHeight = 30;
        private int _RowWidth = 60;
        /// <summary>
        /// Deepest nesting level of the column and row header trees. Both start at 1 and only ever
        /// grow, through UpdateColumnDepth/UpdateRowDepth. Export uses them for column counts and
        /// merge spans.
        /// </summary>
        private int ColumnDepth = 1;
        private int RowDepth = 1;
        /// <summary>
        /// Drawing cursor shared by DrawName, DrawSubName and DrawCorner, which each move StartY
        /// down. DramGrid then moves StartX to the right edge of the corner.
        /// </summary>
        private int StartX = 10;
        private int StartY = 10;
        /// <summary>
        /// Leaf header records in left-to-right and top-to-bottom order. Position i here is index i
        /// of DataGridCollection and of the export's data loops.
        /// </summary>
        private System.Collections.ArrayList FinalColumnList = new System.Collections.ArrayList();
        private System.Collections.ArrayList FinalRowList = new System.Collections.ArrayList();
        /// <summary>
        /// NodeTitleInfo for every header node, parents before their children, consumed only by
        /// ExportExcel.
        /// </summary>
        private System.Collections.ArrayList ColumnNodeTitleList = new System.Collections.ArrayList();
        private System.Collections.ArrayList RowNodeTitleList = new System.Collections.ArrayList();
        public PanelReporter()
        {
            Initialize();
        }
        /// <summary>
        /// 初始化构建控件
        /// </summary>
        protected void Initialize()
        {
            this.BackColor = System.Drawing.Color.White;
            // Child controls can extend past the panel's bounds, and AutoScroll lets the user
            // scroll to them.
            this.AutoScroll = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The layout is built once, when the handle is created. FormatFile or FormatContent
            // must therefore be set before the control is shown; changing them afterwards does not
            // redraw anything in this code.
            DramGrid();
        }

        /// <summary>
        /// FormatFile wins over FormatContent, and when both are empty nothing is drawn. Errors
        /// from XmlDocument.Load/LoadXml (bad path, malformed XML) are not caught and reach the
        /// caller.
        /// </summary>
        private void DramGrid()
        {
            if (FormatFile == "" || FormatFile == null)
            {
                if (FormatContent == "" || FormatContent == null)
                {
                    return;
                }
            }
            System.Xml.XmlDocument doc = new XmlDocument();
            if (FormatFile != null && FormatFile != "")
            {
                doc.Load(FormatFile);
            }
            else if (FormatContent != null && FormatContent != "")
            {
                doc.LoadXml(FormatContent);
            }
            else
            {
                return;
            }
            // The paths are relative to the document, so the root element must be named "repert".
            // Only its direct ColumnHeader and RowHeader children become top-level headers.
            XmlNodeList columnHeardList = doc.SelectNodes("repert/ColumnHeader");
            XmlNodeList rowHeardList = doc.SelectNodes("repert/RowHeader");
            this.CornerNode = doc.SelectSingleNode("repert/TableCorner");
            this.NameNode = doc.SelectSingleNode("repert/Name");
            this.SubNameNode = doc.SelectSingleNode("repert/SubName");

            // Needs at least one top-level header of each kind. Otherwise it returns after storing
            // the three nodes, and nothing is drawn.
            if (columnHeardList.Count <= 0 || rowHeardList.Count <= 0)
            {
                return;
            }
            else
            {
                // Example with StartX=10, StartY=10, a Name 30 high and a SubName 20 high: StartY
                // ends at 60 and NameHeight at 50. A 100x40 corner then goes at (10,60), giving
                // StartY=100 and NewStartX=110. Row headers start at (10,100), and column headers
                // at (110, 10+50=60), level with the corner.
                int NewStartX = 0;
                int OldStartY = StartY;
                DrawName(NameNode);
                DrawSubName(SubNameNode);
                DrawCorner(this.CornerNode, ref NewStartX);
                DrawRowHeader(rowHeardList, StartX, StartY);
                // The field itself is moved here, so StartX stays at the corner's right edge after
                // this call.
                StartX = NewStartX;
                DrawColunmHeader(columnHeardList, StartX, OldStartY + NameHeight);
            }
        }

        /// <summary>
        /// 绘制名称,依赖于StartX和StartY的初始位置,故只能在起始位置绘制
        /// </summary>
        private void DrawName(XmlNode xn)
        {

            // A RowHeader control serves as the title label. The Name node must exist and carry
            // text, width, height and align attributes; a missing one throws
            // NullReferenceException. Any align value other than "center" (after trimming) aligns
            // the text left, while "center" keeps the control's default alignment.
            RowHeader gtb = new RowHeader();
            gtb.Text = xn.Attributes["text"].Value;
            gtb.Name = xn.Attributes["text"].Value;
            gtb.Width = Convert.ToInt32(xn.Attributes["width"].Value);
            gtb.Height = Convert.ToInt32(xn.Attributes["height"].Value);
            gtb.Location = new System.Drawing.Point(StartX, StartY);
            if (xn.Attributes["align"].Value.Trim() != "center")
            {
                gtb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            }
            if (!this.Controls.Contains(gtb))
            {
                StartY = StartY + gtb.Height;
                NameHeight = NameHeight + gtb.Height; //增加值,为列表头多行补偿高度.
                this.Controls.Add(gtb);
            }
        }
        /// <summary>
        /// 绘制辅助名称,依赖于StartX和StartY的初始位置,故只能在起始位置绘制,允许为空
        /// </summary>
        private void DrawSubName(XmlNode xn)
        {
            // A blank or whitespace-only text attribute skips the subtitle, adding no height and
            // no control. The SubName node and its text attribute must still exist. A non-blank
            // subtitle also needs width, height and align.
            if (xn.Attributes["text"].Value.Trim() != "")
            {
                RowHeader gtb = new RowHeader();
                gtb.Text = xn.Attributes["text"].Value;
                gtb.Name = xn.Attributes["text"].Value;
                gtb.Width = Convert.ToInt32(xn.Attributes["width"].Value);
                gtb.Height = Convert.ToInt32(xn.Attributes["height"].Value);
                gtb.Location = new System.Drawing.Point(StartX, StartY);
                if (xn.Attributes["align"].Value.Trim() != "center")
                {
                    gtb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                }
                if (!this.Controls.Contains(gtb))
                {
                    StartY = StartY + gtb.Height;
                    NameHeight = NameHeight + gtb.Height; //增加值,为列表头多行补偿高度.
                    this.Controls.Add(gtb);
                }
            }
        }



        /// <summary>
        /// 取得数据，绑定表格
        /// </summary>
        public void DrawDataGrid()
        {
            // Must run after the layout is drawn and after Data is set, because cell texts are
            // computed once here. Cells start at the left edge of the first leaf column, just
            // below its bottom. For example, a leaf at (110,90) with height 30 puts the first cell
            // row at y=120.
            ColumnHeaderInfo[] c = (ColumnHeaderInfo[])FinalColumnList.ToArray(typeof(ColumnHeaderInfo));
            RowHeaderInfo[] r = (RowHeaderInfo[])FinalRowList.ToArray(typeof(RowHeaderInfo));
            // With no leaf columns there is nothing to place. With no leaf rows the array has zero
            // rows and the loops add nothing.
            if (c.Length <= 0 || c.Length <= 0)
            {
                return;
            }
            else
            {
                // First dimension is the column, second the row. The outer loop walks rows and the
                // inner loop walks columns, so each row is laid out left to right.
                DataGridCollection = new GridTextBox[c.Length, r.Length];
                int NewStartX = 0;
                int StartXX = 0;
                int newStartY = 0;
                Point p = c[0].Location;
                NewStartX = p.X;
                StartXX = NewStartX;
                newStartY = p.Y + c[0].height;
                for (int j = 0; j <= DataGridCollection.GetUpperBound(1); j++)
                {
                    // Each new row starts again at the first column's X. Y advances by that row's
                    // leaf height after the inner loop.
                    NewStartX = StartXX;
                    for (int i = 0; i <= DataGridCollection.GetUpperBound(0); i++)
                    {
                        DataGridCollection[i, j] = new GridTextBox();
                        DataGridCollection[i, j].ColumnAction = c[i].ColumnAction;
                        DataGridCollection[i, j].ColumnWhere = c[i].where;
                        DataGridCollection[i, j].RowAction = r[j].RowAction;
                        DataGridCollection[i, j].RowOn = r[j].on;
                        DataGridCollection[i, j].RowWhere = r[j].where;
                        // A cell takes its width from its column header and its height from its
                        // row header, so the cells line up with both header trees.
                        DataGridCollection[i, j].Width = c[i].width;
                        DataGridCollection[i, j].Height = r[j].height;
                        DataGridCollection[i, j].Location = new Point(NewStartX, newStartY);
                        DataGridCollection[i, j].Text = GetCellData(DataGridCollection[i, j], Data);
                        NewStartX = NewStartX + DataGridCollection[i, j].Width;
                        this.Controls.Add(DataGridCollection[i, j]);
                    }
                    newStartY = newStartY + r[j].height;
                }
            }
        }

        /// <summary>
        /// Builds a DataTable.Select filter from the cell's column and row where clauses. It then
        /// adds up the values of the row's "on" columns across all matching rows. The result is
        /// formatted with two decimals. An empty ColumnWhere gives "" no matter what the row
        /// specifies.
        /// </summary>
        private string GetCellData(GridTextBox gtb, DataTable dt)
        {
            string strReturnValue = "";
            if (dt == null || dt.Rows.Count <= 0)
            {
                return strReturnValue;
            }
            if (gtb.ColumnWhere == null || gtb.ColumnWhere == "")
            {
                return strReturnValue;
            }
            // Gives "(ColumnWhere)" alone, or "(ColumnWhere) and (RowWhere)" when the row has a
            // clause. For example, where="a=1" and "b=2" give "(a=1) and (b=2)".
            string strWhere = "(" + gtb.ColumnWhere + ")";
            if (gtb.RowWhere != null && gtb.RowWhere != "")
            {
                strWhere = strWhere + " and (" + gtb.RowWhere + ")";
            }
            // RowOn is a comma-separated list of column names. Wrapping it in commas makes IndexOf
            // match whole names only. For example, "qty,amount" becomes ",qty,amount,": "qty"
            // matches but "q" does not. A name written with a space after its comma never matches.
            string onColumns = "," + gtb.RowOn + ",";
            // A filter that is not a valid DataTable expression throws here, and the exception is
            // not caught.
            System.Data.DataRow[] dr = dt.Select(strWhere);
            // Each " or " in the combined filter adds one more group to average over. For example,
            // "(a=1 or a=2) and (b=3)" contains one " or ", so orGroupCount is 2, and rows holding 10
            // and 20 give 15.00.
            int orGroupCount = FindStringCount(strWhere, " or ") + 1; //在ColumnWhere和RowWhere之间有and 在每项Where之间有or,所以根据Where组合情况就知道平均集合数了
            decimal cellValue = 0;
            for (int i = 0; i < dr.Length; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (onColumns.IndexOf("," + dt.Columns[j].ColumnName + ",") > -1)
                    {
                        // Only two combinations add anything: column "none" with row "sum" adds
                        // raw values, and column "avg" adds divided values. Any other action
                        // leaves the cell at "0.00".
                        if (gtb.ColumnAction == "none")
                        {
                            if (gtb.RowAction == "sum")
                            {
                                // Values that Convert.ToDecimal rejects, such as DBNull or
                                // non-numeric text, are skipped silently and do not stop the sum.
                                try
                                {
                                    cellValue = cellValue + Convert.ToDecimal(dr[i][j]);
                                }
                                catch
                                {

                                }
                            }
                        }
                        else if (gtb.ColumnAction == "avg")
                        {
                            try
                            {
                                // The "avg" column action divides every value by orGroupCount before
                                // adding it, whatever the row action is.
                                cellValue = cellValue + Convert.ToDecimal(dr[i][j]) / orGroupCount;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            // For example, a sum of 15 becomes "15.00".
            return cellValue.ToString("0.00");
        }

        /// <summary>
        /// 在字符串中查找字符串,返回查找到多少次
        /// </summary>
        private int FindStringCount(string OrignString, string FindString)
        {
            // Counts non-overlapping occurrences. For example, "a or b or c" with " or " gives 2,
            // and "aaaa" with "aa" gives 2. A null or empty argument on either side gives 0.
            if (OrignString == null || OrignString == "" || FindString == null || FindString == "")
            {
                return 0;
            }
            int nFindPos = 0;
            int nPos = 0;
            int nRealCount = 0;
            // nPos starts at 0 only so the loop runs the first time. The loop stops when IndexOf
            // finds nothing or when the search position passes the end.
            while (nPos > -1 && nFindPos < OrignString.Length)
            {
                nPos = OrignString.IndexOf(FindString, nFindPos);
                if (nPos > -1)
                {
                    nRealCount++;
                    nFindPos = nPos + FindString.Length;
                }
            }
            return nRealCount;
        }

        /// <summary>
        /// 绘制数据表头，只绘制水平方向的头
        /// </summary>
        private void DrawColunmHeader(System.Xml.XmlNodeList xnl, int StartX, int StartY)
        {
            // Lays out the top-level column headers left to right from StartX, all at StartY. Each
            // node must carry text, width, height, action and where attributes. A parent's
            // children go directly below it, and the parent's width is replaced by their total.
            // Only leaves enter FinalColumnList.
            ColumnHeader gtb = null;
            foreach (XmlNode xn in xnl)
            {
                gtb = new ColumnHeader();
                gtb.Text = xn.Attributes["text"].Value;
                gtb.Name = xn.Attributes["text"].Value;
                gtb.Width = Convert.ToInt32(xn.Attributes["width"].Value);
                gtb.Height = Convert.ToInt32(xn.Attributes["height"].Value);
                gtb.Action = xn.Attributes["action"].Value;
                gtb.Where = xn.Attributes["where"].Value;
                gtb.Location = new System.Drawing.Point(StartX, StartY);


                // The title record is added before the children are drawn, which keeps
                // ColumnNodeTitleList parent-first. An empty parent marks a top-level header.
                UpdateColumnNoteTitleInfo(xn, "", gtb.Name);
                // Passed by ref, but the child method never changes it. Every descendant at any
                // depth is therefore named and parented with this top-level name. For example,
                // "Q1" under "Sales" becomes "SalesposQ1", and a leaf under Q1 gets the same
                // "Salespos" prefix.
                string FullPath = gtb.Name;
                if (!this.Controls.Contains(gtb))
                {
                    this.Controls.Add(gtb);
                    if (xn.ChildNodes.Count > 0)
                    {
                        int ChildWidthSum = 0;
                        // Children start at the parent's X, one parent-height lower.
                        DrawColunmHeaderChild(xn.ChildNodes, StartX, StartY + gtb.Height, ref ChildWidthSum, ref FullPath);
                        // For example, a parent with width 100 and children of widths 60 and 80
                        // becomes 140 wide. The next top-level header then starts 140 to the
                        // right.
                        gtb.Width = ChildWidthSum;
                    }
                    else
                    {
                        ColumnHeaderInfo chi = new ColumnHeaderInfo();
                        chi.ColumnName = gtb.Name;
                        chi.height = gtb.Height;
                        chi.width = gtb.Width;
                        chi.ColumnAction = gtb.Action;
                        chi.where = gtb.Where;
                        chi.Location = gtb.Location;
                        FinalColumnList.Add(chi);
                    }
                    // Only the local copy of StartX moves; the field is left unchanged.
                    StartX = StartX + gtb.Width;
                }
            }
        }

        /// <summary>
		/// 绘制数据表头，只绘制水平方向的头
		/// </summary>
        private void DrawColunmHeaderChild(System.Xml.XmlNodeList xnl, int StartX, int StartY, ref int ChildWidthSum, ref string FullPath)
        {
            // Draws sibling headers left to right and returns their combined width in
            // ChildWidthSum. Every child node is read as a header whatever its element name, so
            // each must carry the header attributes.
            ColumnHeader gtb = null;
            foreach (XmlNode xn in xnl)
            {
                gtb = new ColumnHeader();
                gtb.Text = xn.Attributes["text"].Value;
                gtb.Name = FullPath + "pos" + xn.Attributes["text"].Value;
                gtb.Width = Convert.ToInt32(xn.Attributes["width"].Value);
                gtb.Height = Convert.ToInt32(xn.Attributes["height"].Value);
                gtb.Action = xn.Attributes["action"].Value;
                gtb.Where = xn.Attributes["where"].Value;
                gtb.Location = new System.Drawing.Point(StartX, StartY);
                // Only nested headers update ColumnDepth; top-level headers are covered by its
                // starting value of 1.
                UpdateColumnDepth(xn);
                UpdateColumnNoteTitleInfo(xn, FullPath, gtb.Name);
                if (!this.Controls.Contains(gtb))
                {
                    // The child's own width is counted first. If it has children, the difference
                    // is corrected below. For example, a child 50 wide whose children total 70
                    // adds 50, then 70-50, so it contributes 70 and is widened to 70.
                    ChildWidthSum += gtb.Width;
                    this.Controls.Add(gtb);
                    if (xn.ChildNodes.Count > 0)
                    {
                        int ns = 0;
                        DrawColunmHeaderChild(xn.ChildNodes, StartX, StartY + gtb.Height, ref ns, ref FullPath);
                        ChildWidthSum += ns - gtb.Width;
                        gtb.Width = ns;
                    }
                    else
                    {
                        ColumnHeaderInfo chi = new ColumnHeaderInfo();
                        chi.ColumnName = gtb.Name;
                        chi.height = gtb.Height;
                        chi.width = gtb.Width;
                        chi.ColumnAction = gtb.Action;
                        chi.where = gtb.Where;
                        chi.Location = gtb.Location;
                        FinalColumnList.Add(chi);
                    }
                    StartX = StartX + gtb.Width;
                }

            }
        }

        /// <summary>
        /// Stores the export data for one column header. The text is XML-escaped once here, so
        /// export does not escape it again. The pixel height is converted to points at 0.75 per
        /// pixel; for example, 30 becomes "22.50".
        /// </summary>
        private void UpdateColumnNoteTitleInfo(System.Xml.XmlNode xn, string parent, string name)
        {
            NodeTitleInfo nt = new NodeTitleInfo();
            int sum = 0;
            nt.Text = System.Security.SecurityElement.Escape(xn.Attributes["text"].Value);
            nt.Height = (Convert.ToDecimal(xn.Attributes["height"].Value) * 0.75m).ToString("0.00");
            nt.Depth = GetColumnNodeDepth(xn);
            nt.Parent = parent;
            nt.Name = name;
            GetNodeFinalChildSum(xn, ref sum);
            nt.FinalChildSum = sum;
            ColumnNodeTitleList.Add(nt);
        }

        /// <summary>
        /// Returns 1 plus the number of consecutive ancestors named "ColumnHeader". Nested headers
        /// must therefore be ColumnHeader elements to count as deeper levels.
        /// </summary>
        private int GetColumnNodeDepth(System.Xml.XmlNode xn)
        {
            int count = 1;

            while (xn.ParentNode != null && (xn.ParentNode.Name != "report" && xn.ParentNode.Name == "ColumnHeader"))
            {
                count++;
                xn = xn.ParentNode;
            }
            return count;
        }

        /// <summary>
        /// Adds the number of leaf nodes under a node, at any depth. A leaf itself adds 0. For
        /// example, children A (a leaf) and B (with two leaves) give 3.
        /// </summary>
        private void GetNodeFinalChildSum(System.Xml.XmlNode xn, ref int sum)
        {
            foreach (XmlNode xn_2 in xn.ChildNodes)
            {
                if (xn_2.ChildNodes == null || xn_2.ChildNodes.Count <= 0)
                {
                    sum = sum + 1;
                }
                else
                {
                    GetNodeFinalChildSum(xn_2, ref sum);
                }
            }
        }

        /// <summary>
        /// Same ancestor count as GetColumnNodeDepth, but keeps the largest value seen in
        /// ColumnDepth.
        /// </summary>
        private void UpdateColumnDepth(System.Xml.XmlNode xn)
        {
            int count = 1;
            while (xn.ParentNode != null && (xn.ParentNode.Name != "report" && xn.ParentNode.Name == "ColumnHeader"))
            {
                count++;
                xn = xn.ParentNode;
            }
            if (count > ColumnDepth)
            {
                ColumnDepth = count;
            }
        }

        /// <summary>
        /// 绘制Corner
        /// </summary>
        private void DrawCorner(System.Xml.XmlNode xn, ref int NewStartX)
        {
            // The corner sits at the cursor and needs text, width and height attributes. Moving
            // StartY past it puts the row headers below it, and NewStartX gives the X where column
            // headers begin.
            RowHeader gtb = new RowHeader();
            gtb.Text = xn.Attributes["text"].Value;
            gtb.Name = xn.Attributes["text"].Value;
            gtb.Width = Convert.ToInt32(xn.Attributes["width"].Value);
            gtb.Height = Convert.ToInt32(xn.Attributes["height"].Value);
            gtb.Location = new System.Drawing.Point(StartX, StartY);
            if (!this.Controls.Contains(gtb))
            {
                this.Controls.Add(gtb);
            }
            StartY = StartY + gtb.Height;
            NewStartX = StartX + gtb.Width;
        }
        /// <summary>
        /// 绘制行表头
        /// </summary>
        private void DrawRowHeader(System.Xml.XmlNodeList xnl, int StartX, int StartY)
        {
            // Stacks the top-level row headers downward from StartY. Each node must carry text,
            // width, height, action, on and where attributes. A parent's children are drawn to its
            // right, starting at the parent's top, and the parent's height is replaced by their
            // total. Only leaves enter FinalRowList.
            RowHeader gtb = null;
            foreach (XmlNode xn in xnl)
            {
                gtb = new RowHeader();
                gtb.Text = xn.Attributes["text"].Value;
                gtb.Name = xn.Attributes["text"].Value;
                gtb.Width = Convert.ToInt32(xn.Attributes["width"].Value);
                gtb.Height = Convert.ToInt32(xn.Attributes["height"].Value);
                gtb.Action = xn.Attributes["action"].Value;
                gtb.On = xn.Attributes["on"].Value;
                gtb.Location = new System.Drawing.Point(StartX, StartY); ;
                gtb.Where = xn.Attributes["where"].Value;

                UpdateRowNoteTitleInfo(xn, "", gtb.Name);
                string FullPath = gtb.Name;


                if (!this.Controls.Contains(gtb))
                {
                    this.Controls.Add(gtb);
                    StartY = StartY + gtb.Height;
                    if (xn.ChildNodes.Count > 0)
                    {
                        int ChildHeightSum = 0;
                        DrawRowHeaderChild(xn.ChildNodes, StartX + gtb.Width, StartY - gtb.Height, ref ChildHeightSum, ref FullPath);
                        // For example, a parent at y=100 with height 30 first moves StartY to 130.
                        // If its children total 90, StartY becomes 130-30+90=190, and the parent
                        // is stretched to 90.
                        StartY = StartY - gtb.Height + ChildHeightSum;
                        gtb.Height = ChildHeightSum;
                    }
                    else
                    {
                        RowHeaderInfo rhi = new RowHeaderInfo();
                        rhi.RowName = gtb.Name;
                        rhi.height = gtb.Height;
                        rhi.width = gtb.Width;
                        rhi.RowAction = gtb.Action;
                        rhi.on = gtb.On;
                        rhi.where = gtb.Where;
                        rhi.Location = gtb.Location;
                        FinalRowList.Add(rhi);
                    }
                }
            }
        }

        /// <summary>
        /// Row-side counterpart of DrawColunmHeaderChild. It stacks siblings downward and returns
        /// their combined height in ChildHeightSum. FullPath again stays the top-level name for
        /// every descendant.
        /// </summary>
        private void DrawRowHeaderChild(System.Xml.XmlNodeList xnl, int StartX, int StartY, ref int ChildHeightSum, ref string FullPath)
        {
            RowHeader gtb = null;
            foreach (XmlNode xn in xnl)
            {
                gtb = new RowHeader();
                gtb.Text = xn.Attributes["text"].Value;
                gtb.Name = FullPath + "pos" + xn.Attributes["text"].Value;
                gtb.Width = Convert.ToInt32(xn.Attributes["width"].Value);
                gtb.Height = Convert.ToInt32(xn.Attributes["height"].Value);
                gtb.Action = xn.Attributes["action"].Value;
                gtb.On = xn.Attributes["on"].Value;
                gtb.Where = xn.Attributes["where"].Value;
                gtb.Location = new System.Drawing.Point(StartX, StartY);
                UpdateRowDepth(xn);
                UpdateRowNoteTitleInfo(xn, FullPath, gtb.Name);
                if (!this.Controls.Contains(gtb))
                {
                    // For example, a child 30 high whose children total 60 adds 30, then 60-30.
                    // Its contribution becomes 60, and StartY moves by the same net amount.
                    ChildHeightSum += gtb.Height;
                    this.Controls.Add(gtb);
                    StartY = StartY + gtb.Height;
                    if (xn.ChildNodes.Count > 0)
                    {
                        int ns = 0;
                        // Grandchildren start to the right of this child, at its top. StartY was
                        // already advanced, so the child's height is subtracted back.
                        DrawRowHeaderChild(xn.ChildNodes, StartX + gtb.Width, StartY - gtb.Height, ref ns, ref FullPath);
                        ChildHeightSum += ns - gtb.Height;
                        StartY += ns - gtb.Height;
                        gtb.Height = ns;
                    }
                    else
                    {
                        RowHeaderInfo rhi = new RowHeaderInfo();
                        rhi.RowName = gtb.Name;
                        rhi.height = gtb.Height;
                        rhi.width = gtb.Width;
                        rhi.RowAction = gtb.Action;
                        rhi.on = gtb.On;
                        rhi.where = gtb.Where;
                        rhi.Location = gtb.Location;
                        FinalRowList.Add(rhi);
                    }
                }
            }
        }

        /// <summary>
        /// Row-side counterpart of UpdateColumnNoteTitleInfo, with the same escaping, the 0.75
        /// point conversion and the leaf count.
        /// </summary>
        private void UpdateRowNoteTitleInfo(System.Xml.XmlNode xn, string parent, string name)
        {
            NodeTitleInfo nt = new NodeTitleInfo();
            int sum = 0;
            nt.Text = System.Security.SecurityElement.Escape(xn.Attributes["text"].Value);
            nt.Height = (Convert.ToDecimal(xn.Attributes["height"].Value) * 0.75m).ToString("0.00");
            nt.Depth = GetRowNodeDepth(xn);
            nt.Parent = parent;
            nt.Name = name;
            GetNodeFinalChildSum(xn, ref sum);
            nt.FinalChildSum = sum;
            RowNodeTitleList.Add(nt);
        }

        /// <summary>
        /// Returns 1 plus the number of consecutive ancestors named "RowHeader".
        /// </summary>
        private int GetRowNodeDepth(System.Xml.XmlNode xn)
        {
            int count = 1;

            while (xn.ParentNode != null && (xn.ParentNode.Name != "report" && xn.ParentNode.Name == "RowHeader"))
            {
                count++;
                xn = xn.ParentNode;
            }
            return count;
        }

        /// <summary>
        /// Keeps the deepest row header level in RowDepth, which export uses as the number of
        /// row-header columns.
        /// </summary>
        private void UpdateRowDepth(System.Xml.XmlNode xn)
        {
            int count = 1;
            while (xn.ParentNode != null && (xn.ParentNode.Name != "report" && xn.ParentNode.Name == "RowHeader"))
            {
                count++;
                xn = xn.ParentNode;
            }
            if (count > RowDepth)
            {
                RowDepth = count;
            }
        }

        /// <summary>
        /// Writes the report as a SpreadsheetML workbook, replacing any existing file at
        /// ExportPath. It needs the drawn layout, the stored title nodes and DataGridCollection.
        /// Without DrawDataGrid the cell lookups throw NullReferenceException.
        /// </summary>
        public void ExportExcel(string ExportPath)
        {

            string SheetName = NameNode.Attributes["text"].Value;//这里取第一行数据作为工作表的名称
            // Counts the title rows (one or two) so ExpandedRowCount includes them.
            int SubRowHeihgt = 0;
            if (NameNode.Attributes["text"].Value != "")
            {
                SubRowHeihgt++;
            }

            if (SubNameNode.Attributes["text"].Value.Trim() != "")
            {
                SubRowHeihgt++;
            }
            NodeTitleInfo[] ColumnTitle = (NodeTitleInfo[])(ColumnNodeTitleList.ToArray(typeof(NodeTitleInfo)));
            NodeTitleInfo[] RowTitle = (NodeTitleInfo[])(RowNodeTitleList.ToArray(typeof(NodeTitleInfo)));

            StringBuilder strBuilder = new StringBuilder();
            #region excel格式数据填充
            strBuilder.Append("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?>");
            strBuilder.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\"");
            strBuilder.Append(" xmlns:o=\"urn:schemas-microsoft-com:office:office\"");
            strBuilder.Append(" xmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
            strBuilder.Append(" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"");
            strBuilder.Append(" xmlns:html=\"http://www.w3.org/TR/REC-html40\">");
            strBuilder.Append("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\"><Author>NordeVex</Author><LastAuthor>NordeVex</LastAuthor><Created>"
                + System.DateTime.Now.ToString("yyyy-MM-dd") + "T00:00:00Z</Created><LastSaved>" + System.DateTime.Now.ToString("yyyy-MM-dd") + "T00:00:00Z</LastSaved><Version>11.6568</Version></DocumentProperties>");
            strBuilder.Append("<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\"><WindowHeight>7770</WindowHeight><WindowWidth>15480</WindowWidth><WindowTopX>480</WindowTopX><WindowTopY>105</WindowTopY><TabRatio>694</TabRatio><ProtectStructure>False</ProtectStructure><ProtectWindows>False</ProtectWindows></ExcelWorkbook>");

            strBuilder.Append("<Styles>"); //设置EXCEL样式
            strBuilder.Append("<Style ss:ID=\"defaultstyle\"><Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/><Borders><Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/><Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\"/></Borders><Font ss:FontName=\"宋体\" x:CharSet=\"134\" ss:Size=\"12\" ss:Color=\"#000000\"/><Interior ss:Color=\"#FFFFFF\" ss:Pattern=\"Solid\"/></Style>");
            strBuilder.Append("</Styles>");


            strBuilder.Append("<Worksheet ss:Name=\"" + System.Security.SecurityElement.Escape(SheetName) + "\">");
            // For example, RowDepth 2 with 5 leaf columns gives 7 sheet columns. ColumnDepth 3, 4
            // leaf rows and 2 title rows give 9 sheet rows.
            strBuilder.Append("<Table ss:ExpandedColumnCount=\"" + (RowDepth + FinalColumnList.Count) + "\" ss:ExpandedRowCount=\"" + (ColumnDepth + FinalRowList.Count + SubRowHeihgt) + "\" x:FullColumns=\"1\" x:FullRows=\"1\" ss:StyleID=\"defaultstyle\" ss:DefaultColumnWidth=\"54\" ss:DefaultRowHeight=\"13.5\">");
            //标题就是横向合并单元格，然后纵向的单元格等于列头数据
            strBuilder.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"" +
                (Convert.ToDecimal(NameNode.Attributes["height"].Value) * 0.75m).ToString("0.00") + "\" ss:StyleID=\"defaultstyle\">");
            // MergeAcross counts the extra cells, so a 7-column sheet gives 6 and the title spans
            // the whole table.
            strBuilder.Append("<Cell ss:MergeAcross=\"" + (RowDepth + FinalColumnList.Count - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(NameNode.Attributes["text"].Value) + "</Data></Cell>");
            strBuilder.Append("</Row>");
            if (SubNameNode.Attributes["text"].Value.Trim() != "")
            {
                strBuilder.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"" +
                    (Convert.ToDecimal(SubNameNode.Attributes["height"].Value) * 0.75m).ToString("0.00") + "\" ss:StyleID=\"defaultstyle\">");
                strBuilder.Append("<Cell ss:MergeAcross=\"" + (RowDepth + FinalColumnList.Count - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(SubNameNode.Attributes["text"].Value) + "</Data></Cell>");
                strBuilder.Append("</Row>");
            }
            //导出Corner
            strBuilder.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\" ss:StyleID=\"defaultstyle\">");
            // The corner spans all row-header columns and all column-header rows. For example,
            // RowDepth 2 and ColumnDepth 3 give MergeAcross 1 and MergeDown 2.
            strBuilder.Append("<Cell ss:MergeAcross=\"" + (RowDepth - 1) + "\" ss:MergeDown=\"" + (ColumnDepth - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(CornerNode.Attributes["text"].Value) + "</Data></Cell>");
            // First header row: top-level column titles only. A leaf header is merged down to the
            // bottom of the header block, and a parent is merged across its leaf count.
            for (int i = 0; i < ColumnTitle.Length; i++)
            {
                if (ColumnTitle[i].Depth == 1)
                {
                    if (ColumnTitle[i].FinalChildSum == 0) //没有字列
                    {

                        if (ColumnTitle[i].Depth < ColumnDepth)
                        { //说明还有多行,需要填充
                            strBuilder.Append("<Cell ss:MergeDown=\"" + (ColumnDepth - ColumnTitle[i].Depth) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + ColumnTitle[i].Text + "</Data></Cell>");
                        }
                        else
                        {
                            strBuilder.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + ColumnTitle[i].Text + "</Data></Cell>");
                        }
                    }
                    else
                    {
                        strBuilder.Append("<Cell ss:MergeAcross=\"" + (ColumnTitle[i].FinalChildSum - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + ColumnTitle[i].Text + "</Data></Cell>");
                    }
                }
            }
            strBuilder.Append("</Row>");
            // Rows for header levels 2 to ColumnDepth. The first cell of each row gets ss:Index
            // RowDepth+1 to skip the corner's columns, and later cells follow in list order.
            for (int j = 2; j <= ColumnDepth; j++)
            {
                strBuilder.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\" ss:StyleID=\"defaultstyle\">");
                int TempCurrentDepth = 0;
                for (int i = 0; i < ColumnTitle.Length; i++)
                {
                    if (ColumnTitle[i].Depth == j)
                    {
                        strBuilder.Append("<Cell ");
                        if (TempCurrentDepth == 0)
                        {
                            strBuilder.Append("ss:Index=\"" + (RowDepth + 1) + "\" ");
                        }
                        if (ColumnTitle[i].FinalChildSum == 0) //没有字列
                        {
                            if (ColumnTitle[i].Depth < ColumnDepth) //说明还有多行,需要填充
                            {
                                strBuilder.Append("ss:MergeDown=\"" + (ColumnDepth - ColumnTitle[i].Depth) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + ColumnTitle[i].Text + "</Data>");
                            }
                            else
                            {
                                strBuilder.Append("ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + ColumnTitle[i].Text + "</Data>");
                            }
                        }
                        else
                        {
                            strBuilder.Append("ss:MergeAcross=\"" + (ColumnTitle[i].FinalChildSum - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + ColumnTitle[i].Text + "</Data>");
                        }
                        strBuilder.Append("</Cell>");
                        TempCurrentDepth++;
                    }
                }
                strBuilder.Append("</Row>");
            }

            // Index of the next leaf row in DataGridCollection. It advances once per data row
            // written, so the row order here must match FinalRowList.
            int YOffSet = 0;
            for (int i = 0; i < RowTitle.Length; i++)
            {
                // Only top-level row headers start a block. Because Parent holds the top-level
                // name, every leaf descendant matches below. Intermediate row headers get no cell
                // of their own.
                if (RowTitle[i].Depth == 1)
                {
                    if (RowTitle[i].FinalChildSum == 0)
                    {
                        //没有子列

                        strBuilder.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\" ss:StyleID=\"defaultstyle\">");
                        // A top-level leaf row header spans all row-header columns, so its data
                        // starts after them.
                        if (RowDepth > 1) //说明还有多列,需要填充
                        {
                            strBuilder.Append("<Cell ss:MergeAcross=\"" + (RowDepth - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + RowTitle[i].Text + "</Data></Cell>");
                        }
                        else
                        {
                            strBuilder.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + RowTitle[i].Text + "</Data></Cell>");
                        }
                        for (int k = 0; k < FinalColumnList.Count; k++)
                        {
                            if (k == 0)
                            {
                                // ss:Index RowDepth+1 puts the first value in the first column
                                // after the row headers.
                                strBuilder.Append("<Cell ss:Index=\"" + (RowDepth + 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + GetExcelCellValue(k, YOffSet) + "</Data></Cell>");
                            }
                            else
                            {
                                strBuilder.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + GetExcelCellValue(k, YOffSet) + "</Data></Cell>");
                            }
                        }
                        strBuilder.Append("</Row>");
                        YOffSet++;
                    }
                    else
                    {
                        //有子列
                        int LocationOffset = 0;
                        strBuilder.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\" ss:StyleID=\"defaultstyle\">");
                        if (RowTitle[i].FinalChildSum > 1)//说明还需要补全面的位置
                        {
                            // The parent is merged down over as many sheet rows as it has leaves.
                            strBuilder.Append("<Cell ss:MergeDown=\"" + (RowTitle[i].FinalChildSum - 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + RowTitle[i].Text + "</Data></Cell>");
                        }
                        else
                        {
                            strBuilder.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + RowTitle[i].Text + "</Data></Cell>");
                        }
                        for (int j = 0; j < RowTitle.Length; j++)
                        {
                            //这个双重循环目的在于 ：首先判断当前节点的第一个子列  ，然后在    选择第一个未完成测试子列的位置
                            if (RowTitle[j].Parent == RowTitle[i].Name && RowTitle[j].FinalChildSum == 0)
                            {
                                // The first leaf shares the parent's row. Each later leaf opens a
                                // new row, with ss:Index set to the leaf's depth, so it lands in
                                // that depth's column; for example, a depth-2 leaf goes in column
                                // 2.
                                if (LocationOffset == 0)
                                {
                                    LocationOffset++;
                                    strBuilder.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + RowTitle[j].Text + "</Data></Cell>");
                                    for (int k = 0; k < FinalColumnList.Count; k++) //导出ROW的数据
                                    {
                                        if (k == 0)
                                        {
                                            strBuilder.Append("<Cell ss:Index=\"" + (RowDepth + 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + GetExcelCellValue(k, YOffSet) + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            strBuilder.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + GetExcelCellValue(k, YOffSet) + "</Data></Cell>");
                                        }
                                    }
                                    strBuilder.Append("</Row>");
                                    YOffSet++;
                                }
                                else
                                {
                                    strBuilder.Append("<Row ss:AutoFitHeight=\"0\" ss:Height=\"18.75\" ss:StyleID=\"defaultstyle\"><Cell ss:Index=\"" + RowTitle[j].Depth + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + RowTitle[j].Text + "</Data></Cell>");
                                    for (int k = 0; k < FinalColumnList.Count; k++) //导出ROW的数据
                                    {
                                        if (k == 0)
                                        {
                                            strBuilder.Append("<Cell ss:Index=\"" + (RowDepth + 1) + "\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + GetExcelCellValue(k, YOffSet) + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            strBuilder.Append("<Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">" + GetExcelCellValue(k, YOffSet) + "</Data></Cell>");
                                        }
                                    }
                                    strBuilder.Append("</Row>");
                                    YOffSet++;
                                }
                            }
                        }
                    }
                }
            }
            strBuilder.Append("</Table>");
            strBuilder.Append("</Worksheet>");
            strBuilder.Append("</Workbook>");
            #endregion
            string result = strBuilder.ToString();
            // The declaration names no encoding, so XML's default of UTF-8 matches these bytes.
            byte[] k_excel = System.Text.Encoding.UTF8.GetBytes(result);
            FileStream fs = new FileStream(ExportPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            fs.Write(k_excel, 0, k_excel.Length);
            fs.Close();
            fs.Dispose();
        }

        private string GetExcelCellValue(int PosX, int PosY)
        {
            // PosX is the leaf column index and PosY the leaf row index. The value is computed
            // again from the current Data, not read from the cell's text.
            GridTextBox gtb = DataGridCollection[PosX, PosY];
            return GetCellData(gtb, Data);
        }
        #region//属性
        /// <summary>
        /// In the designer, the ellipsis opens FileObjectEditor. The path is passed to
        /// XmlDocument.Load and takes precedence over FormatContent.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), System.ComponentModel.Description("格式文件路径"),
        System.ComponentModel.Editor(typeof(PanelReporter.FileObjectEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FormatFile
        {
            get
            {
                return _FormatFile;
            }
            set
            {
                _FormatFile = value;
            }
        }

        /// <summary>
        /// Layout XML as a string, used only when FormatFile is empty.
        /// </summary>
        [System.ComponentModel.Description("格式样式"), DefaultValue("")]
        public string FormatContent
        {
            get
            {
                return _FormatContent;
            }
            set
            {
                _FormatContent = value;
            }
        }
        /// <summary>
        /// Source table for cell values, read by DrawDataGrid and again by every export.
        /// </summary>
        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Description("数据源")]
        public DataTable Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        /// <summary>
        /// Only stored. The drawing code in this class takes header heights from the XML.
        /// </summary>
        [System.ComponentModel.DefaultValue(30), System.ComponentModel.Description("列头基准高度")]
        public int ColumnHeight
        {
            get
            {
                return _ColumnHeight;
            }
            set
            {
                _ColumnHeight = value;
            }
        }

        /// <summary>
        /// Only stored. The drawing code in this class takes header widths from the XML.
        /// </summary>
        [DefaultValue(60), System.ComponentModel.Description("行头基准宽度")]
        public int RowWidth
        {
            get
            {
                return _RowWidth;
            }
            set
            {
                _RowWidth = value;

            }
        }
        #endregion

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
        }
    }
}
