/*
 * Keeps one SMS platform login per account in FZ_SmsAccount. GetItem reads the current account's
 * row, Bind uses it to choose between updating that row and inserting a new one, and UnBind
 * deletes every row of the account.
 */
using System.Linq;
using DataAccess;
using Entity;
using System.Data.Common;

namespace DataProcess
{
    /// <summary>
    /// 短信平台
    /// </summary>
    public class SmsAccount:BaseProcess
    {
        #region 绑定
        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="sai"></param>
        /// <returns></returns>
        public bool Bind(SmsAccountInfo sai) 
        {
            int count = 0;
            DbUtility du = GetDbUtility();
            SmsAccountInfo sai2 = this.GetItem();
            // An existing row counts only if its AccountName is non-empty. A row with an empty
            // name sends Bind to the insert branch, which adds a second row for the account.
            if (sai2.AccountName != null && sai2.AccountName != "")
            {
                // The existing row is updated through its own GID, so sai.GID is ignored on this
                // path.
                count = du.ExecuteNonQuery("update FZ_SmsAccount set AccountName={0},AccountPass={1} where GID={2}", sai.AccountName, sai.AccountPass,sai2.GID);
            }
            else
            {
                count = du.ExecuteNonQuery("insert into FZ_SmsAccount(GID,AccountName,AccountPass,AccountID) values({0},{1},{2},{3})", sai.GID, sai.AccountName, sai.AccountPass,SoftAccountID);
            }
            if (count > 0) return true;
            return false;
        }
        #endregion

        #region UnBind
        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <returns></returns>
        public bool UnBind() 
        {
            DbUtility du = GetDbUtility();
            // Returns false when the account had no row, so unbinding twice gives true and then
            // false.
            int count = du.ExecuteNonQuery("delete from FZ_SmsAccount where AccountID={0}", SoftAccountID);
            if (count > 0) return true;
            return false;
        }
        #endregion

        #region GetItem
        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public SmsAccountInfo GetItem() 
        {
            // With no row for the account, the returned object keeps its unset fields, which Bind
            // reads as no binding.
            SmsAccountInfo sai = new SmsAccountInfo();
            DbUtility du = GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_SmsAccount where AccountID={0}", SoftAccountID);
            try
            {
                if (dr.Read()) 
                {
                    sai.GID = (string)dr["GID"];
                    sai.AccountName = (string)dr["AccountName"];
                    sai.AccountPass = (string)dr["AccountPass"];
                }
            }
            catch { throw; }
            finally 
            {
                //关闭读取
                dr.Close();
                dr.Dispose();
            }
            return sai;            
        }
        #endregion
    }
}
