/*
 * Charts customer visits for one shop as a ZedGraph line, counting one visit per bill record
 * returned for the chosen period. The constructor sets the default period and fills the shop list.
 * Load then runs a first search, and each search rebuilds the chart through CreateGraph.
 * CreateGraph picks a date range from the period text, fetches that range's bills and tallies them
 * into day or month buckets. It then binds the bucket labels and counts to the pane. Both search
 * and resize call SetSize, so the chart fills the client area below the toolbar panel.
 */
using ControlLibs;
using System;
using System.Drawing;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using System.Collections;
using ZedGraph;
using PublicEntity;

namespace RetailShop.ReportData.SumReport
{
    /// <summary>
    /// 汇总表
    /// </summary>
    public partial class FrmSumTrans : ControlLibs.BaseForm
    {
        #region 构造函数
        /// <summary>
        /// BindShop must fill cboShop before Load runs the first search, because CreateGraph casts
        /// cboShop.SelectedItem without checking it.
        /// </summary>
        public FrmSumTrans()
        {
            InitializeComponent();
            
            

            // On a DropDownList combo, setting Text selects the matching item. CreateGraph
            // compares this text, and any value that matches none of the other four options falls
            // through to the weekly branch.
            cboSearchType.Text = "本周";

            this.BindShop();
        }
        #endregion

        #region [界面方法]
        private void FrmSumTrans_Load(object sender, EventArgs e)
        {
            // Draws the default weekly chart as soon as the form opens. Passing null is harmless
            // because the handler ignores both arguments.
            btnSearch_Click(null, null);
        }

        private void FrmSumTrans_Resize(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// Overrides the designer location (13,50) so the chart sits below the 29-pixel toolbar,
        /// with margins of 10 on the left, right and bottom. For example, a 764x512 client area
        /// gives a 744x462 chart at (10,40).
        /// </summary>
        private void SetSize()
        {
            zgc.Location = new Point(10, 40);
            zgc.Size = new Size(this.ClientRectangle.Width - 20, this.ClientRectangle.Height - 50);
        }

        #endregion

        #region [工具栏事件]
        /// <summary>
        /// Rebuilds the chart first, then repositions it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            CreateGraph(zgc);
            SetSize();
        }

        /// <summary>
        /// The same GraphPane is reused on every search, so old curves and graph objects are
        /// cleared before drawing. Otherwise each search would stack another line on the chart.
        /// </summary>
        private void CreateGraph(ZedGraphControl zgc)
        {
            GraphPane myPane = zgc.GraphPane;

            // Set the Titles
            myPane.Title.Text = "客流量汇总表";
            
            myPane.YAxis.Title.Text = "当期客次(单位：客次)";

            DateTime dt = System.DateTime.Now;
            myPane.CurveList.Clear();
            myPane.GraphObjList.Clear();

            BillMain om = new BillMain();
            BillMainInfo[] bmis = null;

            string sType = cboSearchType.Text;
            // The cast assumes every combo item is a SoftAccountInfo. The "所有店面" entry carries ID
            // 0.
            long lShopID = ((SoftAccountInfo)cboShop.SelectedItem).ID;
            
            //获取本周星期一日期
            DateTime time1 = Utils.GetFirstTimeOfWeek(dt);

            //获取本周星期日日期
            DateTime time2 = Utils.GetLastTimeOfWeek(dt);

            string[] sList = null;
            double[] d = null;

            // Each branch sets the axis title and date range, and fetches bills with
            // GetList(start, end, "", shopID). It builds a label array and a count array of equal
            // length. Each bill whose InputTime matches a bucket's date adds one to that bucket.
            // The work grows as buckets times bills.
            if (sType == "本月")
            {
                myPane.XAxis.Title.Text = dt.Year + "年" + dt.Month+ "月";
                time1 = Utils.GetFirstTimeOfMonth(dt);
                time2 = Utils.GetLastTimeOfMonth(dt);

                bmis = om.GetList(time1, time2, "", lShopID);

                // The bucket count follows the real month length; for example, February of a leap
                // year gives 29 buckets.
                int iDay = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                int iYear = dt.Year;
                int iMonth = dt.Month;

                sList = new string[iDay];
                d  = new double[iDay];

                for (int i = 0; i < iDay; i++)
                {
                    sList[i] = (i + 1) + "号";

                    for (int j = 0; j < bmis.Length; j++)
                    {
                        if (bmis[j].InputTime.Year == iYear)
                        {
                            if (bmis[j].InputTime.Month == iMonth)
                            {
                                if (bmis[j].InputTime.Day == i + 1)
                                {
                                    d[i]++;
                                }

                            }
                        }
                    }
                }
            }

            else if (sType == "上月")
            {
                // AddMonths(-1) in January yields December of the prior year. That is why the
                // year, the month and the range all come from dt1 rather than dt.
                DateTime dt1 = dt.AddMonths(-1);

                myPane.XAxis.Title.Text = dt1.Year + "年" + dt1.Month + "月";
                time1 = Utils.GetFirstTimeOfMonth(dt1);
                time2 = Utils.GetLastTimeOfMonth(dt1);

                bmis = om.GetList(time1, time2, "", lShopID);

                int iDay = System.DateTime.DaysInMonth(dt1.Year, dt1.Month);
                int iYear = dt1.Year;
                int iMonth = dt1.Month;

                sList = new string[iDay];
                d = new double[iDay];

                for (int i = 0; i < iDay; i++)
                {
                    sList[i] = (i + 1) + "号";

                    for (int j = 0; j < bmis.Length; j++)
                    {
                        if (bmis[j].InputTime.Year == iYear)
                        {
                            if (bmis[j].InputTime.Month == iMonth)
                            {
                                if (bmis[j].InputTime.Day == i + 1)
                                {
                                    d[i]++;
                                }

                            }
                        }
                    }
                }
            }
            else if (sType == "本年")
            {

                myPane.XAxis.Title.Text = dt.Year + "年";
                time1 = Utils.GetFirstTimeOfYear(dt);
                time2 = Utils.GetLastTimeOfYear(dt);

                bmis = om.GetList(time1, time2, "", lShopID);

                // There are twelve buckets, and index i stands for month i+1. For example, a bill
                // dated in March increments d[2].
                int iDay = 12;

                sList = new string[iDay];
                d = new double[iDay];

                for (int i = 0; i < iDay; i++)
                {
                    sList[i] = (i + 1) + "月";

                    for (int j = 0; j < bmis.Length; j++)
                    {
                        if (bmis[j].InputTime.Year == dt.Year)
                        {
                           if (bmis[j].InputTime.Month == i + 1)
                           {
                               d[i]++;
                           }

                        }
                    }
                }
            }
            else if (sType == "前年")
            {
                // This option charts the calendar year before the current one, since it steps back
                // a single year.
                DateTime dt1 = dt.AddYears(-1);

                myPane.XAxis.Title.Text = dt1.Year + "年";
                time1 = Utils.GetFirstTimeOfYear(dt1);
                time2 = Utils.GetLastTimeOfYear(dt1);

                bmis = om.GetList(time1, time2, "", lShopID);

                int iDay = 12;

                sList = new string[iDay];
                d = new double[iDay];

                for (int i = 0; i < iDay; i++)
                {
                    sList[i] = (i + 1) + "月";

                    for (int j = 0; j < bmis.Length; j++)
                    {
                        if (bmis[j].InputTime.Year == dt1.Year)
                        {
                            if (bmis[j].InputTime.Month == i + 1)
                            {
                                d[i]++;
                            }

                        }
                    }
                }
            }
            else//本周
            {
                // The weekly range comes from the defaults set before the branches. Bucket i is
                // the date time1.AddDays(i), matched on year, month and day, so a week spanning
                // two months still counts correctly. For example, with Monday on 30 January, i = 2
                // is 1 February.
                myPane.XAxis.Title.Text = time1.ToString() + "至" + time2.ToString() + "周报表";

                bmis = om.GetList(time1, time2, "", lShopID);

                int iDay = 7;

                sList = new string[iDay];
                d = new double[iDay];

                for (int i = 0; i < iDay; i++)
                {
                    sList[i] = Utils.GetWeekName(i);

                    DateTime dt2 = time1.AddDays(i);

                    for (int j = 0; j < bmis.Length; j++)
                    {
                        if (bmis[j].InputTime.Year == dt2.Year)
                        {
                            System.DateTime dt11 =  bmis[j].InputTime;
                            if (dt11.Month == dt2.Month)
                            {
                                if (bmis[j].InputTime.Day == dt2.Day)
                                {
                                    d[i]++;
                                }

                            }
                        }
                    }
                }
            }
            //绑定横坐标

            myPane.XAxis.Scale.TextLabels = sList;

            // With null x values, points take ordinal positions that line up with TextLabels. This
            // only works because the X axis type is set to Text further down.
            LineItem lineItem = myPane.AddCurve("客流量", null, d, Color.Blue, SymbolType.TriangleDown);
            
            //绑定图形
            lineItem.Symbol.Fill = new Fill(Color.Blue);


           // Fill the chart background with a color gradient
            myPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);

           // Fill the pane background with a color gradient
            myPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

            myPane.XAxis.Type = ZedGraph.AxisType.Text;

            // AxisChange recomputes the scale ranges for the new data, and Refresh repaints the
            // control. Without these, stale axes may remain.
            zgc.AxisChange();
            zgc.Refresh();
        }

        /// <summary>
        /// Builds the shop list with "本店" first, carrying the current account's ID. The other
        /// branches follow, skipping any that share that ID so the local shop is not listed twice.
        /// If GBL_Subbranch is null, only the local entry remains. saiAll (ID 0) is passed to
        /// FillComboBox as both of its final arguments.
        /// </summary>
        private void BindShop()
        {
            //获取当前所有分店
            SoftAccountInfo[] sais = GBL_Subbranch;
            SoftAccountInfo saiAll = new SoftAccountInfo();
            saiAll.ShopName = "所有店面";
            saiAll.ID = 0;

            SoftAccountInfo saiLocal = new SoftAccountInfo();
            saiLocal.ID = ControlLibs.BaseForm.GBL_SoftAccount.ID;
            saiLocal.ShopName = "本店";

            ArrayList al = new System.Collections.ArrayList();

            al.Add(saiLocal);

            if (sais != null)
            {
                for (int i = 0; i < sais.Length; i++)
                {
                        if (sais[i].ID != GBL_SoftAccount.ID)
                        {
                            al.Add(sais[i]);
                        }
                }
            }
                SoftAccountInfo[] saisc = (SoftAccountInfo[])al.ToArray(typeof(SoftAccountInfo));

                BaseProcess.FillComboBox(cboShop, "ShopName", "ID", saisc,
                    saiAll, saiAll);
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the chart as it is currently drawn, so run a search first if the criteria
            // have changed.
            this.zgc.DoPrint();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // ZedGraph shows a save-file dialog and writes the current chart image.
            this.zgc.SaveAsBitmap();
        }
        #endregion
    }


}
