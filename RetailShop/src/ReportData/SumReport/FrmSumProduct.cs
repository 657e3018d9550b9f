/*
 * Builds a line chart of product sales totals for the shop chosen in cboShop over the period
 * chosen in cboSearchType. The constructor fills the shop list, and loading the form runs the same
 * search as the search button. CreateGraph fetches bills for the period through BillMain.GetList,
 * sums each bill's ProductFee into one bucket per day or per month, and plots one point per
 * bucket. SetSize runs after each search and on every resize, so the chart keeps filling the area
 * below the toolbar panel.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.PanelEx;
using ZedGraph;
using System.Drawing.Drawing2D;
using ControlLibs.ButtonEx;
using ControlLibs.LabelEx;
using ControlLibs.ComboBoxEx;
using PublicEntity;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ReportData.SumReport
{
    /// <summary>
    /// 产品分析图
    /// </summary>
    public partial class FrmSumProduct : BaseForm
    {
        /// <summary>
        /// 产品分析图
        /// </summary>
        public FrmSumProduct()
        {
            InitializeComponent();
            // The combo box is a DropDownList, so setting Text selects the matching item; this
            // makes the week view the default before the first search.
            cboSearchType.Text = "本周";
            BindShop();
        }

        #region "店面"
        /// <summary>
        /// 绑定店面
        /// </summary>
        private void BindShop()
        {
            SoftAccountInfo[] shopList = null;
            // GBL_Subbranch may be null; in that case the list holds only the local shop entry.
            if (GBL_Subbranch != null)
            {
                shopList = GBL_Subbranch;
            }

            // Entry with ID 0, passed to FillComboBox as both of its last two arguments.
            SoftAccountInfo item = new SoftAccountInfo();
            item.ShopName = "所有店面";
            item.ID = 0;

            // The current account comes first under a fixed label. The loop below skips any branch
            // with the same ID, so the current shop is not listed twice.
            SoftAccountInfo accountInfo = new SoftAccountInfo();
            accountInfo.ID = GBL_SoftAccount.ID;
            accountInfo.ShopName = "本店";
            ArrayList list = new ArrayList();
            list.Add(accountInfo);

            if (shopList != null)
            {
                for (int i = 0; i < shopList.Length; i++)
                {
                    if (shopList[i].ID != GBL_SoftAccount.ID)
                    {
                        list.Add(shopList[i]);
                    }
                }
            }

            // ArrayList.ToArray with an element type returns an array typed as SoftAccountInfo[],
            // which the cast needs.
            SoftAccountInfo[] scoped = (SoftAccountInfo[])list.ToArray(typeof(SoftAccountInfo));

            BaseProcess.FillComboBox(cboShop, "ShopName", "ID", scoped, item, item);
        }        
        #endregion

        private void FrmSumProduct_Load(object sender, EventArgs e)
        {
            // Runs the search once on load. The handler never reads its arguments, so passing
            // nulls is harmless.
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            CreateGraph(zgc);
            // Resizes the chart after each redraw so it fits the current client area.
            SetSize();
        }

        #region 图表

        private void CreateGraph(ZedGraphControl zgc)
        {
            // The pane is reused between searches, so its curves and graph objects are cleared
            // below before new data is added.
            GraphPane myPane = zgc.GraphPane;
            myPane.Title.Text = "产品销售汇总表";
            myPane.YAxis.Title.Text = "当前金额(单位：元)";
            DateTime now = DateTime.Now;
            // 清除之前图形的数据   
            myPane.CurveList.Clear();
            myPane.GraphObjList.Clear();

            BillMain bll = new BillMain();
            BillMainInfo[] bmList = null;
            string searchType = cboSearchType.Text;
            // Relies on every combo item being a SoftAccountInfo; the ID becomes the shop filter
            // for GetList.
            long shopID = ((SoftAccountInfo)cboShop.SelectedItem).ID;
            // The current week's range is the default and is used only by the final else branch;
            // every other branch overwrites both values.
            DateTime startTime = FuncUtility.Utils.GetFirstTimeOfWeek(now);
            DateTime endTime = FuncUtility.Utils.GetLastTimeOfWeek(now);
            string[] str = null;
            double[] totalFee = null;
            if (searchType == "本月")
            {
                myPane.XAxis.Title.Text = now.Year + "年" + now.Month + "月";
                startTime = FuncUtility.Utils.GetFirstTimeOfMonth(now);
                endTime = FuncUtility.Utils.GetLastTimeOfMonth(now);
                bmList = bll.GetList(startTime, endTime, "", shopID);
                // One bucket per calendar day. For a 30-day month this gives labels "1号" to "30号",
                // and a bill entered on day 15 adds its fee to totalFee[14].
                int monthNum = DateTime.DaysInMonth(now.Year, now.Month);
                int year = now.Year;
                int month = now.Month;
                str = new string[monthNum];
                totalFee = new double[monthNum];
                for (int i = 0; i < monthNum; i++)
                {
                    str[i] = (i + 1) + "号";
                    for (int j = 0; j < bmList.Length; j++)
                    {//整理数据
                        // Year and month are checked as well as day, so only bills in the shown
                        // month are summed into a day bucket.
                        if (bmList[j].InputTime.Year == year)
                        {
                            if (bmList[j].InputTime.Month == month)
                            {
                                if (bmList[j].InputTime.Day == i + 1)
                                {
                                    totalFee[i] += (double)bmList[j].ProductFee;
                                }
                            }
                        }
                    }
                }

            }
            else if (searchType == "上月")
            {
                // AddMonths(-1) rolls back into the previous year when run in January. That is why
                // year and month below come from otherTime and not from now.
                DateTime otherTime = now.AddMonths(-1);
                myPane.XAxis.Title.Text = otherTime.Year + "年" + otherTime.Month + "月";
                startTime = FuncUtility.Utils.GetFirstTimeOfMonth(otherTime);
                endTime = FuncUtility.Utils.GetLastTimeOfMonth(otherTime);
                bmList = bll.GetList(startTime, endTime, "", shopID);
                int monthNum = DateTime.DaysInMonth(otherTime.Year, otherTime.Month);
                int year = otherTime.Year;
                int month = otherTime.Month;
                str = new string[monthNum];
                totalFee = new double[monthNum];
                for (int i = 0; i < monthNum; i++)
                {
                    str[i] = (i + 1) + "号";
                    for (int j = 0; j < bmList.Length; j++)
                    {//整理数据
                        if (bmList[j].InputTime.Year == year)
                        {
                            if (bmList[j].InputTime.Month == month)
                            {
                                if (bmList[j].InputTime.Day == i + 1)
                                {
                                    totalFee[i] += (double)bmList[j].ProductFee;
                                }
                            }
                        }
                    }
                }
            }
            else if (searchType == "本年")
            {
                myPane.XAxis.Title.Text = now.Year + "年";
                startTime = FuncUtility.Utils.GetFirstTimeOfYear(now);
                endTime = FuncUtility.Utils.GetLastTimeOfYear(now);
                bmList = bll.GetList(startTime, endTime, "", shopID);
                // One bucket per month: a bill entered in month m adds to totalFee[m - 1].
                int monthNum = 12;
                str = new string[monthNum];
                totalFee = new double[monthNum];
                for (int i = 0; i < monthNum; i++)
                {
                    str[i] = (i + 1) + "月";
                    for (int j = 0; j < bmList.Length; j++)
                    {//整理数据
                        if (bmList[j].InputTime.Year == now.Year)
                        {
                            if (bmList[j].InputTime.Month == i + 1)
                            {
                                totalFee[i] += (double)bmList[j].ProductFee;
                            }
                        }
                    }
                }
            }
            else if (searchType == "前年")
            {
                // Uses the calendar year one before the current one; grouping works the same way
                // as the current-year branch.
                DateTime otherTime = now.AddYears(-1);
                myPane.XAxis.Title.Text = otherTime.Year + "年";
                startTime = FuncUtility.Utils.GetFirstTimeOfYear(otherTime);
                endTime = FuncUtility.Utils.GetLastTimeOfYear(otherTime);
                bmList = bll.GetList(startTime, endTime, "", shopID);
                int monthNum = 12;
                str = new string[monthNum];
                totalFee = new double[monthNum];
                for (int i = 0; i < monthNum; i++)
                {
                    str[i] = (i + 1) + "月";
                    for (int j = 0; j < bmList.Length; j++)
                    {//整理数据
                        if (bmList[j].InputTime.Year == otherTime.Year)
                        {
                            if (bmList[j].InputTime.Month == i + 1)
                            {
                                totalFee[i] += (double)bmList[j].ProductFee;
                            }
                        }
                    }
                }
            }
            else
            {//本周
                myPane.XAxis.Title.Text = startTime.ToString() + "至" + endTime.ToString() + "周报表";
                bmList = bll.GetList(startTime, endTime,"",shopID);
                int monthNum = 7;
                str = new string[monthNum];
                totalFee = new double[monthNum];

                // Seven buckets, one for each day counted from the week's start time.
                for (int i = 0; i < monthNum; i++)
                {
                    str[i] = FuncUtility.Utils.GetWeekName(i);

                    // Comparing the full date of startTime plus i days keeps a week that crosses a
                    // month or year boundary grouped correctly.
                    DateTime day = startTime.AddDays(i);

                    for (int j = 0; j < bmList.Length; j++)
                    {
                        if (bmList[j].InputTime.Year == day.Year)
                        {
                            if (bmList[j].InputTime.Month == day.Month)
                            {
                                if (bmList[j].InputTime.Day == day.Day)
                                {
                                    totalFee[i] += (double)bmList[j].ProductFee;
                                }
                            }
                        }
                    }
                }
            }
            // Labels are matched to points by position, so str and totalFee must have the same
            // length; every branch allocates both with the same count.
            myPane.XAxis.Scale.TextLabels = str;

            // X values are null, so ZedGraph places the points by their index in totalFee, which
            // lines them up with the text labels set above.
            LineItem myCurvegs = myPane.AddCurve("产品销售", null, totalFee, Color.Blue, SymbolType.Circle);
            myCurvegs.Symbol.Fill = new Fill(Color.Blue);
            myPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            myPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

            // A text axis shows the TextLabels instead of numeric ticks. AxisChange must run after
            // the data changes so the scales fit the new totals before Refresh redraws.
            myPane.XAxis.Type = AxisType.Text;
            zgc.AxisChange();
            zgc.Refresh();
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Uses ZedGraph's built-in print routine for the chart as currently drawn.
            zgc.DoPrint();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Uses ZedGraph's built-in routine, which asks the user for a file name and saves the
            // chart as an image.
            zgc.SaveAsBitmap();
        }

        private void FrmSumProduct_Resize(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// 设置控件大小
        /// </summary>
        private void SetSize()
        {
            zgc.Location = new Point(10, 40);
            // Leaves a 10-pixel margin left and right and starts 40 pixels down, below the
            // 29-pixel top panel; the height subtracts 40 for the top and 10 for the bottom
            // margin. A 764 by 512 client area gives a 744 by 462 chart.
            zgc.Size = new Size(ClientRectangle.Width - 20, ClientRectangle.Height - 50);
        }
    }
}
