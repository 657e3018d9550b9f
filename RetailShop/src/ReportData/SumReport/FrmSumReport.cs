/*
 * Draws three ZedGraph line charts from bill data, each on its own tab with a shop picker and a
 * period picker: takings split by payment kind, bill counts, and product fees. On load the shop
 * pickers are filled first, and then each tab's search handler runs once so every chart is drawn
 * at startup. A search reads that tab's period and shop and fetches the bills for the span through
 * BillMain.GetList. It sums them into one bucket per day or per month, hands the arrays to the
 * chart and recomputes its axes. The three CreateGraph methods repeat the same period logic, so a
 * change to one period has to be made in all three.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using PublicEntity;
using DataProcess;
using Entity;
using ZedGraph;

namespace RetailShop.ReportData.SumReport
{
    public partial class FrmSumReport : BaseForm
    {        

        /// <summary>
        /// Runs InitializeComponent before anything else because it creates the combo boxes that
        /// the next lines assign to.
        /// </summary>
        public FrmSumReport()
        {
            InitializeComponent();
            
            // The period pickers are drop-down lists, so this text selects the matching designer
            // item. Any text the CreateGraph methods do not recognise ends in their weekly else
            // branch anyway.
            this.cbossSearchType.Text = "本周";
            this.cbostSearchType.Text = "本周";
            this.cbosjSearchType.Text = "本周";
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSumReport_Load(object sender, EventArgs e)
        {
            // BindShop has to run before the searches. Each CreateGraph method casts its shop
            // picker's SelectedItem to SoftAccountInfo and reads ID, which needs a filled list
            // with an item selected.
            BindShop();
            // The handlers are called directly with null sender and event args, which they never
            // read, so each tab is drawn once without a click.
            btnssSearch_Click(null, null);
            btnstSearch_Click(null, null);
            btnsjSearch_Click(null, null);
        }

        /// <summary>
        /// Reapplies the margins from the new client size to all three charts, including those on
        /// tabs not currently shown.
        /// </summary>
        private void FrmSumReport_Resize(object sender, EventArgs e)
        {
            SetSizess(this.zgcss);
            SetSizest(this.zgcst);
            SetSizesj(this.zgcsj);
        }

        /// <summary>
        /// 绑定店面下拉列表
        /// </summary>
        private void BindShop()
        {
            // When GBL_Subbranch is null the loop is skipped and the shop array built below is
            // empty. The pickers then get only what FillComboBox adds from its extra arguments.
            SoftAccountInfo[] lstShops = GBL_Subbranch;
            // This ID 0 entry is never added to the shops list. It reaches the pickers only
            // through FillComboBox's extra arguments, and when it is selected its ID is passed
            // straight to GetList as the shop id.
            SoftAccountInfo all = new SoftAccountInfo();
            all.ID = 0;
            all.ShopName = "所有店";
            // cs becomes the default selection: the entry whose ID equals
            // BaseProcess.SoftAccountID, or the ID 0 entry when none matches.
            SoftAccountInfo cs = null;
            System.Collections.ArrayList shops = new System.Collections.ArrayList();
            if (lstShops != null)
            {
                for (int i = 0; i < lstShops.Length; i++)
                {
                    // Both branches add the shop, so the list keeps every shop in its original
                    // order. The matching shop's ShopName is overwritten with "本店" on the element
                    // of the array GBL_Subbranch returned. If several entries match, each is
                    // renamed and cs keeps the last.
                    if (lstShops[i].ID == BaseProcess.SoftAccountID)
                    {
                        lstShops[i].ShopName = "本店";
                        cs = lstShops[i];
                        shops.Add(lstShops[i]);
                    }
                    else
                    {
                        shops.Add(lstShops[i]);
                    }
                }
            }
            if (cs == null) { cs = all; }
            // ArrayList.ToArray(Type) yields a typed SoftAccountInfo[] in insertion order, which
            // is empty when no shops were read.
            SoftAccountInfo[] array = (SoftAccountInfo[])shops.ToArray(typeof(SoftAccountInfo));
            // All three pickers receive the same array, the same ID 0 entry and the same default,
            // so every tab starts on the same shop.
            BaseProcess.FillComboBox(this.cbossShop, "ShopName", "ID", array , all, cs);
            BaseProcess.FillComboBox(this.cbostShop, "ShopName", "ID", array, all, cs);
            BaseProcess.FillComboBox(this.cbosjShop, "ShopName", "ID", array, all, cs);

            // When IsFlagShip is 0 the pickers are disabled, so each chart stays on the default
            // chosen above: the current shop, or the ID 0 entry if it was not found.
            if (GBL_SoftAccount.IsFlagShip == 0)
            {
                cbossShop.Enabled = false;
                cbostShop.Enabled = false;
                cbosjShop.Enabled = false;
            }
        }

        /// <summary>
        /// 店营业汇总表检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnssSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the takings chart from the current picker values, then fits it to the
            // form's client area.
            CreateGraphss(zgcss);
            SetSizess(zgcss);
        }

        /// <summary>
        /// 店营业汇总表打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnssPrint_Click(object sender, EventArgs e)
        {
            // Prints the chart as last drawn, so changing the pickers without searching again does
            // not change what is printed.
            zgcss.DoPrint();
        }

        /// <summary>
        /// 店营业汇总表导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnssExport_Click(object sender, EventArgs e)
        {
            // SaveAsBitmap lets the user pick a file and writes the chart as last drawn.
            zgcss.SaveAsBitmap();
        }

        /// <summary>
        /// 创建店营业汇总表
        /// </summary>
        /// <param name="zgc"></param>
        private void CreateGraphss(ZedGraphControl zgc)
        {
            // 获取GraphPane
            GraphPane ps = zgc.GraphPane;

            // 设置 GraphPane 的标题
            ps.Title.Text = "店营业汇总表";
            // Y 轴
            ps.YAxis.Title.Text = "当期营业额(单位：元)";

            // now is read once, so the label, the range and the bucket count all come from one
            // instant even if the clock passes midnight during the method.
            DateTime now = DateTime.Now;
            // 清空Curve列表
            ps.CurveList.Clear();
            // Clearing curves and graph objects first keeps repeated searches from stacking new
            // lines on top of old ones.
            ps.GraphObjList.Clear();
            PointPairList points1 = new PointPairList();
            BillMain datadal = new BillMain();
            // lstAll is set in every branch below before the loops read its Length.
            BillMainInfo[] lstAll = null;
            string searchtype = this.cbossSearchType.Text;
            // An ID of 0 here is the synthetic all-shops entry from BindShop, and it goes to
            // GetList unchanged.
            long shopid = ((SoftAccountInfo)this.cbossShop.SelectedItem).ID;
            // The week range is the default, which the final else branch uses as is. The other
            // branches overwrite both ends.
            DateTime rangeStart = FuncUtility.Utils.GetFirstTimeOfWeek(now), rangeEnd = FuncUtility.Utils.GetLastTimeOfWeek(now);            
            string[] xLabel = null;   //X轴数据源
            double[] data1 = null;  //Y轴数据源 实收
            double[] data2 = null;  //Y轴数据源 现金
            double[] data3 = null;  //Y轴数据源 划卡
            // The period is picked by exact text match on the picker's Text. Anything not listed
            // falls into the weekly else branch.
            if (searchtype == "本月")
            {
                zgc.GraphPane.XAxis.Title.Text = now.Year + "年" + now.Month + "月";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfMonth(now);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfMonth(now);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                // DaysInMonth sizes the buckets. For example, February 2024 gives 29 buckets
                // labelled 1号 to 29号, and a bill with InputTime 2024-02-14 lands in bucket 13.
                int count = DateTime.DaysInMonth(now.Year, now.Month);
                int year = now.Year, month = now.Month;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源 实收
                data2 = new double[count];  //Y轴数据源 现金
                data3 = new double[count];  //Y轴数据源 划卡

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "号";
                    // Each day scans the whole bill list, so the work grows as days times bills.
                    // The year and month test drops any bill outside the period even if GetList
                    // returned it.
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == year && lstAll[j].InputTime.Month == month && lstAll[j].InputTime.Day == i + 1)
                        {
                            // The three totals are summed separately from ActualPay, CashPay and
                            // MemberCardPay of the same bills and converted to double for the
                            // chart.
                            data1[i] += (double)lstAll[j].ActualPay;
                            data2[i] += (double)lstAll[j].CashPay;
                            data3[i] += (double)lstAll[j].MemberCardPay;
                        }
                    }
                }
            }
            else if (searchtype == "上月")
            {
                // AddMonths(-1) crosses year boundaries, so in January this gives December of the
                // previous year. The label, the range and the bucket test all follow that date.
                DateTime last = now.AddMonths(-1);
                zgc.GraphPane.XAxis.Title.Text = last.Year + "年" + last.Month + "月";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfMonth(last);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfMonth(last);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                // The bucket count uses the previous month's own length. For example, from
                // 2024-03-31 last becomes 2024-02-29, giving 29 buckets.
                int count = DateTime.DaysInMonth(last.Year, last.Month);
                int year = last.Year, month = last.Month;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源 实收
                data2 = new double[count];  //Y轴数据源 现金
                data3 = new double[count];  //Y轴数据源 划卡

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "号";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == year && lstAll[j].InputTime.Month == month && lstAll[j].InputTime.Day == i + 1)
                        {
                            data1[i] += (double)lstAll[j].ActualPay;
                            data2[i] += (double)lstAll[j].CashPay;
                            data3[i] += (double)lstAll[j].MemberCardPay;
                        }
                    }
                }
            }
            else if (searchtype == "本年")
            {
                zgc.GraphPane.XAxis.Title.Text = now.Year + "年";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfYear(now);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfYear(now);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                // There are twelve fixed buckets, so a bill dated in March goes to index 2,
                // labelled 3月.
                int count = 12;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源 实收
                data2 = new double[count];  //Y轴数据源 现金
                data3 = new double[count];  //Y轴数据源 划卡

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == now.Year && lstAll[j].InputTime.Month == (i + 1))
                        {
                            data1[i] += (double)lstAll[j].ActualPay;
                            data2[i] += (double)lstAll[j].CashPay;
                            data3[i] += (double)lstAll[j].MemberCardPay;
                        }
                    }
                }
            }
            else if (searchtype == "前年")
            {
                // This branch uses the calendar year before now, via AddYears(-1). Any date in
                // 2024 yields buckets for January to December 2023.
                DateTime last = now.AddYears(-1);
                zgc.GraphPane.XAxis.Title.Text = last.Year + "年";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfYear(last);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfYear(last);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 12;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源 实收
                data2 = new double[count];  //Y轴数据源 现金
                data3 = new double[count];  //Y轴数据源 划卡

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == last.Year && lstAll[j].InputTime.Month == (i + 1))
                        {
                            data1[i] += (double)lstAll[j].ActualPay;
                            data2[i] += (double)lstAll[j].CashPay;
                            data3[i] += (double)lstAll[j].MemberCardPay;
                        }
                    }
                }
            }
            else
            {
                // rangeStart and rangeEnd are formatted with DateTime.ToString, so this title follows the
                // current culture and includes the time of day.
                zgc.GraphPane.XAxis.Title.Text = rangeStart.ToString() + "至" + rangeEnd.ToString() + "周报表";
                
                // The weekly branch keeps the default range set above and makes seven buckets.
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 7;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源 实收
                data2 = new double[count];  //Y轴数据源 现金
                data3 = new double[count];  //Y轴数据源 划卡

                for (int i = 0; i < count; i++)
                {
                    // Label i comes from GetWeekName(i), while bucket i holds the day rangeStart plus i
                    // days. Both must count weekdays from the same start as GetFirstTimeOfWeek, or
                    // labels sit over the wrong day's totals.
                    xLabel[i] = FuncUtility.Utils.GetWeekName(i);
                    // Bucket i is rangeStart plus i days, so a bill two days after rangeStart goes
                    // to bucket 2. Only year, month and day are compared, so the time of day in
                    // rangeStart does not matter.
                    DateTime date = rangeStart.AddDays(i);
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        // Year and month are compared as well as day, so a week spanning a month
                        // or year boundary still puts each bill on its own day.
                        if (lstAll[j].InputTime.Year == date.Year && lstAll[j].InputTime.Month == date.Month)
                        {
                            if (lstAll[j].InputTime.Day == date.Day)
                            {
                                data1[i] += (double)lstAll[j].ActualPay;
                                data2[i] += (double)lstAll[j].CashPay;
                                data3[i] += (double)lstAll[j].MemberCardPay;
                            }
                        }
                    }
                }
            }
            // 设置X轴文本标签
            ps.XAxis.Scale.TextLabels = xLabel;
            // 用Curve添加曲线
            LineItem curve1 = ps.AddCurve("实收金额", null, data1, Color.Blue, SymbolType.Circle);
            // 用蓝颜色填充符号　
            curve1.Symbol.Fill = new Fill(Color.Blue);
            // A null x array makes ZedGraph number the points 1, 2, 3 and so on, and the text axis
            // set below pairs them with TextLabels in order. All three curves share those
            // positions.
            LineItem curve2 = ps.AddCurve("现金收入", null, data2, Color.Green, SymbolType.Square);
            curve2.Symbol.Fill = new Fill(Color.Green);
            LineItem curve3 = ps.AddCurve("会员划卡", null, data3, Color.Black, SymbolType.Star);
            curve3.Symbol.Fill = new Fill(Color.Black);

            // 绘图区背景
            ps.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            // 图表背景
            ps.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            // X轴使用文本刻度
            ps.XAxis.Type = AxisType.Text;

            // AxisChange recomputes the scales from the new data; without it the axes keep the
            // previous range. Refresh then repaints the control.
            zgc.AxisChange();
            zgc.Refresh();
        }

        /// <summary>
        /// Overrides the designer's location and size for the chart. With the designer's 784 x 533
        /// client area the chart becomes 764 x 483 at (10, 40). The size is measured from the
        /// form's client area, not from the tab page that holds the chart.
        /// </summary>
        private void SetSizess(ZedGraphControl zgc)
        {
            zgc.Location = new Point(10, 40);
            // Leave a small margin around the outside of the control
            zgc.Size = new Size(this.ClientRectangle.Width - 20, this.ClientRectangle.Height - 50);
        }
        
        /// <summary>
        /// 客流量汇总表检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnstSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the bill-count chart from its own pickers, then fits it to the form.
            CreateGraphst(zgcst);
            SetSizest(zgcst);
        }

        /// <summary>
        /// 客流量汇总表打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnstPrint_Click(object sender, EventArgs e)
        {
            // Prints the bill-count chart as last drawn.
            zgcst.DoPrint();
        }

        /// <summary>
        /// 客流量汇总表导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnstExport_Click(object sender, EventArgs e)
        {
            // Saves the bill-count chart as last drawn to a file the user picks.
            zgcst.SaveAsBitmap();
        }

        /// <summary>
        /// 创建客流量汇总表
        /// </summary>
        /// <param name="zgc"></param>
        private void CreateGraphst(ZedGraphControl zgc)
        {
            // 获取GraphPane
            GraphPane ps = zgc.GraphPane;

            // 设置 GraphPane 的标题
            ps.Title.Text = "客流量汇总表";
            // Y 轴
            ps.YAxis.Title.Text = "当期客次(单位：客次)";
            // The clock is read once here, as in CreateGraphss, so every branch works from the
            // same date.
            DateTime now = DateTime.Now;
            // 清空Curve列表
            ps.CurveList.Clear();
            // Clearing the curves first stops a new search from drawing a second line on top of
            // the old one.
            ps.GraphObjList.Clear();
            PointPairList points1 = new PointPairList();
            BillMain datadal = new BillMain();
            BillMainInfo[] lstAll = null;
            string searchtype = this.cbostSearchType.Text;
            // This uses the same cast and the same meaning for ID 0 as the takings chart.
            long shopid = ((SoftAccountInfo)this.cbostShop.SelectedItem).ID;
            // The week range is the default that the final else branch relies on.
            DateTime rangeStart = FuncUtility.Utils.GetFirstTimeOfWeek(now), rangeEnd = FuncUtility.Utils.GetLastTimeOfWeek(now);
            string[] xLabel = null;   //X轴数据源
            double[] data1 = null;  //Y轴数据源
            if (searchtype == "本月")
            {
                zgc.GraphPane.XAxis.Title.Text = now.Year + "年" + now.Month + "月";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfMonth(now);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfMonth(now);
                // Each branch fetches bills for its own span before counting them.
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = DateTime.DaysInMonth(now.Year, now.Month);
                int year = now.Year, month = now.Month;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源
                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "号";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == year && lstAll[j].InputTime.Month == month && lstAll[j].InputTime.Day == i + 1)
                        {
                            // Each bill on that day adds one, whatever its amounts, so a day with
                            // three bills plots 3.
                            data1[i]++;
                        }
                    }
                }
            }
            else if (searchtype == "上月")
            {
                // Steps back one month, crossing into the previous year when now is in January.
                DateTime last = now.AddMonths(-1);
                zgc.GraphPane.XAxis.Title.Text = last.Year + "年" + last.Month + "月";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfMonth(last);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfMonth(last);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = DateTime.DaysInMonth(last.Year, last.Month);
                int year = last.Year, month = last.Month;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源 
                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "号";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == year && lstAll[j].InputTime.Month == month && lstAll[j].InputTime.Day == i + 1)
                        {
                            data1[i]++;
                        }
                    }
                }
            }
            else if (searchtype == "本年")
            {
                zgc.GraphPane.XAxis.Title.Text = now.Year + "年";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfYear(now);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfYear(now);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 12;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == now.Year && lstAll[j].InputTime.Month == (i + 1))
                        {
                            // Counts bills per month, so bucket 0 holds January's bill count for
                            // the current year.
                            data1[i]++;
                        }
                    }
                }
            }
            else if (searchtype == "前年")
            {
                // The previous calendar year comes from AddYears(-1), the same as in
                // CreateGraphss.
                DateTime last = now.AddYears(-1);
                zgc.GraphPane.XAxis.Title.Text = last.Year + "年";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfYear(last);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfYear(last);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 12;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == last.Year && lstAll[j].InputTime.Month == (i + 1))
                        {
                            data1[i]++;
                        }
                    }
                }
            }
            else
            {
                // The weekly title and range come from the defaults computed above.
                zgc.GraphPane.XAxis.Title.Text = rangeStart.ToString() + "至" + rangeEnd.ToString() + "周报表";
                
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 7;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = FuncUtility.Utils.GetWeekName(i);
                    // Bucket i is the day rangeStart plus i days, compared by year, month and day.
                    DateTime date = rangeStart.AddDays(i);
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == date.Year && lstAll[j].InputTime.Month == date.Month)
                        {
                            if (lstAll[j].InputTime.Day == date.Day)
                            {
                                data1[i]++;
                            }
                        }
                    }
                }
            }
            // 设置X轴文本标签
            ps.XAxis.Scale.TextLabels = xLabel;
            // 用Curve添加曲线
            LineItem curve1 = ps.AddCurve("客流量", null, data1, Color.Blue, SymbolType.Circle);
            // 用蓝颜色填充符号　
            curve1.Symbol.Fill = new Fill(Color.Blue);

            // 绘图区背景
            ps.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            // 图表背景
            ps.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            // X轴使用文本刻度
            ps.XAxis.Type = AxisType.Text;

            // Recomputes the axes for the new counts and repaints.
            zgc.AxisChange();
            zgc.Refresh();
        }

        /// <summary>
        /// Same margins as SetSizess: 10 pixels left, 40 from the top, sized from the form's client
        /// area.
        /// </summary>
        private void SetSizest(ZedGraphControl zgc)
        {
            zgc.Location = new Point(10, 40);
            // Leave a small margin around the outside of the control
            zgc.Size = new Size(this.ClientRectangle.Width - 20, this.ClientRectangle.Height - 50);
        }

        /// <summary>
        /// 产品销售汇总表检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsjSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the product-fee chart from its own pickers, then fits it to the form.
            CreateGraphsj(zgcsj);
            SetSizesj(zgcsj);
        }

        /// <summary>
        /// 产品销售汇总表打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsjPrint_Click(object sender, EventArgs e)
        {
            // Prints the product-fee chart as last drawn.
            zgcsj.DoPrint();
        }

        /// <summary>
        /// 产品销售汇总表导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsjExport_Click(object sender, EventArgs e)
        {
            // Saves the product-fee chart as last drawn to a file the user picks.
            zgcsj.SaveAsBitmap();
        }

        /// <summary>
        /// 创建产品销售汇总表
        /// </summary>
        /// <param name="zgc"></param>
        private void CreateGraphsj(ZedGraphControl zgc)
        {
            // 获取GraphPane
            GraphPane ps = zgc.GraphPane;

            // 设置 GraphPane 的标题
            ps.Title.Text = "产品销售汇总表";
            // Y 轴
            ps.YAxis.Title.Text = "当前金额(单位：元)";
            DateTime now = DateTime.Now;
            // 清空Curve列表
            ps.CurveList.Clear();
            // Old curves and graph objects are removed so only this search's line is shown.
            ps.GraphObjList.Clear();
            PointPairList points1 = new PointPairList();
            BillMain datadal = new BillMain();
            BillMainInfo[] lstAll = null;
            string searchtype = this.cbosjSearchType.Text;
            // This uses the same cast and the same meaning for ID 0 as the other two charts.
            long shopid = ((SoftAccountInfo)this.cbosjShop.SelectedItem).ID;
            // The week range is the default, which only the else branch keeps.
            DateTime rangeStart = FuncUtility.Utils.GetFirstTimeOfWeek(now), rangeEnd = FuncUtility.Utils.GetLastTimeOfWeek(now);
            string[] xLabel = null;   //X轴数据源
            double[] data1 = null;  //Y轴数据源
            if (searchtype == "本月")
            {
                zgc.GraphPane.XAxis.Title.Text = now.Year + "年" + now.Month + "月";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfMonth(now);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfMonth(now);
                // Fetches the current month's bills for the selected shop.
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = DateTime.DaysInMonth(now.Year, now.Month);
                int year = now.Year, month = now.Month;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源
                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "号";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == year && lstAll[j].InputTime.Month == month && lstAll[j].InputTime.Day == i + 1)
                        {
                            // Adds each bill's ProductFee to its day, so a day with fees of 12.5
                            // and 30 plots 42.5.
                            data1[i]+=(double)lstAll[j].ProductFee;
                        }
                    }
                }
            }
            else if (searchtype == "上月")
            {
                // Steps back one month, with the same year rollover as the other charts.
                DateTime last = now.AddMonths(-1);
                zgc.GraphPane.XAxis.Title.Text = last.Year + "年" + last.Month + "月";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfMonth(last);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfMonth(last);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = DateTime.DaysInMonth(last.Year, last.Month);
                int year = last.Year, month = last.Month;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源 
                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "号";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == year && lstAll[j].InputTime.Month == month && lstAll[j].InputTime.Day == i + 1)
                        {
                            data1[i] += (double)lstAll[j].ProductFee;
                        }
                    }
                }
            }
            else if (searchtype == "本年")
            {
                // Sums product fees per month of the current year into twelve buckets.
                zgc.GraphPane.XAxis.Title.Text = now.Year + "年";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfYear(now);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfYear(now);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 12;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == now.Year && lstAll[j].InputTime.Month == (i + 1))
                        {
                            data1[i] += (double)lstAll[j].ProductFee;
                        }
                    }
                }
            }
            else if (searchtype == "前年")
            {
                // The previous calendar year comes from AddYears(-1).
                DateTime last = now.AddYears(-1);
                zgc.GraphPane.XAxis.Title.Text = last.Year + "年";
                rangeStart = FuncUtility.Utils.GetFirstTimeOfYear(last);
                rangeEnd = FuncUtility.Utils.GetLastTimeOfYear(last);
                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 12;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = (i + 1).ToString() + "月";
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == last.Year && lstAll[j].InputTime.Month == (i + 1))
                        {
                            data1[i] += (double)lstAll[j].ProductFee;
                        }
                    }
                }
            }
            else
            {
                // The weekly branch keeps the default range and labels the axis with both ends.
                zgc.GraphPane.XAxis.Title.Text = rangeStart.ToString() + "至" + rangeEnd.ToString() + "周报表";

                lstAll = datadal.GetList(rangeStart, rangeEnd, "", shopid);
                int count = 7;
                xLabel = new string[count];   //X轴数据源
                data1 = new double[count];  //Y轴数据源

                for (int i = 0; i < count; i++)
                {
                    xLabel[i] = FuncUtility.Utils.GetWeekName(i);
                    // Bucket i is rangeStart plus i days, so the buckets cover exactly the seven
                    // days of the range.
                    DateTime date = rangeStart.AddDays(i);
                    for (int j = 0; j < lstAll.Length; j++)
                    {
                        if (lstAll[j].InputTime.Year == date.Year && lstAll[j].InputTime.Month == date.Month)
                        {
                            if (lstAll[j].InputTime.Day == date.Day)
                            {
                                data1[i] += (double)lstAll[j].ProductFee;
                            }
                        }
                    }
                }
            }
            // 设置X轴文本标签
            ps.XAxis.Scale.TextLabels = xLabel;
            // 用Curve添加曲线
            LineItem curve1 = ps.AddCurve("产品销售", null, data1, Color.Blue, SymbolType.Circle);
            // 用蓝颜色填充符号　
            curve1.Symbol.Fill = new Fill(Color.Blue);

            // 绘图区背景
            ps.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            // 图表背景
            ps.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            // X轴使用文本刻度
            ps.XAxis.Type = AxisType.Text;

            // Recomputes the axes from the new fees and repaints.
            zgc.AxisChange();
            zgc.Refresh();
        }

        /// <summary>
        /// Same margins as the other two sizing methods, so all three charts line up on a resize.
        /// </summary>
        private void SetSizesj(ZedGraphControl zgc)
        {
            zgc.Location = new Point(10, 40);
            // Leave a small margin around the outside of the control
            zgc.Size = new Size(this.ClientRectangle.Width - 20, this.ClientRectangle.Height - 50);
        }
    }
}
