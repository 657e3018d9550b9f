/*
 * Loads member cards from the first sheet of an .xls workbook into the grid, lets the user run a
 * sample check, and then saves every grid row as a member card on a worker thread inside one
 * transaction. Choosing a file sets the text box, and its TextChanged handler reads Sheet1 through
 * Jet OLE DB on the UI thread. A background thread then copies the rows into the grid through
 * InsertRow, which hands each row to the UI thread. Execute Import is enabled only after the check
 * dialog passes, and any text change disables it again. The two flags are shared between the UI
 * and worker threads and stop re-entry and closing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using DataProcess;
using System.Threading;
using Entity;


namespace RetailShop.ParaConfig
{
    public partial class FrmCardImport : BaseForm
    {
        /// <summary>
        /// Set while a workbook is being read into the grid. It is cleared on empty text, on a read
        /// failure, or when ReadExcelCards finishes.
        /// </summary>
        private bool IsReadingFile;
        /// <summary>
        /// True from the start of an import until SaveCards finishes; it blocks a second import and
        /// cancels form closing.
        /// </summary>
        private bool IsImporting;

        public FrmCardImport()
        {
            InitializeComponent();
        }

        #region 页面控制

        private void FrmCardImport_Load(object sender, EventArgs e)
        {

        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            if (this.IsReadingFile)
            {
                BaseProcess.Msg("正在读取卡库文件，请稍等...");
                return;
            }


            if (this.ofdSelectFile.ShowDialog(this) == DialogResult.OK)
            {
                this.txtCardFile.Text = this.ofdSelectFile.FileName;            
            }
        }

        /// <summary>
        /// Runs on every text change, including the reset to "" after an import, which only clears
        /// the grid. Any change disables Execute Import, so the sample check must be run again.
        /// </summary>
        private void txtCardFile_TextChanged(object sender, EventArgs e)
        {
            this.IsReadingFile = true;

            this.btnExecuteImport.Enabled = false;
            this.dgvCardList.Rows.Clear();
            string CardFile = this.txtCardFile.Text;
            if (CardFile == "")
            {
                this.IsReadingFile = false;
                return;
            }

            // The Jet 4.0 provider with Excel 8.0 properties opens .xls workbooks, which matches
            // the dialog filter.
            String sConnString = @"Provider=Microsoft.Jet.OLEDB.4.0;"
                + @"Data Source=" + CardFile + ";"
                + "Extended Properties=Excel 8.0";

            System.Data.OleDb.OleDbConnection oleDbCon = null;
            string sSQL = "select * From [Sheet1$]";
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            // The sheet is read synchronously here; only copying the rows into the grid moves to
            // the background thread.
            try
            {
            oleDbCon = new System.Data.OleDb.OleDbConnection(sConnString);
            oleDbCon.Open();
            System.Data.OleDb.OleDbDataAdapter oleDbDa = new System.Data.OleDb.OleDbDataAdapter(sSQL, oleDbCon);

            oleDbDa.Fill(myDataSet, "[Sheet1$]");
            }
            catch
            {
                this.IsReadingFile = false;
                // The flag is cleared before rethrowing so a later file choice is not refused.
                throw;
            }
            finally
            {
                if (oleDbCon != null) oleDbCon.Close();
            }

            Thread thdReadExcelCards = new Thread(new ParameterizedThreadStart(ReadExcelCards));
            thdReadExcelCards.IsBackground = true;
            thdReadExcelCards.Start(myDataSet);
         

        }

        /// <summary>
        /// Runs on the worker thread. Column 0 becomes the surface number and column 1 the inner
        /// code, and the hex column is derived from the inner code.
        /// </summary>
        private void ReadExcelCards(object data)
        {
            DataSet ds = (DataSet)data;

            // The table name must match the name given to Fill.
            if (ds.Tables["[Sheet1$]"].Rows.Count < 1)
            {
                BaseProcess.Msg("文件包中没有任何卡信息！", "提示");
                this.IsReadingFile = false;
                return;
            }
           
            for (int i = 0; i < ds.Tables["[Sheet1$]"].Rows.Count; i++)
            {
                string CardCode = Utils.SafeString(ds.Tables["[Sheet1$]"].Rows[i][0].ToString()).Trim();
                string CardID = Utils.SafeString(ds.Tables["[Sheet1$]"].Rows[i][1].ToString()).Trim();
                string HexCardCode = Utils.GetHexCode(CardID);
   
                InsertRow(CardCode, CardID, HexCardCode);              
            }

            this.IsReadingFile = false;
        }

      
        private delegate void InsertRowCallBack(string CardCode, string CardID, string HexCode);
        /// <summary>
        /// From the worker thread, Invoke blocks until the UI thread has added the row, so rows
        /// appear in sheet order.
        /// </summary>
        private void InsertRow(string CardCode,string CardID,string HexCode)
        {
            if (this.InvokeRequired)
            {
                InsertRowCallBack d = new InsertRowCallBack(InsertRow);
                this.Invoke(d, new object[]{CardCode,CardID,HexCode});                
            }
            else
            {
                this.dgvCardList.Rows.Add(CardCode,CardID,HexCode);
            }
        }

        #endregion


        private void btnImportCheck_Click(object sender, EventArgs e)
        {
            FrmCardImportCheck frmChk = new FrmCardImportCheck(this.dgvCardList);
            if (frmChk.ShowDialog(this) == DialogResult.OK)
            {
                // For example, 5 successes and 0 failures enables import, but 6 successes and 1
                // failure leaves it disabled.
                if (frmChk.SuccessItem >= 5 && frmChk.FailItem <= 0)
                {
                    BaseProcess.Msg("抽样检测通过，可以执行导入操作了");
                    this.btnExecuteImport.Enabled = true;
                }
            }
        }

        private void btnExecuteImport_Click(object sender, EventArgs e)
        {
            if (IsImporting)
            {
                BaseProcess.Msg("正在导入，请稍等");
                return;
            }
            UpdateImport("导入中...", false);
            IsImporting = true;
            // Grid rows are copied into entities on the UI thread before the worker starts, so
            // SaveCards never touches the grid. The CardCode column maps to CardNumber and the
            // CardID column to CardCode.
            ArrayList alCards = new ArrayList();
            for (int i = 0; i < this.dgvCardList.Rows.Count; i++)
            {
                MemberCardInfo theCard = new MemberCardInfo();
                theCard.GID = Utils.GID;
                theCard.AccountID = BaseProcess.SoftAccountID;
                theCard.CardNumber = this.dgvCardList.Rows[i].Cells["CardCode"].Value.ToString();
                theCard.CardCode = this.dgvCardList.Rows[i].Cells["CardID"].Value.ToString();
                theCard.CardType = 0;
                theCard.HexCode = this.dgvCardList.Rows[i].Cells["HexCardCode"].Value.ToString();

                alCards.Add(theCard);
            }
            Entity.MemberCardInfo[] Cards = (Entity.MemberCardInfo[])alCards.ToArray(typeof(Entity.MemberCardInfo));
            Thread thdSaveCards = new Thread(new ParameterizedThreadStart(SaveCards));
            thdSaveCards.IsBackground = true;
            thdSaveCards.Start(Cards);
        }

        /// <summary>
        /// All adds run between StartTrans and CommitTrans. A false result from Add counts as a
        /// failure and the loop continues, so the commit is reached whatever the failure count.
        /// </summary>
        private void SaveCards(object obj)
        {
            Entity.MemberCardInfo[] Cards = (Entity.MemberCardInfo[])obj;
            DataProcess.MemberCard mc = new MemberCard();

            int success = 0;
            int fali = 0;
            BaseProcess.StartTrans();

            for (int i = 0; i < Cards.Length; i++)
            {
                if (mc.Add(Cards[i]))
                {
                    success++;
                }
                else
                {
                    fali++;
                }
                // Shows the running success count; after three successful adds the button reads
                // "完成(3)".
                UpdateImport("完成(" + success.ToString() + ")", false); 
            }

            BaseProcess.CommitTrans();
            BaseProcess.Msg("成功导入【" + success.ToString() + "】张，失败【" + fali.ToString() + "】张");
            // The flag is cleared before the final UpdateImport call, so the form can close once
            // the summary has been shown.
            IsImporting = false;
            UpdateImport("执行导入",true);
        }

        private delegate void UpdateImportCallBack(string report, bool IsDone);
        private void UpdateImport(string report, bool IsDone)
        {
            if (this.InvokeRequired)
            {
                UpdateImportCallBack d = new UpdateImportCallBack(UpdateImport);
                this.Invoke(d, new object[] { report, IsDone });
            }
            else
            {
                this.btnExecuteImport.Text = report;
                if (IsDone)
                {
                    this.btnExecuteImport.Enabled = true;
                    // Clearing the text raises txtCardFile_TextChanged, which disables the button
                    // again right after it was enabled above.
                    this.txtCardFile.Text = "";
                    this.dgvCardList.Rows.Clear();
                }
                else
                {
                    this.btnExecuteImport.Enabled = false;
                }
            }
        }

        private void llblExample_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmCardInputExample frmE = new FrmCardInputExample();
            frmE.ShowDialog(this);
        }

        private void FrmCardImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only during an import; closing while a file is still being read
            // is not blocked.
            if (this.IsImporting)
            {
                BaseProcess.Msg("正在导入，请稍心等待完成。。。");
                e.Cancel = true;
            }
        }
    }
}
