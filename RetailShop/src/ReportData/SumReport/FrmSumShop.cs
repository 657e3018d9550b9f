/*
 * Draws a line chart of takings for one shop or all shops over this week, this or last month, or
 * this or the previous year. The constructor defaults the period to this week and fills the shop
 * list. Load and the search button both run CreateGraph and then SetSize, while resizing only
 * re-lays out the chart. CreateGraph fetches bills for the chosen range through BillMain.GetList
 * and sums actual, cash and member-card payments into one bucket per day or month. It then hands
 * the three arrays to ZedGraph as curves on a text axis.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;

namespace RetailShop.ReportData.SumReport
{
    /// <summary>
    /// 店汇总表（年月周）
    /// </summary>
    public class FrmSumShop : BaseForm
    {
        public FrmSumShop()
        {
            InitializeComponent();
            // On a DropDownList combo, setting Text selects the matching item, so the first chart
            // drawn on Load is the weekly one.
            this.cboSearchType.Text = "本周";
            //绑定门店
            BindShop();
        }
        
        private void FrmSumShop_Load(object sender, EventArgs e)
        {
            // Null sender and args are fine because btnSearch_Click ignores both.
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.CreateGraph(this.zgc);
            this.SetSize();
        }

        /// <summary>
        /// Fills the shop combo with a "本店" entry for the current account first, then every other
        /// branch from GBL_Subbranch.
        /// </summary>
        private void BindShop()
        {
            PublicEntity.SoftAccountInfo[] arrSoftAccount = GBL_Subbranch;
            PublicEntity.SoftAccountInfo siTemp = new PublicEntity.SoftAccountInfo();
            siTemp.ShopName = "所有店面";
            // The all-shops entry carries ID 0, which CreateGraph passes to GetList like any other
            // shop ID.
            siTemp.ID = 0;
            PublicEntity.SoftAccountInfo siTemp1 = new PublicEntity.SoftAccountInfo();
            siTemp1.ID = GBL_SoftAccount.ID;
            siTemp1.ShopName = "本店";
            ArrayList arrayList = new ArrayList();
            arrayList.Add(siTemp1);
            // GBL_Subbranch may be null, in which case only the "本店" entry is built here.
            if (arrSoftAccount != null)
            {
                for (int i = 0; i < arrSoftAccount.Length; i++)
                {
                    // The current account is skipped so it is not listed a second time beside
                    // "本店".
                    if (arrSoftAccount[i].ID != GBL_SoftAccount.ID)
                    {
                        arrayList.Add(arrSoftAccount[i]);
                    }
                }
            }
            // ArrayList.ToArray(Type) returns an Array of that element type, so the cast to
            // SoftAccountInfo[] holds.
            PublicEntity.SoftAccountInfo[] infos = (PublicEntity.SoftAccountInfo[])arrayList.ToArray(typeof(PublicEntity.SoftAccountInfo));
            DataProcess.BaseProcess.FillComboBox(cboShop, "ShopName", "ID", infos, siTemp, siTemp);
        }

        /// <summary>
        /// 绘制曲线图
        /// </summary>
        /// <param name="zgc"></param>
        private void CreateGraph(ZedGraph.ZedGraphControl zgc)
        {
            ZedGraph.GraphPane gp = zgc.GraphPane;

            // Set the Titles
            gp.Title.Text = "店营业汇总表";
            gp.YAxis.Title.Text = "当期营业额(单位：元)";

            #region 初始化数据


            // One snapshot of the current time drives every period, so week, month and year bounds
            // all agree.
            DateTime dtEnd = DateTime.Now;
            // Clearing curves and graph objects stops repeated searches from stacking old lines on
            // the chart.
            gp.CurveList.Clear();
            gp.GraphObjList.Clear();


            DataProcess.BillMain bm = new DataProcess.BillMain();

            Entity.BillMainInfo[] busiinfo = null;
            string searchType = this.cboSearchType.Text;
            // Requires a selected item; every item in cboShop is a SoftAccountInfo, so the cast
            // holds once the list is filled.
            long shopID = ((PublicEntity.SoftAccountInfo)this.cboShop.SelectedItem).ID;
            // Week bounds are computed up front because the weekly else branch uses them as they
            // are, while the other branches overwrite them.
            DateTime datetimeStart = FuncUtility.Utils.GetFirstTimeOfWeek(dtEnd);
            DateTime datetimeEnd = FuncUtility.Utils.GetLastTimeOfWeek(dtEnd);

            string[] stringTemp = null;
            double[] doubleActAry = null;
            double[] doubleCashAry = null;
            double[] doubleMemAry = null;
            #endregion

            #region 日

            if (searchType == "本月")//本月
            {
                gp.XAxis.Title.Text = dtEnd.Year + "年" + dtEnd.Month + "月";
                datetimeStart = FuncUtility.Utils.GetFirstTimeOfMonth(dtEnd);
                datetimeEnd = FuncUtility.Utils.GetLastTimeOfMonth(dtEnd);
                busiinfo = bm.GetList(datetimeStart, datetimeEnd, "", shopID);

                // One bucket per calendar day; a 29-day February gives labels "1号" to "29号".
                int days = DateTime.DaysInMonth(dtEnd.Year, dtEnd.Month);
                int year = dtEnd.Year;
                int month = dtEnd.Month;
                stringTemp = new string[days];
                doubleActAry = new double[days];
                doubleCashAry = new double[days];
                doubleMemAry = new double[days];
                for (int i = 0; i < days; i++)
                {
                    stringTemp[i] = (i + 1).ToString() + "号";
                    // Each day scans every bill and matches year, month and day of InputTime, so
                    // any bill outside this month adds nothing.
                    for (int j = 0; j < busiinfo.Length; j++)
                    {
                        if (busiinfo[j].InputTime.Year == year)
                        {
                            if (busiinfo[j].InputTime.Month == month)
                            {
                                if (busiinfo[j].InputTime.Day == (i + 1))
                                {
                                    doubleActAry[i] += (double)busiinfo[j].ActualPay;
                                    doubleCashAry[i] += (double)busiinfo[j].CashPay;
                                    doubleMemAry[i] += (double)busiinfo[j].MemberCardPay;
                                }
                            }
                        }
                    }
                }
            }
            else if (searchType == "上月")//上月
            {
                // Year and month both come from dtTemp, so in January this yields December of the
                // previous year.
                DateTime dtTemp = dtEnd.AddMonths(-1);
                gp.XAxis.Title.Text = dtTemp.Year + "年" + dtTemp.Month + "月";
                datetimeStart = FuncUtility.Utils.GetFirstTimeOfMonth(dtTemp);
                datetimeEnd = FuncUtility.Utils.GetLastTimeOfMonth(dtTemp);
                busiinfo = bm.GetList(datetimeStart, datetimeEnd, "", shopID);

                int days = DateTime.DaysInMonth(dtTemp.Year, dtTemp.Month);
                int year = dtTemp.Year;
                int month = dtTemp.Month;
                stringTemp = new string[days];
                doubleActAry = new double[days];
                doubleCashAry = new double[days];
                doubleMemAry = new double[days];
                for (int i = 0; i < days; i++)
                {
                    stringTemp[i] = (i + 1).ToString() + "号";
                    for (int j = 0; j < busiinfo.Length; j++)
                    {
                        if (busiinfo[j].InputTime.Year == year)
                        {
                            if (busiinfo[j].InputTime.Month == month)
                            {
                                if (busiinfo[j].InputTime.Day == (i + 1))
                                {
                                    doubleActAry[i] += (double)busiinfo[j].ActualPay;
                                    doubleCashAry[i] += (double)busiinfo[j].CashPay;
                                    doubleMemAry[i] += (double)busiinfo[j].MemberCardPay;
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region 月

            else if (searchType == "本年")//本年
            {
                gp.XAxis.Title.Text = dtEnd.Year + "年";
                datetimeStart = FuncUtility.Utils.GetFirstTimeOfYear(dtEnd);
                datetimeEnd = FuncUtility.Utils.GetLastTimeOfYear(dtEnd);
                busiinfo = bm.GetList(datetimeStart, datetimeEnd, "", shopID);

                // Twelve buckets, where bucket i holds month i + 1.
                int Month = 12;
                stringTemp = new string[Month];
                doubleActAry = new double[Month];
                doubleCashAry = new double[Month];
                doubleMemAry = new double[Month];
                for (int i = 0; i < Month; i++)
                {
                    stringTemp[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < busiinfo.Length; j++)
                    {
                        if (busiinfo[j].InputTime.Year == dtEnd.Year)
                        {
                            if (busiinfo[j].InputTime.Month == (i + 1))
                            {
                                doubleActAry[i] += (double)busiinfo[j].ActualPay;
                                doubleCashAry[i] += (double)busiinfo[j].CashPay;
                                doubleMemAry[i] += (double)busiinfo[j].MemberCardPay;
                            }
                        }
                    }
                }

            }
            else if (searchType == "前年")//前年
            {
                // AddYears(-1) selects the calendar year before the current one, for example 2025
                // becomes 2024.
                DateTime dtTemp = dtEnd.AddYears(-1);
                gp.XAxis.Title.Text = dtTemp.Year + "年";
                datetimeStart = FuncUtility.Utils.GetFirstTimeOfYear(dtTemp);
                datetimeEnd = FuncUtility.Utils.GetLastTimeOfYear(dtTemp);
                busiinfo = bm.GetList(datetimeStart, datetimeEnd, "", shopID);

                int Month = 12;
                stringTemp = new string[Month];
                doubleActAry = new double[Month];
                doubleCashAry = new double[Month];
                doubleMemAry = new double[Month];
                for (int i = 0; i < Month; i++)
                {
                    stringTemp[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < busiinfo.Length; j++)
                    {
                        if (busiinfo[j].InputTime.Year == dtTemp.Year)
                        {
                            if (busiinfo[j].InputTime.Month == (i + 1))
                            {
                                doubleActAry[i] += (double)busiinfo[j].ActualPay;
                                doubleCashAry[i] += (double)busiinfo[j].CashPay;
                                doubleMemAry[i] += (double)busiinfo[j].MemberCardPay;
                            }
                        }
                    }
                }
            }

            #endregion

            #region 周

            else//本周
            {
                // The axis title prints both week bounds with DateTime's default formatting.
                gp.XAxis.Title.Text = datetimeStart + "至" + datetimeEnd + "周报表";
                busiinfo = bm.GetList(datetimeStart, datetimeEnd, "", shopID);

                int days = 7;
                stringTemp = new string[days];
                doubleActAry = new double[days];
                doubleCashAry = new double[days];
                doubleMemAry = new double[days];
                for (int i = 0; i < days; i++)
                {

                    // Bucket i is datetimeStart plus i days, so label i and the sums for that date
                    // share the same index.
                    stringTemp[i] = FuncUtility.Utils.GetWeekName(i);

                    DateTime dtTemp = datetimeStart.AddDays(i);

                    for (int j = 0; j < busiinfo.Length; j++)
                    {
                        // Matching the full date of each day keeps weeks that cross a month or
                        // year end correct, for example Dec 30 to Jan 5.
                        if (busiinfo[j].InputTime.Year == dtTemp.Year)
                        {
                            if (busiinfo[j].InputTime.Month == dtTemp.Month)
                            {
                                if (busiinfo[j].InputTime.Day == dtTemp.Day)
                                {
                                    doubleActAry[i] += (double)busiinfo[j].ActualPay;
                                    doubleCashAry[i] += (double)busiinfo[j].CashPay;
                                    doubleMemAry[i] += (double)busiinfo[j].MemberCardPay;
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            // With null X values and a text axis, each point takes its array position and sits
            // under the label at the same index.
            gp.XAxis.Scale.TextLabels = stringTemp;

            ZedGraph.LineItem myCurve1 = gp.AddCurve("实收金额", null, doubleActAry, Color.Blue, ZedGraph.SymbolType.Circle);
            myCurve1.Symbol.Fill = new ZedGraph.Fill(Color.Blue);
            ZedGraph.LineItem myCurve2 = gp.AddCurve("现金收入", null, doubleCashAry, Color.Green, ZedGraph.SymbolType.Square);
            myCurve2.Symbol.Fill = new ZedGraph.Fill(Color.Green);
            ZedGraph.LineItem myCurve3 = gp.AddCurve("会员划卡", null, doubleMemAry, System.Drawing.Color.Black, ZedGraph.SymbolType.Star);
            myCurve3.Symbol.Fill = new ZedGraph.Fill(Color.Black);

            // Both fills are white-to-colour gradients at a 45-degree angle.
            gp.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, Color.LightGoldenrodYellow, 45.0F);
            gp.Fill = new ZedGraph.Fill(System.Drawing.Color.White, Color.FromArgb(220, 220, 255), 45.0F);
            gp.XAxis.Type = ZedGraph.AxisType.Text;

            // AxisChange recalculates the scale ranges for the new data; without it the axes would
            // keep the previous ranges. Refresh then repaints.
            zgc.AxisChange();
            zgc.Refresh();
        }

        private void FrmSumShop_Resize(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// Fits the chart below the 29-pixel top panel with margins; at the designer's 764×512
        /// client size it becomes 744×462 at (10, 40).
        /// </summary>
        private void SetSize()
        {
            this.zgc.Location = new System.Drawing.Point(10, 40);
            this.zgc.Size = new System.Drawing.Size(base.ClientRectangle.Width - 20, base.ClientRectangle.Height - 50);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Uses ZedGraphControl's built-in print support.
            zgc.DoPrint();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Uses ZedGraphControl's built-in save-as-image support.
            zgc.SaveAsBitmap();
        }

        #region Visual Studio Generated Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSumShop));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.zgc = new ZedGraph.ZedGraphControl();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboSearchType);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.cboShop);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(764, 29);
            this.panelEx1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(564, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(483, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(402, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboSearchType
            // 
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] {
            "本周",
            "本月",
            "上月",
            "本年",
            "前年"});
            this.cboSearchType.Location = new System.Drawing.Point(275, 5);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(121, 20);
            this.cboSearchType.TabIndex = 3;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(209, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "汇总方式：";
            // 
            // cboShop
            // 
            this.cboShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShop.FormattingEnabled = true;
            this.cboShop.Location = new System.Drawing.Point(81, 5);
            this.cboShop.Name = "cboShop";
            this.cboShop.Size = new System.Drawing.Size(121, 20);
            this.cboShop.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(11, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "选择店面：";
            // 
            // zgc
            // 
            this.zgc.Location = new System.Drawing.Point(13, 44);
            this.zgc.Name = "zgc";
            this.zgc.ScrollGrace = 0D;
            this.zgc.ScrollMaxX = 0D;
            this.zgc.ScrollMaxY = 0D;
            this.zgc.ScrollMaxY2 = 0D;
            this.zgc.ScrollMinX = 0D;
            this.zgc.ScrollMinY = 0D;
            this.zgc.ScrollMinY2 = 0D;
            this.zgc.Size = new System.Drawing.Size(739, 456);
            this.zgc.TabIndex = 1;
            // 
            // FrmSumShop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 512);
            this.Controls.Add(this.zgc);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSumShop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "店营业汇总表";
            this.Load += new System.EventHandler(this.FrmSumShop_Load);
            this.Resize += new System.EventHandler(this.FrmSumShop_Resize);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ZedGraph.ZedGraphControl zgc;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ButtonEx.ButtonEx btnExport;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        #endregion
    }
}
