/*
 * A DataGridView subclass that, once it sits on a parent, moves itself into a panel and docks a
 * summary strip below the grid, with its own horizontal scrollbar inside that strip. Column and
 * size changes recompute the summed column widths to size that scrollbar, and scrolling maps to
 * the first displayed column. Cells in listed merge columns that hold the same value in
 * consecutive rows are painted as one block. A native window hook drops mouse clicks according to
 * the Permission string. A small edit icon opens a column-layout dialog, and a per-form file under
 * the startup path supplies the saved layout.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Security;


namespace ControlLibs.DataGridViewEx
{
    [ToolboxBitmap(typeof(System.Windows.Forms.DataGridView))]
    public partial class DataGridViewEx : DataGridView, System.ComponentModel.ISupportInitialize
    {
        #region

        /// <summary>
        /// Attached to the grid's handle in OnHandleCreated, so it sees every window message before
        /// the grid does. dgv is assigned before AssignHandle, which guarantees that it is set when
        /// the first message arrives.
        /// </summary>
        internal class NativeDataGridView : System.Windows.Forms.NativeWindow
        {
            private const int WM_LBUTTONDOWN = 0x201;
            private const int WM_LBUTTONDBLCLK = 0x203;
            public DataGridViewEx dgv;

            protected override void WndProc(ref System.Windows.Forms.Message message)
            {
                // Permission is parsed again on every message. Entries are separated by '|' and
                // each must be "name:action,action", and only the part after the colon is used.
                // "p1:click,doubleclick" swallows both left-button-down and double-click messages.
                // Returning early skips base.WndProc, so the grid never selects or raises click
                // events. An entry without exactly one colon throws here, on each message.
                if (dgv.Permission != null && dgv.Permission.Trim() != "")
                {
                    string[] pps = dgv.Permission.Split('|');
                    foreach (string item in pps)
                    {
                        // Empty entries from a leading, trailing or doubled '|' are skipped.
                        if (item != "")
                        {
                            string[] sArray = item.Split(':');
                            if (sArray.Length != 2)
                            {
                                throw new Exception("Incorrect Permission Parameters [" + item + "]");
                            }
                            foreach (string str in sArray[1].Split(','))
                            {
                                // Actions are only lowercased before matching, so "Click" counts.
                                // Any word other than the two below is ignored.
                                switch (str.ToLower())
                                {
                                    case "doubleclick":
                                        if (message.Msg == WM_LBUTTONDBLCLK)
                                            return;
                                        break;
                                    case "click":
                                        if (message.Msg == WM_LBUTTONDOWN)
                                            return;
                                        break;
                                }
                            }

                        }
                    }
                }
                base.WndProc(ref message);
            }
        }

        #endregion

        #region

        #region
        /// <summary>
        /// Only stored and returned by DisplaySumRowHeader.
        /// </summary>
        private bool displaySumRowHeader = false;

        private bool summaryRowVisible = false;

        /// <summary>
        /// Gap in pixels between the grid and the summary strip. It sets spacePanel's height and is
        /// subtracted from the panel height when the grid is resized.
        /// </summary>
        private int summaryRowSpace = 0;

        /// <summary>
        /// Backing delegate for CreateSummary. Only CreateSummaryRow raises it.
        /// </summary>
        private EventHandler newEventHandler;

        #endregion

        #region
        /// <summary>
        /// Takes over from the grid's own horizontal scrollbar while the summary strip is shown.
        /// changeParent moves it into summaryControl.
        /// </summary>
        private HScrollBar hScrollBar;
        private SummaryControlContainer summaryControl;
        /// <summary>
        /// panel takes the grid's place in its parent. spacePanel fills the summaryRowSpace gap
        /// between the grid and the strip.
        /// </summary>
        private Panel panel;
        private Panel spacePanel;
        /// <summary>
        /// Not added to any container. Only its default Height is read, as the strip's row height
        /// and as the scrollbar's vertical offset.
        /// </summary>
        private TextBox refBox;
        private PictureBox pbGridColumnEdit;
        #endregion
        [Browsable(true)]
        [Category("Summary")]
        public bool DisplaySumRowHeader
        {
            get
            {
                return displaySumRowHeader;
            }
            set
            {
                displaySumRowHeader = value;
            }
        }

        /// <summary>
        /// Only stored and returned by SumRowHeaderText.
        /// </summary>
        private string sumRowHeaderText = "合计";
        [Browsable(true)]
        [Category("Summary")]
        public string SumRowHeaderText
        {
            get
            {
                return sumRowHeaderText;
            }
            set
            {
                sumRowHeaderText = value;
            }
        }

        private bool sumRowHeaderTextBold = true;
        [Browsable(true)]
        [Category("Summary")]
        public bool SumRowHeaderTextBold
        {
            get
            {
                return sumRowHeaderTextBold;
            }
            set
            {
                sumRowHeaderTextBold = value;
            }
        }

        private string[] summaryColumns = new string[] { };
        [Browsable(true)]
        [Category("Summary")]
        public string[] SummaryColumns
        {
            get
            {
                return summaryColumns;
            }
            set
            {
                summaryColumns = value;
            }
        }
        [Browsable(true)]
        [Category("Summary")]
        public bool SummaryRowVisible
        {
            get
            {
                return summaryRowVisible;
            }
            set
            {
                // summaryControl and spacePanel are created in the constructor, so this branch
                // runs for any instance. Changing summaryControl.Visible reaches
                // summaryControl_VisibilityChanged, which resizes the grid.
                summaryRowVisible = value;
                if (summaryControl != null && spacePanel != null)
                {
                    summaryControl.Visible = value;
                    spacePanel.Visible = value;
                }
            }
        }

        [Browsable(true)]
        [Category("Summary")]
        public int SummaryRowSpace
        {
            get
            {
                return summaryRowSpace;
            }
            set
            {
                summaryRowSpace = value;
            }
        }

        /// <summary>
        /// "F02" is a standard .NET numeric format string, fixed-point with two decimals. The value
        /// is only stored here.
        /// </summary>
        private string formatString = "F02";
        [Browsable(true)]
        [Category("Summary")]
        [DefaultValue("F02")]
        public string FormatString
        {
            get
            {
                return formatString;
            }
            set
            {
                formatString = value;
            }
        }

        /// <summary>
        /// Passes straight through to summaryControl, which the constructor creates, so it is
        /// usable right after construction.
        /// </summary>
        [Browsable(true)]
        [Category("Summary")]
        public Color SummaryRowBackColor
        {
            get
            {
                return summaryControl.SummaryRowBackColor;
            }
            set
            {
                summaryControl.SummaryRowBackColor = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid. summaryControl_VisibilityChanged switches it between Both
        /// and Vertical, depending on whether the strip's scrollbar is in use.
        /// </summary>
        [Browsable(false)]
        public ScrollBars ScrollBars
        {
            get
            {
                return base.ScrollBars;
            }
            set
            {
                base.ScrollBars = value;
            }
        }

        /// <summary>
        /// Turns on the edit icon in OnClick and the file lookup in GetCustomerColumnConfig.
        /// </summary>
        private bool _IsFixed = false;
        [Browsable(false)]
        [Description("请不要对此属性赋值，用于自定义列")]
        [DefaultValue(false)]
        public bool IsFixed
        {
            get
            {
                return _IsFixed;
            }
            set
            {
                _IsFixed = value;
            }
        }

        /// <summary>
        /// Handed to FrmGridEdit. While it is null, clicking the icon does nothing.
        /// </summary>
        private string[] _ColumnList = null;

        [Browsable(false)]
        [Description("请不要对此属性赋值，用于自定义列")]
        [DefaultValue(null)]
        public string[] ColumnList
        {
            get
            {
                return this._ColumnList;
            }
            set
            {
                this._ColumnList = value;
            }
        }

        /// <summary>
        /// NativeDataGridView reads this on every window message, so a change takes effect at once.
        /// </summary>
        private string _Permission = "";
        [Description("权限选项，请不要在设计时给它赋值")]
        [DefaultValue("")]
        public string Permission
        {
            get
            {
                return _Permission;
            }
            set
            {
                _Permission = value;
            }
        }

        /// <summary>
        /// Handed to FrmGridEdit together with ColumnList.
        /// </summary>
        private string _MainKey = "";
        [Browsable(false)]
        [Description("请不要对此属性赋值，用于自定义列")]
        [DefaultValue("")]
        public string MainKey
        {
            get
            {
                return _MainKey;
            }
            set
            {
                _MainKey = value;
            }

        }

        /// <summary>
        /// Both accessors carry MethodImplOptions.Synchronized, so add and remove lock on this
        /// instance.
        /// </summary>
        public event EventHandler CreateSummary
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                newEventHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                newEventHandler -= value;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Builds the summary parts without placing them. Placement waits for changeParent, because
        /// no parent exists yet.
        /// </summary>
        public DataGridViewEx()
            : base()
        {
            #region

            this.MultiSelect = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AllowUserToResizeRows = false;
            this.refBox = new TextBox();
            this.panel = new Panel();
            this.spacePanel = new Panel();
            this.hScrollBar = new HScrollBar();
            // summaryControl_VisibilityChanged is wired to the strip's VisibilityChanged event so
            // the grid height follows the strip.
            this.summaryControl = new SummaryControlContainer(this);
            this.summaryControl.VisibilityChanged += new EventHandler(this.summaryControl_VisibilityChanged);
            this.Resize += new EventHandler(this.DataGridControlSum_Resize);
            // A change in row header width uses the same handler as Resize, because the space left
            // for the columns changes.
            this.RowHeadersWidthChanged += new EventHandler(this.DataGridControlSum_Resize);
            this.ColumnAdded += new DataGridViewColumnEventHandler(this.DataGridControlSum_ColumnAdded);
            this.ColumnRemoved += new DataGridViewColumnEventHandler(this.DataGridControlSum_ColumnRemoved);
            
            this.hScrollBar.Scroll += new ScrollEventHandler(this.hScrollBar_Scroll);
            this.hScrollBar.VisibleChanged += new EventHandler(this.hScrollBar_VisibleChanged);
            this.hScrollBar.Top += this.summaryControl.Bottom;
            // Maximum 0 marks the scrollbar as unsized. resizeHScrollBar fills it from
            // columnsWidth while it is still 0.
            this.hScrollBar.Minimum = 0;
            this.hScrollBar.Maximum = 0;
            this.hScrollBar.Value = 0;

            // InitializeComponent creates pbGridColumnEdit, so the Controls.Add below must follow
            // it. Its EndInit call reaches changeParent, which returns at once because Parent is
            // still null.
            InitializeComponent();

            this.Controls.Add(this.pbGridColumnEdit);

            #endregion
        }
        #endregion

        #region
        public void RefreshSummary()
        {
            if (summaryControl != null)
            {
                this.summaryControl.RefreshSummary();
            }
        }

        /// <summary>
        /// Recomputes the total column width. The strip is set to that width and the scrollbar's
        /// range to match before its visibility and step sizes are re-evaluated.
        /// </summary>
        private void DataGridControlSum_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            calculateColumnsWidth();
            this.summaryControl.Width = this.columnsWidth;
            this.hScrollBar.Maximum = Convert.ToInt32(this.columnsWidth);
            this.resizeHScrollBar();
        }

        /// <summary>
        /// Same steps as ColumnRemoved, so the strip and scrollbar track every added column.
        /// </summary>
        private void DataGridControlSum_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            calculateColumnsWidth();
            this.summaryControl.Width = this.columnsWidth;
            this.hScrollBar.Maximum = Convert.ToInt32(this.columnsWidth);
            this.resizeHScrollBar();
        }

        private int columnsWidth;
        /// <summary>
        /// Sums visible columns only. Fill columns count with MinimumWidth, because their Width
        /// depends on the available space. Example: widths 100 and 150 plus a Fill column with
        /// minimum 5 give 255, and hidden columns add nothing.
        /// </summary>
        private void calculateColumnsWidth()
        {
            this.columnsWidth = 0;

            for (int i = 0; i < this.ColumnCount; i++)
            {
                if (this.Columns[i].Visible)
                {
                    if (this.Columns[i].AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
                    {
                        this.columnsWidth += this.Columns[i].MinimumWidth;
                    }
                    else
                    {
                        this.columnsWidth += this.Columns[i].Width;
                    }
                }
            }
        }

        private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Maps the scroll position to a column by treating all columns as equally wide. With
            // Maximum 800 and 4 columns, each column spans 200. NewValue 450 gives 2.25, which
            // rounds to 2, and column 3 becomes the first shown because of the +1, which steps
            // past the hidden key column at index 0.
            int newColumnIndex = Convert.ToInt32((Convert.ToDouble(e.NewValue) / (Convert.ToDouble(this.hScrollBar.Maximum) / Convert.ToDouble(this.Columns.Count))));

            // Skips the change when the shifted index would pass the last column, for example
            // index 3 of 4 columns.
            if (newColumnIndex + 1 < this.Columns.Count)
            {
                this.FirstDisplayedScrollingColumnIndex = newColumnIndex + 1;
            }
        }

        /// <summary>
        /// The only path that raises CreateSummary. The sender passed is this grid.
        /// </summary>
        public void CreateSummaryRow()
        {
            OnCreateSummary(this, EventArgs.Empty);
        }

        private void OnCreateSummary(object sender, EventArgs e)
        {
            if (this.newEventHandler != null)
            {
                this.newEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Puts the strip summaryRowSpace pixels below the grid and makes it as wide as the grid.
        /// Before a parent exists it does nothing.
        /// </summary>
        private void adjustSumControlToGrid()
        {
            if (this.summaryControl == null || this.Parent == null)
                return;

            this.summaryControl.Top = this.Height + this.summaryRowSpace;
            this.summaryControl.Left = this.Left;
            this.summaryControl.Width = this.Width;

        }

        private void adjustScrollbarToSummaryControl()
        {
            if (this.Parent != null)
            {
                // Inside the strip the scrollbar sits one text-box row plus 2 pixels down, below
                // the summary values.
                this.hScrollBar.Top = this.refBox.Height + 2;
                this.hScrollBar.Width = this.Width;
                this.hScrollBar.Left = this.Left;

                this.resizeHScrollBar();
            }
        }

        /// <summary>
        /// Shows or hides the strip's scrollbar and sets its step sizes. The visible column area is
        /// worked out as a percentage of Maximum. Example: client width 600, row headers 41,
        /// vertical scrollbar 17 and Maximum 1000 give 542/10 = 54.2, which rounds to 54. Then
        /// LargeChange = 1000/100*54 = 540 and SmallChange = 108. Maximum/100 uses integer division
        /// first, so a Maximum of 250 gives LargeChange 2*percent.
        /// </summary>
        private void resizeHScrollBar()
        {
            int nVerticalScrollBarWidth = 0;
            if (this.VerticalScrollBar.Visible)
            {
                nVerticalScrollBarWidth = this.VerticalScrollBar.Width;
            }
            int nRowHeadersWidth = RowHeadersVisible ? RowHeadersWidth : 0;
            if (this.columnsWidth > 0)
            {
                if (this.hScrollBar.Maximum == 0)
                {
                    this.hScrollBar.Maximum = this.columnsWidth;
                }

                int percent = 0;

                percent = Convert.ToInt32((Convert.ToDouble(this.ClientSize.Width - this.RowHeadersWidth - nVerticalScrollBarWidth) / (Convert.ToDouble(this.hScrollBar.Maximum) / 100.0)));

                // Hides the bar when all columns fit. If percent is 0 or below, because the client
                // is narrower than the headers plus the scrollbar, visibility stays as it was.
                if (percent > 100 || this.columnsWidth + nRowHeadersWidth < this.ClientSize.Width)
                {
                    if (this.hScrollBar.Visible)
                    {
                        this.hScrollBar.Visible = false;
                    }
                }
                else if (percent > 0)
                {
                    if (!this.hScrollBar.Visible)
                    {
                        this.hScrollBar.Visible = true;
                    }
                    this.hScrollBar.LargeChange = this.hScrollBar.Maximum / 100 * percent;
                    this.hScrollBar.SmallChange = this.hScrollBar.LargeChange / 5;
                }
            }
        }

        /// <summary>
        /// Order matters here: columnsWidth must be fresh before resizeHScrollBar reads it, and the
        /// strip is placed before the scrollbar inside it.
        /// </summary>
        private void DataGridControlSum_Resize(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                calculateColumnsWidth();
                resizeHScrollBar();
                adjustSumControlToGrid();
                adjustScrollbarToSummaryControl();
            }
        }

        /// <summary>
        /// The strip grows by the scrollbar's height while the bar is shown, and the grid shrinks
        /// so that grid, gap and strip fill the panel. Example: panel 300, InitialHeight 21,
        /// scrollbar 17 and space 4 give a strip of 38 and a grid of 258. This happens only when
        /// the parent and the strip are visible.
        /// </summary>
        private void hScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Parent != null && this.Parent.Visible)
            {
                int newHeight = 0;
                if (this.hScrollBar.Visible)
                {
                    newHeight = this.summaryControl.InitialHeight + this.hScrollBar.Height;
                }
                else
                {
                    newHeight = this.summaryControl.InitialHeight;
                }

                if (this.summaryControl.Height != newHeight && this.summaryControl.Visible)
                {
                    this.summaryControl.Height = newHeight;
                    this.Height = this.panel.Height - this.summaryControl.Height - this.summaryRowSpace;
                }
            }
        }

        /// <summary>
        /// With the strip hidden, the grid fills the panel with both of its own scrollbars. With
        /// the strip shown, the grid keeps only its vertical bar, because the strip's scrollbar
        /// handles horizontal movement.
        /// </summary>
        private void summaryControl_VisibilityChanged(object sender, EventArgs e)
        {
            if (!this.summaryControl.Visible)
            {
                this.ScrollBars = ScrollBars.Both;
                this.Height = this.panel.Height;
            }
            else
            {
                this.Height = this.panel.Height - this.summaryControl.Height - this.summaryRowSpace;
                this.ScrollBars = ScrollBars.Vertical;
            }
        }

        /// <summary>
        /// Runs at runtime only, once a parent exists. The panel copies the grid's bounds, dock,
        /// anchor, margins and border and takes the grid's slot. The grid then fills the panel with
        /// no border, and the gap panel and summary strip are docked at the bottom.
        /// </summary>
        private void changeParent()
        {
            if (!this.DesignMode && this.Parent != null)
            {
                // The strip's base height is one default text-box row. hScrollBar_VisibleChanged
                // adds the scrollbar height on top of it.
                this.summaryControl.InitialHeight = this.refBox.Height;
                this.summaryControl.Height = this.summaryControl.InitialHeight;

                this.summaryControl.BackColor = RowHeadersDefaultCellStyle.BackColor;
                this.summaryControl.ForeColor = Color.Transparent;
                this.summaryControl.RightToLeft = this.RightToLeft;

                this.panel.Bounds = this.Bounds;
                this.panel.BackColor = this.BackgroundColor;
                this.panel.Dock = this.Dock;
                this.panel.Anchor = this.Anchor;
                this.panel.Padding = this.Padding;
                this.panel.Margin = this.Margin;
                this.panel.Top = this.Top;
                this.panel.Left = this.Left;
                this.panel.BorderStyle = this.BorderStyle;

                // The grid's own margin, padding and position are cleared, because the panel now
                // carries them.
                this.Margin = new Padding(0);
                this.Padding = new Padding(0);
                this.Top = 0;
                this.Left = 0;

                this.summaryControl.Dock = DockStyle.Bottom;

                this.Dock = DockStyle.Fill;
                // In a TableLayoutPanel the panel must take the same cell and spans. A plain Add
                // would put it in the next free cell.
                if (this.Parent is TableLayoutPanel)
                {  
                    TableLayoutPanel parentTable = this.Parent as TableLayoutPanel;

                    TableLayoutPanelCellPosition nPos = parentTable.GetCellPosition(this);

                    int rowSpan = parentTable.GetRowSpan(this);
                    int columnSpan = parentTable.GetColumnSpan(this);

                    parentTable.Controls.Remove(this);
                    parentTable.Controls.Add(this.panel, nPos.Column, nPos.Row);
                    parentTable.SetRowSpan(this.panel, rowSpan);
                    parentTable.SetColumnSpan(this.panel, columnSpan);
                }
                else
                {
                    Control parentControl = this.Parent;

                    parentControl.Controls.Remove(this);
                    parentControl.Controls.Add(this.panel);

                }
                // The border moves to the panel, so it frames the grid and the strip together.
                this.BorderStyle = BorderStyle.None;

                this.panel.BringToFront();

                this.hScrollBar.Top = this.refBox.Height + 2;
                this.hScrollBar.Width = this.Width;
                this.hScrollBar.Left = this.Left;

                this.summaryControl.Controls.Add(this.hScrollBar);
                this.hScrollBar.BringToFront();

                // Dock layout handles controls from the end of the collection. summaryControl,
                // added last, takes the bottom edge, spacePanel sits above it, and the Fill grid
                // takes what remains.
                this.panel.Controls.Add(this);

                // A fresh gap panel replaces the constructor's instance, which is not added
                // anywhere.
                this.spacePanel = new Panel();
                this.spacePanel.BackColor = this.panel.BackColor;
                this.spacePanel.Height = this.summaryRowSpace;
                this.spacePanel.Dock = DockStyle.Bottom;

                this.panel.Controls.Add(this.spacePanel);
                this.panel.Controls.Add(this.summaryControl);

                // resizeHScrollBar runs both before and after placement. The second pass sees the
                // client size the grid has after docking.
                this.resizeHScrollBar();
                this.adjustSumControlToGrid();
                this.adjustScrollbarToSummaryControl();
                this.resizeHScrollBar();
            }
        }

        #endregion

        #region ISupportInitialize

        /// <summary>
        /// Nothing is done at the start of initialization. All work happens in EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Designer code calls EndInit after adding the grid to its parent, which is when
        /// changeParent can move it into the panel.
        /// </summary>
        public void EndInit()
        {
            changeParent();
        }
        #endregion

        #region
        /// <summary>
        /// Handles only columns named in MergeColumnNames. From the painted row it counts equal
        /// values downward and upward. For A,A,A in rows 3 to 5, painting row 4 gives DownRows 2,
        /// UpRows 2 and count 3. Runs shorter than 2 fall back to default painting. Header cells
        /// (RowIndex -1) are never merged.
        /// </summary>
        private void DrawCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.NotSet)
            {
                // Writes MiddleCenter into e.CellStyle for this paint when the alignment is
                // NotSet, and PaintingFont's switch relies on it.
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            Brush gridLinebrush = new SolidBrush(GridColor);

            SolidBrush cellBackground = new SolidBrush(e.CellStyle.BackColor);
            SolidBrush cellForeground = new SolidBrush(e.CellStyle.ForeColor);

            if (MergeColumnNames.Contains(this.Columns[e.ColumnIndex].Name) && e.RowIndex != -1)
            {
                int UpRows = 0, DownRows = 0, count = 0;
                Int32 w = e.CellBounds.Width;
                Pen linePen = new Pen(gridLinebrush);

                string curValue = e.Value == null ? "" : e.Value.ToString().Trim();
                string curCellValue = this.CurrentRow == null || this.CurrentRow.Cells[e.ColumnIndex].Value == null ? "" : this.CurrentRow.Cells[e.ColumnIndex].Value.ToString().Trim();

                if (!string.IsNullOrEmpty(curValue))
                {
                    for (int i = e.RowIndex; i < Rows.Count; i++)
                    {
                        if (Rows[i].Cells[e.ColumnIndex].Value == null || !Rows[i].Cells[e.ColumnIndex].Value.ToString().Equals(curValue))
                        {
                            break;
                        }
                        DownRows++;
                        if (e.RowIndex != i)
                        {
                            // w ends as the narrowest cell width in the run and is used to centre
                            // or right-align the text.
                            w = w < Rows[i].Cells[e.ColumnIndex].Size.Width ? w : Rows[i].Cells[e.ColumnIndex].Size.Width;
                        }

                    }
                    for (int i = e.RowIndex; i >= 0; i--)
                    {
                        if (Rows[i].Cells[e.ColumnIndex].Value == null || !Rows[i].Cells[e.ColumnIndex].Value.ToString().Equals(curValue))
                        {
                            break;
                        }
                        UpRows++;
                        if (e.RowIndex != i)
                        {
                            w = w < Rows[i].Cells[e.ColumnIndex].Size.Width ? w : Rows[i].Cells[e.ColumnIndex].Size.Width;
                        }
                    }
                    // The starting row is counted by both loops, so one is subtracted.
                    count = DownRows + UpRows - 1;
                    if (count < 2)
                    {
                        return;
                    }
                }

                if (Rows[e.RowIndex].Selected)
                {
                    cellBackground.Color = e.CellStyle.SelectionBackColor;
                    cellForeground.Color = e.CellStyle.SelectionForeColor;
                }

                e.Graphics.FillRectangle(cellBackground, e.CellBounds);
                PaintingFont(e, w, UpRows, DownRows, count);
                // The bottom grid line is drawn only on the run's last row (DownRows 1), which
                // hides the lines between merged rows. The right-hand line is drawn on every cell.
                if (DownRows == 1)
                {
                    e.Graphics.DrawLine(linePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    count = 0;
                }
                e.Graphics.DrawLine(linePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                // Marks the cell as painted so the grid skips its default drawing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each cell of a run draws the full text, offset to the run's position, so every cell
        /// draws the same text in the same place. Run top is CellBounds.Y - h*(UpRows-1) and run
        /// bottom is CellBounds.Y + h*DownRows. Example: h 22, middle of three rows, text height
        /// 14. Middle alignment puts the text at Y-22+(66-14)/2 = Y+4, and bottom alignment at
        /// Y+44-14 = Y+30. All rows are taken to have this cell's height.
        /// </summary>
        private void PaintingFont(DataGridViewCellPaintingEventArgs e, int cellwidth, int UpRows, int DownRows, int count)
        {
            SolidBrush fontbackground = new SolidBrush(e.CellStyle.ForeColor);
            int textHeight, textWidth, cellheight;
            textHeight = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Height;
            textWidth = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;
            cellheight = e.CellBounds.Height;
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomCenter)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X + (cellwidth - textWidth) / 2, e.CellBounds.Y + cellheight * DownRows - textHeight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X, e.CellBounds.Y + cellheight * DownRows - textHeight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X + cellwidth - textWidth, e.CellBounds.Y + cellheight * DownRows - textHeight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X + (cellwidth - textWidth) / 2, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - textHeight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - textHeight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X + cellwidth - textWidth, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - textHeight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopCenter)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X + (cellwidth - textWidth) / 2, e.CellBounds.Y - cellheight * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X, e.CellBounds.Y - cellheight * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X + cellwidth - textWidth, e.CellBounds.Y - cellheight * (UpRows - 1));
            }
            else
            {
                // Any alignment not listed above is placed as MiddleCenter.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, fontbackground, e.CellBounds.X + (cellwidth - textWidth) / 2, e.CellBounds.Y - cellheight * (UpRows - 1) + (cellheight * count - textHeight) / 2);
            }
        }
        /// <summary>
        /// Holds column Name values, not header text, matched with a case-sensitive List.Contains.
        /// </summary>
        private List<string> _mergecolumnname = new List<string>();

        [Category("单元格合并")]
        [Description("设置或获取合并列的集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [MergableProperty(false)]
        [Localizable(true)]
        [Browsable(true)]
        public List<string> MergeColumnNames
        {
            get { return _mergecolumnname; }
            set { _mergecolumnname = value; }
        }


        #endregion



        #region


        /// <summary>
        /// Created with the grid. It is pointed at the new handle each time one is created.
        /// </summary>
        NativeDataGridView datagridview = new NativeDataGridView();
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            datagridview.dgv = this;
            datagridview.AssignHandle(this.Handle);

        }

        /// <summary>
        /// Any exception from DrawCell is swallowed. The CellPainting event is raised after
        /// DrawCell for every cell, and handlers see e.Handled already set for merged cells.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                DrawCell(e);
            }
            catch { }
            base.OnCellPainting(e);
        }

        /// <summary>
        /// Passes the click straight to the base, adding nothing.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
        }
        #endregion

        #region

        /// <summary>
        /// Creates the hidden 16x16 edit icon, loads its image from resources and wires its click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridViewEx));
            this.pbGridColumnEdit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridColumnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pbGridColumnEdit
            // 
            this.pbGridColumnEdit.BackColor = System.Drawing.Color.Transparent;
            this.pbGridColumnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGridColumnEdit.Image = ((System.Drawing.Image)(resources.GetObject("pbGridColumnEdit.Image")));
            this.pbGridColumnEdit.Location = new System.Drawing.Point(0, 0);
            this.pbGridColumnEdit.Name = "pbGridColumnEdit";
            this.pbGridColumnEdit.Size = new System.Drawing.Size(16, 16);
            this.pbGridColumnEdit.TabIndex = 0;
            this.pbGridColumnEdit.TabStop = false;
            this.pbGridColumnEdit.Visible = false;
            this.pbGridColumnEdit.Click += new System.EventHandler(this.pbGridColumnEdit_Click);
            // 
            // DataGridViewEx
            // 
            this.RowTemplate.Height = 23;
            ((System.ComponentModel.ISupportInitialize)(this.pbGridColumnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Opens FrmGridEdit only when IsFixed is true and ColumnList is set. The current saved
        /// layout, which may be null, is passed in. A message is shown only when the dialog returns
        /// OK.
        /// </summary>
        private void pbGridColumnEdit_Click(object sender, EventArgs e)
        {
            if (IsFixed == true)
            {
                if (this.ColumnList != null)
                {
                    FrmGridEdit frm = new FrmGridEdit(this, this.GetCustomerColumnConfig(), ColumnList, MainKey);
                    if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        MessageBox.Show("编辑成功，下次打开窗体将生效！");
                    }
                }
            }
        }

        /// <summary>
        /// Each click on the grid shows or hides the icon according to IsFixed. The icon sits at
        /// the top right and moves left by the system scrollbar width when the rows overflow.
        /// Example: Width 500 with overflowing rows gives X = 500-16-17 = 467.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (IsFixed == true)
            {
                int scrollBarWidth = 0;
                int rowHeadHeight = this.GetRowHeightSum();
                if (rowHeadHeight > this.DisplayRectangle.Height)
                {
                    scrollBarWidth = SystemInformation.VerticalScrollBarWidth;
                }
                this.pbGridColumnEdit.Visible = true;
                pbGridColumnEdit.Location = new Point(this.Width - 16 - scrollBarWidth, 1);
            }
            else
            {
                this.pbGridColumnEdit.Visible = false;
            }
        }

        /// <summary>
        /// Adds the column header height to the height of every row, hidden rows included.
        /// </summary>
        private int GetRowHeightSum()
        {
            int sum = this.ColumnHeadersHeight;
            for (int i = 0; i < Rows.Count; i++)
            {
                sum += this.Rows[i].Height;
            }

            return sum;
        }

        /// <summary>
        /// Builds the path from the form's full type name and the grid's Name. For form type
        /// App.Forms.MainForm and grid dgvOrders it reads App\Forms\MainForm\dgvOrders.xt under the
        /// startup folder. It returns null when IsFixed is false, when the file is missing, when
        /// SerialCode does not equal "App.Forms.MainForm.dgvOrders", or when any step throws.
        /// </summary>
        public DataGridCoustomerConfigCollectionInfo GetCustomerColumnConfig()
        {
            if (!this.IsFixed)
            {
                return null;
            }
            try
            {
                string xmlPath = this.GetCurrentFormFullName();

                string[] formFullNameArray = xmlPath.Split(new char[] { '.' });
                string relativePath = "";
                for (int i = 0; i < formFullNameArray.Length; i++)
                {
                    if (formFullNameArray[i].Trim() != "")
                        relativePath += formFullNameArray[i].Trim() + @"\";
                }
                relativePath += this.Name + ".xt";
                string fullPath = Path.Combine(Application.StartupPath, relativePath);

                if (File.Exists(fullPath) == true)
                {
                    FileStream fileStream = new FileStream(fullPath, FileMode.Open, FileAccess.Read);
                    byte[] bytes = new byte[fileStream.Length];
                    // The whole file is read with a single Read call into a buffer sized to the
                    // stream's length.
                    fileStream.Read(bytes, 0, bytes.Length);
                    fileStream.Close();
                    fileStream.Dispose();
                    DataGridCoustomerConfigCollectionInfo collectInfo = (DataGridCoustomerConfigCollectionInfo)FuncUtility.Utils.Deserialize(bytes);
                    if (collectInfo.SerialCode != (this.GetCurrentFormFullName() + "." + this.Name))
                    {
                        return null;
                    }
                    return collectInfo;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// FindForm returns null while the grid is on no form. The caller's try block then turns
        /// the exception into a null result.
        /// </summary>
        private string GetCurrentFormFullName()
        {
            return this.FindForm().GetType().FullName;
        }
        #endregion
    }
}
