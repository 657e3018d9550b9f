/*
 * Turns the MDI children of a host form into a strip of tabs docked at the top of that form. Once
 * MDIForm is set, each MdiChildActivate event builds the tab bar on first use, then adds a Label
 * tab for the active child or selects its existing tab. LabelList, FormList and the context menu's
 * items are appended and removed together, so one index finds a tab, its form and its menu entry.
 * Each tab's background is stretched from a per-state template image and clipped to its opaque
 * pixels, and SetVisible shows only the run of tabs around the selected one that fits the strip.
 * When no child is active, the whole bar is disposed and the lists are cleared.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ControlLibs.TabbedMDIEx
{
    [ToolboxBitmap(typeof(System.ComponentModel.Component))]
    public class TabbedMDI :System.ComponentModel.Component
    {
        /// <summary>
        /// Forms that own a tab, kept in the same order as LabelList and the context menu items.
        /// </summary>
        private ArrayList FormList;
        private ContentAlignment cAlignment;
        private IContainer components;
        private Image imgBG;
        private Image imgNormal;
        private Image imgOver;
        private Image imgPressed;
        /// <summary>
        /// Width in pixels of the template's left end, which is copied unstretched; it is also
        /// added to each tab's width and used as the X of the synthetic clicks.
        /// </summary>
        private int iPicLeftWidth;
        private int iPicRightWidth;
        /// <summary>
        /// Overlap between neighbouring tabs: each tab is placed this many pixels left of the
        /// previous tab's right edge.
        /// </summary>
        private int iWrapWidth;
        private ArrayList LabelList;
        /// <summary>
        /// Drop-down list with one item per tab, in tab order; its item index is used as a
        /// LabelList index.
        /// </summary>
        private ContextMenuStrip cmsTabList;
        /// <summary>
        /// The selected tab; clicks on it are ignored, and SetVisible lays the strip out around it.
        /// </summary>
        private Label CurrentLabel;
        private Form frmMDIForm;
        /// <summary>
        /// Top-docked bar built lazily by InitFormTabBar; null means no bar exists, and it is
        /// disposed and reset to null when no child is active.
        /// </summary>
        private Panel p_MDIForm_Tab;
        /// <summary>
        /// Fill-docked panel inside the bar that holds the tab labels.
        /// </summary>
        private Panel pContainer;
        /// <summary>
        /// Never shown; these picture boxes only carry the four template images for each style,
        /// which the Style setter copies into the img fields.
        /// </summary>
        private PictureBox picBgImg_Browser;
        private PictureBox picBgImg_NET2003;
        private PictureBox picBgImg_NET2005;
        private PictureBox picBgImg_NET2008;
        private PictureBox picNormal_Browser;
        private PictureBox picNormal_NET2003;
        private PictureBox picNormal_NET2005;
        private PictureBox picNormal_NET2008;
        private PictureBox picOver_Browser;
        private PictureBox picOver_NET2003;
        private PictureBox picOver_NET2005;
        private PictureBox picOver_NET2008;
        private PictureBox picPressed_Browser;
        private PictureBox picPressed_NET2003;
        private PictureBox picPressed_NET2005;
        private PictureBox picPressed_NET2008;
        /// <summary>
        /// Three-state button icons: index 0 normal, 1 mouse over, 2 pressed.
        /// </summary>
        private ImageList tpilClose;
        private ImageList tpilList;
        private TabStyle tsTabStyle;
        /// <summary>
        /// Longest trimmed title shown in full; longer titles are cut in AddLabel.
        /// </summary>
        private int iMaxTextLength;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads both icon lists from the resource stream and gives each template picture box its
        /// image; the icon order set here is what the button handlers index by.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabbedMDI));
            this.cmsTabList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tpilClose = new System.Windows.Forms.ImageList(this.components);
            this.tpilList = new System.Windows.Forms.ImageList(this.components);
            this.picNormal_NET2008 = new System.Windows.Forms.PictureBox();
            this.picOver_NET2008 = new System.Windows.Forms.PictureBox();
            this.picPressed_NET2008 = new System.Windows.Forms.PictureBox();
            this.picBgImg_NET2008 = new System.Windows.Forms.PictureBox();
            this.picBgImg_Browser = new System.Windows.Forms.PictureBox();
            this.picNormal_Browser = new System.Windows.Forms.PictureBox();
            this.picOver_Browser = new System.Windows.Forms.PictureBox();
            this.picPressed_Browser = new System.Windows.Forms.PictureBox();
            this.picBgImg_NET2003 = new System.Windows.Forms.PictureBox();
            this.picNormal_NET2003 = new System.Windows.Forms.PictureBox();
            this.picOver_NET2003 = new System.Windows.Forms.PictureBox();
            this.picPressed_NET2003 = new System.Windows.Forms.PictureBox();
            this.picBgImg_NET2005 = new System.Windows.Forms.PictureBox();
            this.picNormal_NET2005 = new System.Windows.Forms.PictureBox();
            this.picOver_NET2005 = new System.Windows.Forms.PictureBox();
            this.picPressed_NET2005 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_NET2008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_NET2008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_NET2008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_NET2008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_NET2003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_NET2003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_NET2003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_NET2003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_NET2005)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_NET2005)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_NET2005)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_NET2005)).BeginInit();
            // 
            // contextMenuStrip1
            // 
            this.cmsTabList.Name = "contextMenuStrip1";
            this.cmsTabList.Size = new System.Drawing.Size(61, 4);
            // 
            // tpilClose
            // 
            this.tpilClose.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tpilClose.ImageStream")));
            this.tpilClose.TransparentColor = System.Drawing.Color.Transparent;
            this.tpilClose.Images.SetKeyName(0, "closenormal.ico");
            this.tpilClose.Images.SetKeyName(1, "closeover.ico");
            this.tpilClose.Images.SetKeyName(2, "closedown.ico");
            // 
            // tpilList
            // 
            this.tpilList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tpilList.ImageStream")));
            this.tpilList.TransparentColor = System.Drawing.Color.Transparent;
            this.tpilList.Images.SetKeyName(0, "listnormal.ico");
            this.tpilList.Images.SetKeyName(1, "listover.ico");
            this.tpilList.Images.SetKeyName(2, "listdown.ico");
            // 
            // picNormal_NET2008
            // 
            this.picNormal_NET2008.Image = global::ControlLibs.Properties.Resources.picNormal_NET2008_Image;
            this.picNormal_NET2008.Location = new System.Drawing.Point(0, 0);
            this.picNormal_NET2008.Name = "picNormal_NET2008";
            this.picNormal_NET2008.Size = new System.Drawing.Size(100, 50);
            this.picNormal_NET2008.TabIndex = 0;
            this.picNormal_NET2008.TabStop = false;
            // 
            // picOver_NET2008
            // 
            this.picOver_NET2008.Image = global::ControlLibs.Properties.Resources.picOver_NET2008_Image;
            this.picOver_NET2008.Location = new System.Drawing.Point(0, 0);
            this.picOver_NET2008.Name = "picOver_NET2008";
            this.picOver_NET2008.Size = new System.Drawing.Size(100, 50);
            this.picOver_NET2008.TabIndex = 0;
            this.picOver_NET2008.TabStop = false;
            // 
            // picPressed_NET2008
            // 
            this.picPressed_NET2008.Image = global::ControlLibs.Properties.Resources.picPressed_NET2008_Image;
            this.picPressed_NET2008.Location = new System.Drawing.Point(0, 0);
            this.picPressed_NET2008.Name = "picPressed_NET2008";
            this.picPressed_NET2008.Size = new System.Drawing.Size(100, 50);
            this.picPressed_NET2008.TabIndex = 0;
            this.picPressed_NET2008.TabStop = false;
            // 
            // picBgImg_NET2008
            // 
            this.picBgImg_NET2008.Image = global::ControlLibs.Properties.Resources.picBgImg_NET2008_Image;
            this.picBgImg_NET2008.Location = new System.Drawing.Point(0, 0);
            this.picBgImg_NET2008.Name = "picBgImg_NET2008";
            this.picBgImg_NET2008.Size = new System.Drawing.Size(100, 50);
            this.picBgImg_NET2008.TabIndex = 0;
            this.picBgImg_NET2008.TabStop = false;
            // 
            // picBgImg_Browser
            // 
            this.picBgImg_Browser.Image = global::ControlLibs.Properties.Resources.picBgImg_Browser_Image;
            this.picBgImg_Browser.Location = new System.Drawing.Point(0, 0);
            this.picBgImg_Browser.Name = "picBgImg_Browser";
            this.picBgImg_Browser.Size = new System.Drawing.Size(100, 50);
            this.picBgImg_Browser.TabIndex = 0;
            this.picBgImg_Browser.TabStop = false;
            // 
            // picNormal_Browser
            // 
            this.picNormal_Browser.Image = global::ControlLibs.Properties.Resources.picNormal_Browser_Image;
            this.picNormal_Browser.Location = new System.Drawing.Point(0, 0);
            this.picNormal_Browser.Name = "picNormal_Browser";
            this.picNormal_Browser.Size = new System.Drawing.Size(100, 50);
            this.picNormal_Browser.TabIndex = 0;
            this.picNormal_Browser.TabStop = false;
            // 
            // picOver_Browser
            // 
            this.picOver_Browser.Image = global::ControlLibs.Properties.Resources.picOver_Browser_Image;
            this.picOver_Browser.Location = new System.Drawing.Point(0, 0);
            this.picOver_Browser.Name = "picOver_Browser";
            this.picOver_Browser.Size = new System.Drawing.Size(100, 50);
            this.picOver_Browser.TabIndex = 0;
            this.picOver_Browser.TabStop = false;
            // 
            // picPressed_Browser
            // 
            this.picPressed_Browser.Image = global::ControlLibs.Properties.Resources.picPressed_Browser_Image;
            this.picPressed_Browser.Location = new System.Drawing.Point(0, 0);
            this.picPressed_Browser.Name = "picPressed_Browser";
            this.picPressed_Browser.Size = new System.Drawing.Size(100, 50);
            this.picPressed_Browser.TabIndex = 0;
            this.picPressed_Browser.TabStop = false;
            // 
            // picBgImg_NET2003
            // 
            this.picBgImg_NET2003.Image = global::ControlLibs.Properties.Resources.picBgImg_NET2003_Image;
            this.picBgImg_NET2003.Location = new System.Drawing.Point(0, 0);
            this.picBgImg_NET2003.Name = "picBgImg_NET2003";
            this.picBgImg_NET2003.Size = new System.Drawing.Size(100, 50);
            this.picBgImg_NET2003.TabIndex = 0;
            this.picBgImg_NET2003.TabStop = false;
            // 
            // picNormal_NET2003
            // 
            this.picNormal_NET2003.Image = global::ControlLibs.Properties.Resources.picNormal_NET2003_Image;
            this.picNormal_NET2003.Location = new System.Drawing.Point(0, 0);
            this.picNormal_NET2003.Name = "picNormal_NET2003";
            this.picNormal_NET2003.Size = new System.Drawing.Size(100, 50);
            this.picNormal_NET2003.TabIndex = 0;
            this.picNormal_NET2003.TabStop = false;
            // 
            // picOver_NET2003
            // 
            this.picOver_NET2003.Image = global::ControlLibs.Properties.Resources.picOver_NET2003_Image;
            this.picOver_NET2003.Location = new System.Drawing.Point(0, 0);
            this.picOver_NET2003.Name = "picOver_NET2003";
            this.picOver_NET2003.Size = new System.Drawing.Size(100, 50);
            this.picOver_NET2003.TabIndex = 0;
            this.picOver_NET2003.TabStop = false;
            // 
            // picPressed_NET2003
            // 
            this.picPressed_NET2003.Image = global::ControlLibs.Properties.Resources.picPressed_NET2003_Image;
            this.picPressed_NET2003.Location = new System.Drawing.Point(0, 0);
            this.picPressed_NET2003.Name = "picPressed_NET2003";
            this.picPressed_NET2003.Size = new System.Drawing.Size(100, 50);
            this.picPressed_NET2003.TabIndex = 0;
            this.picPressed_NET2003.TabStop = false;
            // 
            // picBgImg_NET2005
            // 
            this.picBgImg_NET2005.Image = global::ControlLibs.Properties.Resources.picBgImg_NET2005_Image;
            this.picBgImg_NET2005.Location = new System.Drawing.Point(0, 0);
            this.picBgImg_NET2005.Name = "picBgImg_NET2005";
            this.picBgImg_NET2005.Size = new System.Drawing.Size(100, 50);
            this.picBgImg_NET2005.TabIndex = 0;
            this.picBgImg_NET2005.TabStop = false;
            // 
            // picNormal_NET2005
            // 
            this.picNormal_NET2005.Image = global::ControlLibs.Properties.Resources.picNormal_NET2005_Image;
            this.picNormal_NET2005.Location = new System.Drawing.Point(0, 0);
            this.picNormal_NET2005.Name = "picNormal_NET2005";
            this.picNormal_NET2005.Size = new System.Drawing.Size(100, 50);
            this.picNormal_NET2005.TabIndex = 0;
            this.picNormal_NET2005.TabStop = false;
            // 
            // picOver_NET2005
            // 
            this.picOver_NET2005.Image = global::ControlLibs.Properties.Resources.picOver_NET2005_Image;
            this.picOver_NET2005.Location = new System.Drawing.Point(0, 0);
            this.picOver_NET2005.Name = "picOver_NET2005";
            this.picOver_NET2005.Size = new System.Drawing.Size(100, 50);
            this.picOver_NET2005.TabIndex = 0;
            this.picOver_NET2005.TabStop = false;
            // 
            // picPressed_NET2005
            // 
            this.picPressed_NET2005.Image = global::ControlLibs.Properties.Resources.picPressed_NET2005_Image;
            this.picPressed_NET2005.Location = new System.Drawing.Point(0, 0);
            this.picPressed_NET2005.Name = "picPressed_NET2005";
            this.picPressed_NET2005.Size = new System.Drawing.Size(100, 50);
            this.picPressed_NET2005.TabIndex = 0;
            this.picPressed_NET2005.TabStop = false;
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_NET2008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_NET2008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_NET2008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_NET2008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_NET2003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_NET2003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_NET2003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_NET2003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBgImg_NET2005)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal_NET2005)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOver_NET2005)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPressed_NET2005)).EndInit();
        }

        /// <summary>
        /// Defaults are set first, and Style is assigned last because its setter reads
        /// LabelList.Count and the picture box images. For Browser, that assignment overwrites the
        /// defaults with wrap 0, left 2, right 2 and centred text.
        /// </summary>
        public TabbedMDI()
        {
            this.LabelList = new ArrayList();
            this.FormList = new ArrayList();
            this.iWrapWidth = 10;
            this.iPicLeftWidth = 20;
            this.iPicRightWidth = 2;
            this.iMaxTextLength = 13;
            this.cAlignment = ContentAlignment.MiddleCenter;
            this.InitializeComponent();
            this.Style = TabStyle.Browser;
        }

        public TabbedMDI(IContainer container)
        {
            this.LabelList = new ArrayList();
            this.FormList = new ArrayList();
            this.iWrapWidth = 10;
            this.iPicLeftWidth = 20;
            this.iPicRightWidth = 2;
            this.iMaxTextLength = 13;
            this.cAlignment = ContentAlignment.MiddleCenter;
            // Registering with the container lets it dispose this component with the form.
            container.Add(this);
            this.InitializeComponent();
            this.Style = TabStyle.Browser;
        }

        /// <summary>
        /// Gives frm a tab, or selects its tab if it has one; MDIForm must already be set, because
        /// the text is measured with that form's Graphics.
        /// </summary>
        public void AddLabel(Form frm)
        {
            int index = this.FormList.IndexOf(frm);
            if (index > -1)
            {
                // Selection goes through the click handler so images, z-order, menu check marks
                // and scrolling stay in one place.
                this.Label_MouseClick(this.LabelList[index] as Label, new MouseEventArgs(MouseButtons.Left, 1, this.iPicLeftWidth, 10, 0));
            }
            else
            {
                Graphics g = this.frmMDIForm.CreateGraphics();
                Label lab = new Label();
                lab.AutoSize = false;
                lab.TextAlign = this.cAlignment;
                // Example with iMaxTextLength 13: a 20-character trimmed title becomes its first
                // 11 characters plus an ellipsis; a title of 13 or fewer characters is kept whole.
                lab.Text = frm.Text.Trim().Length > this.iMaxTextLength ? frm.Text.Trim().Substring(0, (this.iMaxTextLength - 2)) + "…" : frm.Text.Trim();
                lab.Font = new Font(lab.Font, lab.Font.Style | FontStyle.Bold);
                lab.Top = 0;
                if (this.LabelList.Count > 0)
                {
                    // Example: if the last tab has Left 0 and Width 80 and the overlap is 10, the
                    // new tab starts at 70.
                    lab.Left = (this.LabelList[this.LabelList.Count - 1] as Label).Left + (this.LabelList[this.LabelList.Count - 1] as Label).Width - this.iWrapWidth;
                    // Width is the measured text width plus the left template width; when that
                    // width is 10 or less (as in the Browser and NET2003 styles) one extra pixel
                    // per character is added.
                    lab.Width = ((int)g.MeasureString(lab.Text, lab.Font).Width) + this.iPicLeftWidth + ((this.iPicLeftWidth > 10) ? 0 : lab.Text.Length);
                }
                else
                {
                    lab.Left = 0;
                    lab.Width = ((int)g.MeasureString(lab.Text, lab.Font).Width) + this.iPicLeftWidth + ((this.iPicLeftWidth > 10) ? 0 : lab.Text.Length);
                }
                lab.Height = this.pContainer.Height;
                lab.Cursor = Cursors.Hand;
                lab.Tag = frm;
                lab.MouseEnter += new EventHandler(this.Label_MouseEnter);
                lab.MouseLeave += new EventHandler(this.Label_MouseLeave);
                lab.MouseClick += new MouseEventHandler(this.Label_MouseClick);
                // Attached after the bold font is set above, so that first change does not pad or
                // trim the text.
                lab.FontChanged += new EventHandler(this.lab_FontChanged);
                this.pContainer.Controls.Add(lab);
                // Index 0 brings the new tab to the front of the strip's z-order.
                this.pContainer.Controls.SetChildIndex(lab, 0);
                cmsTabList.Items.Add(lab.Text);
                // The child loses its border and fills the MDI client area, so the tab bar becomes
                // its only caption.
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.WindowState = FormWindowState.Normal;
                frm.Dock = DockStyle.Fill;
                frm.FormClosed += new FormClosedEventHandler(this.frm_FormClosed);
                // Both lists must hold the new entries before the click below, because
                // Label_MouseClick finds the menu item through LabelList.IndexOf.
                this.LabelList.Add(lab);
                this.FormList.Add(frm);                
                this.Label_MouseClick(lab, new MouseEventArgs(MouseButtons.Left, 1, this.iPicLeftWidth, 10, 0));
                this.SetVisible();
            }
        }

        /// <summary>
        /// Builds a clip region from horizontal runs of pixels that differ from TransparentColor,
        /// one 1-pixel-high rectangle per run, scanning no further than MaxWidth by MaxHeight.
        /// </summary>
        private Region BmpRgn(Bitmap Picture, Color TransparentColor, int MaxWidth, int MaxHeight)
        {
            int DestWidth = (Picture.Width > MaxWidth) ? MaxWidth : Picture.Width;
            int DestHeight = (Picture.Height > MaxHeight) ? MaxHeight : Picture.Height;
            Region ResultRegion = new Region();
            ResultRegion.MakeEmpty();
            Rectangle ResultRectangle = new Rectangle();
            ResultRectangle.Height = 1;
            int x = 0;
            for (int y = 0; y < DestHeight; y++)
            {
                bool prevTransparent = true;
                for (x = 0; x < DestWidth; x++)
                {
                    // A run closes at a transparent pixel or at the last scanned column; its width
                    // is x minus the run's start, e.g. pixels T O O T give a rectangle from x 1 of
                    // width 2.
                    if ((Picture.GetPixel(x, y) == TransparentColor) || (x == (DestWidth - 1)))
                    {
                        if (!prevTransparent)
                        {
                            ResultRectangle.Width = x - ResultRectangle.X;
                            ResultRegion.Union(ResultRectangle);
                        }
                    }
                    else if (prevTransparent)
                    {
                        ResultRectangle.X = x;
                        ResultRectangle.Y = y;
                    }
                    // The flag is taken from the pixel itself, so the last column does not count
                    // as transparent unless it really is.
                    prevTransparent = Picture.GetPixel(x, y) == TransparentColor;
                }
            }
            return ResultRegion;
        }

        private void cmsTabList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu item index equals tab index because both collections grow and shrink in step.
            this.Label_MouseClick(this.LabelList[this.cmsTabList.Items.IndexOf(e.ClickedItem)] as Label, new MouseEventArgs(MouseButtons.Left, 1, this.iPicLeftWidth, 10, 0));
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form's index in FormList is also the tab's index in LabelList.
            Label TemLabel = this.LabelList[this.FormList.IndexOf(sender)] as Label;
            this.pContainer.Controls.Remove(TemLabel);
            // The menu index is read before LabelList.Remove, since removing the label shifts
            // later indexes down.
            cmsTabList.Items.RemoveAt(this.LabelList.IndexOf(TemLabel));
            this.LabelList.Remove(TemLabel);        
            // Tag holds the form, so this removes the same form that closed.
            this.FormList.Remove(TemLabel.Tag);
            this.SetVisible();
        }
        /// <summary>
        /// Runs for every activation; for a form that already has a tab, AddLabel only selects it.
        /// </summary>
        private void frmMDIForm_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.frmMDIForm.ActiveMdiChild != null)
            {
                Form frm = this.frmMDIForm.ActiveMdiChild;
                this.InitFormTabBar();
                this.AddLabel(frm);
            }
            else if (this.p_MDIForm_Tab != null)
            {
                // Disposing the bar also disposes its tab labels; the next activation rebuilds
                // everything from scratch.
                this.p_MDIForm_Tab.Dispose();
                this.p_MDIForm_Tab = null;
                cmsTabList.Items.Clear();
                this.LabelList.Clear();
                this.FormList.Clear();
            }
        }

        /// <summary>
        /// 初始化头部参数
        /// </summary>
        private void InitFormTabBar()
        {
            // Builds the bar only once per lifetime of p_MDIForm_Tab: a tab container plus list
            // and close buttons docked on the right.
            if (this.p_MDIForm_Tab == null)
            {
                this.p_MDIForm_Tab = new Panel();
                this.p_MDIForm_Tab.Size = new System.Drawing.Size(0, 0);
                this.p_MDIForm_Tab.Name = "p_MDIForm_Tab999";
                this.p_MDIForm_Tab.Height = 22;
                this.p_MDIForm_Tab.Dock = DockStyle.Top;
                // Kept hidden while its parts are assembled, then shown at the end.
                this.p_MDIForm_Tab.Visible = false;
                this.p_MDIForm_Tab.BackgroundImage = this.imgBG;
                this.p_MDIForm_Tab.SizeChanged += new EventHandler(this.p_MDIForm_Tab_SizeChanged);

                this.pContainer = new Panel();
                this.pContainer.Dock = DockStyle.Fill;
                // Fully transparent back colour lets the bar's background image show behind the
                // tabs.
                this.pContainer.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

                Panel p_Close = new Panel();
                p_Close.Width = 18;
                p_Close.Height = this.p_MDIForm_Tab.Height;
                p_Close.Dock = DockStyle.Right;
                p_Close.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

                PictureBox picBtnClose = new PictureBox();
                picBtnClose.Width = 16;
                picBtnClose.Height = 16;
                picBtnClose.Left = 0;
                // Centres the 16-pixel icon in the 22-pixel bar: (22 - 16) / 2 = 3.
                picBtnClose.Top = (p_Close.Height - picBtnClose.Height) / 2;
                picBtnClose.Image = this.tpilClose.Images[0];
                picBtnClose.MouseLeave += new EventHandler(this.picBtnClose_MouseLeave);
                picBtnClose.MouseDown += new MouseEventHandler(this.picBtnClose_MouseDown);
                picBtnClose.MouseUp += new MouseEventHandler(this.picBtnClose_MouseUp);
                picBtnClose.MouseEnter += new EventHandler(this.picBtnClose_MouseEnter);
                picBtnClose.MouseClick += new MouseEventHandler(this.picBtnClose_MouseClick);
                picBtnClose.MouseDoubleClick += new MouseEventHandler(this.picBtnClose_MouseDoubleClick);
                p_Close.Controls.Add(picBtnClose);

                Panel p_ListDown = new Panel();
                p_ListDown.Width = 18;
                p_ListDown.Height = this.p_MDIForm_Tab.Height;
                p_ListDown.Dock = DockStyle.Right;
                p_ListDown.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

                PictureBox picBtnDown = new PictureBox();
                picBtnDown.Width = 16;
                picBtnDown.Height = 16;
                picBtnDown.Left = 0;
                picBtnDown.Top = (p_ListDown.Height - picBtnDown.Height) / 2;
                picBtnDown.Image = this.tpilList.Images[0];
                picBtnDown.MouseLeave += new EventHandler(this.picBtnDown_MouseLeave);
                picBtnDown.MouseDown += new MouseEventHandler(this.picBtnDown_MouseDown);
                picBtnDown.MouseUp += new MouseEventHandler(this.picBtnDown_MouseUp);
                picBtnDown.MouseEnter += new EventHandler(this.picBtnDown_MouseEnter);
                picBtnDown.MouseClick += new MouseEventHandler(this.picBtnDown_MouseClick);
                p_ListDown.Controls.Add(picBtnDown);

                this.p_MDIForm_Tab.Controls.Add(this.pContainer);
                this.p_MDIForm_Tab.Controls.Add(p_ListDown);
                this.p_MDIForm_Tab.Controls.Add(p_Close);
                this.frmMDIForm.Controls.Add(this.p_MDIForm_Tab);
                // Index 0 puts the bar at the front of the host form's controls.
                this.frmMDIForm.Controls.SetChildIndex(this.p_MDIForm_Tab,0);
                cmsTabList.ItemClicked +=new ToolStripItemClickedEventHandler(cmsTabList_ItemClicked);

                this.p_MDIForm_Tab.Visible = true;
            }
        }

        /// <summary>
        /// Fires when SetBackGroudImage swaps the font: a bold (selected) tab keeps trimmed text,
        /// while other tabs get iWrapWidth / 10 trailing spaces, e.g. one space for a wrap of 10
        /// and none for 2 or 0.
        /// </summary>
        private void lab_FontChanged(object sender, EventArgs e)
        {
            (sender as Label).Text = (sender as Label).Font.Bold ? (sender as Label).Text.Trim() : Space((sender as Label).Text.Trim(),this.iWrapWidth/10);
        }

        /// <summary>
        /// Selecting a tab also activates its form, which raises MdiChildActivate and reaches here
        /// again through AddLabel; setting CurrentLabel first makes that second call return at the
        /// guard.
        /// </summary>
        private void Label_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && ((sender as Label) != CurrentLabel) )
            {
                CurrentLabel = sender as Label;
                // Going from last to first, each visible tab is reset to the normal image and
                // brought to the front, so every tab ends up drawn over the one to its right.
                for (int i = this.LabelList.Count - 1; i >= 0; i--)
                {
                    if ((this.LabelList[i] as Label).Visible)
                    {
                        this.SetBackGroudImage(this.LabelList[i] as Label, this.imgNormal );
                        this.pContainer.Controls.SetChildIndex(this.LabelList[i] as Label, 0);
                    }
                }
                // The selected tab is brought to the front last, so it overlaps both neighbours.
                this.SetBackGroudImage(CurrentLabel, this.imgPressed);
                this.pContainer.Controls.SetChildIndex(CurrentLabel, 0);
                (CurrentLabel.Tag as Form).Activate();

                for (int i = 0; i < cmsTabList.Items.Count; i++)
                {
                    (cmsTabList.Items[i] as ToolStripMenuItem).Checked = false;
                }
                (cmsTabList.Items[this.LabelList.IndexOf(sender as Label)] as ToolStripMenuItem).Checked = true;

                // A hidden tab was picked from the drop-down list, so the strip is scrolled to
                // show it.
                if (!CurrentLabel.Visible)
                {
                    this.SetVisible();
                }
            }

        }

        private void Label_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as Label) != CurrentLabel)
            {
                this.SetBackGroudImage(sender as Label, this.imgOver);
            }
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as Label) != CurrentLabel)
            {
                this.SetBackGroudImage(sender as Label, this.imgNormal);
            }
        }

        /// <summary>
        /// A wider or narrower bar changes how many tabs fit.
        /// </summary>
        private void p_MDIForm_Tab_SizeChanged(object sender, EventArgs e)
        {
            this.SetVisible();
        }

        private void picBtnClose_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.frmMDIForm.ActiveMdiChild != null)
                {
                    // Closing the child raises FormClosed, whose handler removes the tab.
                    this.frmMDIForm.ActiveMdiChild.Close();
                }
            }
        }

        private void picBtnClose_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Routes a double-click to the single-click handler with a synthetic left-button
            // event, so it also closes the active child.
            this.picBtnClose_MouseClick(sender, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        }

        private void picBtnClose_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).Image = this.tpilClose.Images[2];
        }

        private void picBtnClose_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).Image = this.tpilClose.Images[1];
        }

        private void picBtnClose_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).Image = this.tpilClose.Images[0];
        }

        private void picBtnClose_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).Image = this.tpilClose.Images[1];
        }

        private void picBtnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.frmMDIForm.ActiveMdiChild != null)
                {
                    // Screen position is built from the host form's Left and Top plus the bar's
                    // position, with the menu's right edge 2 pixels inside the bar's right edge.
                    this.cmsTabList.Show(this.frmMDIForm.Left + this.p_MDIForm_Tab.Left + this.p_MDIForm_Tab.Width - this.cmsTabList.Width - 2, this.frmMDIForm.Top + this.p_MDIForm_Tab.Bottom + this.p_MDIForm_Tab.Height + 4);
                }
            }
        }

        private void picBtnDown_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).Image = this.tpilList.Images[2];
        }

        private void picBtnDown_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).Image = this.tpilList.Images[1];
        }

        private void picBtnDown_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).Image = this.tpilList.Images[0];
        }

        private void picBtnDown_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).Image = this.tpilList.Images[1];
        }

        /// <summary>
        /// Three-slice stretch of the template onto a bitmap of the label's size: columns 0 to
        /// iPicLeftWidth - 1 are copied as they are, the middle repeats template column
        /// iPicLeftWidth, and iPicRightWidth columns are copied from the template's right end.
        /// </summary>
        private void SetBackGroudImage(Label lab, Image img)
        {
            if (img != null)
            {
                // Scaling the template to the label size fills any pixel the loops below leave
                // alone; the loops read template rows up to the label height, so the template must
                // be at least that tall.
                Bitmap CombinImage = new Bitmap(img, lab.Size);

                int i;
                for (i = 0; i < this.iPicLeftWidth; i++)
                {
                    for (int j = 0; j < lab.Height; j++)
                    {
                        CombinImage.SetPixel(i, j, (img as Bitmap).GetPixel(i, j));
                    }
                }
                for (i = this.iPicLeftWidth; i < (lab.Width - this.iPicRightWidth); i++)
                {
                    for (int j = 0; j < lab.Height; j++)
                    {
                        CombinImage.SetPixel(i, j, (img as Bitmap).GetPixel(this.iPicLeftWidth, j));
                    }
                }
                for (i = 1; i < (this.iPicRightWidth + 1); i++)
                {
                    for (int j = 0; j < lab.Height; j++)
                    {
                        // Example: label width 100, template width 30, right width 2: i = 1 writes
                        // column 98 from template column 29, i = 2 writes column 97 from column
                        // 28.
                        CombinImage.SetPixel((lab.Width - i - 1), j, (img as Bitmap).GetPixel((img.Width - i), j));
                    }
                }

                lab.Image = CombinImage;
                // Pixels equal to fully transparent black are cut out of the label's shape.
                lab.Region = this.BmpRgn(new Bitmap(CombinImage), Color.FromArgb(0, 0, 0, 0), lab.Width, lab.Height);
            }
            // Runs even when img is null, so the selected tab is always bold and the others are
            // not; the font change triggers lab_FontChanged.
            if (lab == CurrentLabel)
            {
                lab.Font = new Font(lab.Font, lab.Font.Style | FontStyle.Bold);
            }
            else
            {
                lab.Font = new Font(lab.Font, lab.Font.Style & ~FontStyle.Bold);
            }
        }

        /// <summary>
        /// Shows the longest run of tabs around CurrentLabel that fits pContainer, walking back
        /// from it first and then forward, and lays the shown tabs out from Left 0.
        /// </summary>
        private void SetVisible()
        {
            int CurIndex = this.LabelList.IndexOf(this.CurrentLabel);
            int StartIndex = 0;
            int EndIndex = CurIndex;
            int CurLeft = 0;
            // Starts at one overlap because each tab then adds its width minus the overlap.
            int TotalWidth =this.iWrapWidth;
            for (int i = CurIndex; i >= 0; i--)
            {
                TotalWidth += (this.LabelList[i] as Label).Width - this.iWrapWidth;
                // Example: strip 200, overlap 10, tabs 80 wide, current index 3: the total goes
                // 10, 80, 150, then 220 at index 1, so that tab is backed out and the run starts
                // at index 2.
                if (TotalWidth >= this.pContainer.Width)
                {
                    TotalWidth -= ((this.LabelList[i] as Label).Width -this.iWrapWidth);
                    StartIndex = i + 1;
                    break;
                }
            }
            for (int i = CurIndex + 1; i < this.LabelList.Count; i++)
            {                
                TotalWidth += (this.LabelList[i] as Label).Width - this.iWrapWidth;
                if (TotalWidth >= this.pContainer.Width)
                {   
                    // Continuing the example, index 4 would bring the total to 220, so the run
                    // ends at index 3, and tabs 2 and 3 are placed at Left 0 and 70.
                    EndIndex = i - 1;
                    break;
                }
                if (i == (this.LabelList.Count - 1))
                {                    
                    EndIndex = i;
                }
            }
            for (int i = 0; i < this.LabelList.Count; i++)
            {
                if ((i >= StartIndex) && (i <= EndIndex))
                {
                    (this.LabelList[i] as Label).Left = CurLeft;
                    (this.LabelList[i] as Label).Visible = true;
                    CurLeft += (this.LabelList[i] as Label).Width - this.iWrapWidth;
                }
                else
                {
                    (this.LabelList[i] as Label).Visible = false;
                }
            }      
        }

        /// <summary>
        /// Appends num spaces to s; a num of zero or less returns s unchanged.
        /// </summary>
        private string Space(string s,int num)
        {
            for (int i = 0; i < num; i++)
            {
                s += " ";
            }
            return s;
        }

        /// <summary>
        /// Read by AddLabel, so it affects tabs created afterwards; the Style setter overwrites it.
        /// </summary>
        [Description("标签文本的对齐方式")]
        public ContentAlignment Alignment
        {
            get
            {
                return this.cAlignment;
            }
            set
            {
                this.cAlignment = value;
            }
        }

        /// <summary>
        /// Applied only when InitFormTabBar builds the bar; the Style setter overwrites it.
        /// </summary>
        [Description("设置容器的背景图片")]
        public Image ImageBackGround
        {
            get
            {
                return this.imgBG;
            }
            set
            {
                this.imgBG = value;
            }
        }

        /// <summary>
        /// Used the next time SetBackGroudImage runs for a tab in this state.
        /// </summary>
        [Description("设置鼠标离开标签时的背景图片")]
        public Image ImageNormal
        {
            get
            {
                return this.imgNormal;
            }
            set
            {
                this.imgNormal = value;
            }
        }

        [Description("设置鼠标进入标签时的背景图片")]
        public Image ImageOver
        {
            get
            {
                return this.imgOver;
            }
            set
            {
                this.imgOver = value;
            }
        }

        [Description("设置鼠标单击标签时的背景图片")]
        public Image ImagePressed
        {
            get
            {
                return this.imgPressed;
            }
            set
            {
                this.imgPressed = value;
            }
        }

        /// <summary>
        /// Null is ignored; each non-null assignment subscribes the handler on the given form,
        /// which must be set before any child activates.
        /// </summary>
        [Description("设置MDI主窗口")]
        public Form MDIForm
        {
            get
            {
                return this.frmMDIForm;
            }
            set
            {
                if (value != null)
                {
                    this.frmMDIForm = value;
                    this.frmMDIForm.MdiChildActivate += new EventHandler(this.frmMDIForm_MdiChildActivate);
                }
            }
        }

        /// <summary>
        /// Besides the template slice, this value is added to every new tab's width in AddLabel.
        /// </summary>
        [Description("背景图片模版左段部分的宽度")]
        public int PicLeftWidth
        {
            get
            {
                return this.iPicLeftWidth;
            }
            set
            {
                this.iPicLeftWidth = value;
            }
        }

        [Description("背景图片模版右段部分的宽度")]
        public int PicRightWidth
        {
            get
            {
                return this.iPicRightWidth;
            }
            set
            {
                this.iPicRightWidth = value;
            }
        }

        /// <summary>
        /// Refused with a message box while any tab exists; otherwise loads that style's template
        /// images, alignment and widths. WindowsXP and UserStyle have no case, so for them only the
        /// stored value changes.
        /// </summary>
        [Description("MDIFormTab的样式"), DefaultValue(TabStyle.Browser)]
        public TabStyle Style
        {
            get
            {
                return this.tsTabStyle;
            }
            set
            {
                if (this.LabelList.Count > 0)
                {
                    MessageBox.Show(this.MDIForm, "请关闭所有MDI子窗口后，再更改此项！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.tsTabStyle = value;
                    switch (value)
                    {
                        case TabStyle.Browser:
                            this.imgNormal = this.picNormal_Browser.Image;
                            this.imgOver = this.picOver_Browser.Image;
                            this.imgPressed = this.picPressed_Browser.Image;
                            this.imgBG = this.picBgImg_Browser.Image;
                            this.cAlignment = ContentAlignment.MiddleCenter;
                            this.iWrapWidth = 0;
                            this.iPicLeftWidth = 2;
                            this.iPicRightWidth = 2;
                            return;

                        case TabStyle.NET2003:
                            this.imgNormal = this.picNormal_NET2003.Image;
                            this.imgOver = this.picOver_NET2003.Image;
                            this.imgPressed = this.picPressed_NET2003.Image;
                            this.imgBG = this.picBgImg_NET2003.Image;
                            this.cAlignment = ContentAlignment.MiddleCenter;
                            this.iWrapWidth = 2;
                            this.iPicLeftWidth = 2;
                            this.iPicRightWidth = 2;
                            return;

                        case TabStyle.NET2005:
                            this.imgNormal = this.picNormal_NET2005.Image;
                            this.imgOver = this.picOver_NET2005.Image;
                            this.imgPressed = this.picPressed_NET2005.Image;
                            this.imgBG = this.picBgImg_NET2005.Image;
                            this.cAlignment = ContentAlignment.MiddleRight;
                            this.iWrapWidth = 10;
                            this.iPicLeftWidth = 20;
                            this.iPicRightWidth = 2;
                            return;

                        case TabStyle.NET2008:
                            this.imgNormal = this.picNormal_NET2008.Image;
                            this.imgOver = this.picOver_NET2008.Image;
                            this.imgPressed = this.picPressed_NET2008.Image;
                            this.imgBG = this.picBgImg_NET2008.Image;
                            this.cAlignment = ContentAlignment.MiddleRight;
                            this.iWrapWidth = 10;
                            this.iPicLeftWidth = 20;
                            this.iPicRightWidth = 2;
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// Also sets the trailing padding of unselected tabs, as iWrapWidth / 10 spaces.
        /// </summary>
        [Description("标签重叠的宽度")]
        public int WrapWidth
        {
            get
            {
                return this.iWrapWidth;
            }
            set
            {
                this.iWrapWidth = value;
            }
        }

        public enum TabStyle
        {
            Browser = 0,
            NET2003 = 1,
            NET2005 = 2,
            NET2008 = 3,
            WindowsXP = 4,
            UserStyle = 9
        }
    }
}
