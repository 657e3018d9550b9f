/*
 * Maintains score rules in FZ_PloyScore: insert, update, delete, switch IsEnabled between 1 and 0,
 * and read one rule, the enabled rule or all rules. SetEnabled and SetUnEnabled change only the
 * named row and never clear others, while IsEnableExist reports whether some other row is enabled.
 * The single-row readers return a fresh PloyScoreInfo with default fields when nothing matches,
 * rather than null, and map a row through the same field-by-field casts used by GetList.
 */
using System;
using System.Data.Common;
using System.Collections;
using Entity;
using DataAccess;
using FuncUtility;
using PublicEntity;

namespace DataProcess
{
    public class PloyScore : BaseProcess
    {
        /// <summary>
        /// AccountID is taken from BaseProcess.SoftAccountID; the remaining columns come from psi
        /// in the order of placeholders {0} to {6}.
        /// </summary>
        public bool Add(PloyScoreInfo psi)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("insert into FZ_PloyScore(GID,PloyName,EffectHours,ScoreScale,ProductProperty,ProjectProperty,IsEnabled,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7})",
                            psi.GID, psi.PloyName, psi.EffectHours, psi.ScoreScale, psi.ProductProperty, psi.ProjectProperty, psi.IsEnabled, BaseProcess.SoftAccountID);
            if (recordnum > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rewrites every editable column of the row with this GID but leaves AccountID as stored;
        /// returns false when no row has that GID.
        /// </summary>
        public bool Update(PloyScoreInfo psi)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("update FZ_PloyScore set PloyName={0},EffectHours={1},ScoreScale={2},ProductProperty={3},ProjectProperty={4},IsEnabled={5} where GID={6}",
                            psi.PloyName, psi.EffectHours, psi.ScoreScale, psi.ProductProperty, psi.ProjectProperty, psi.IsEnabled, psi.GID);
            if (recordnum > 0)
                return true;
            else
                return false;
        }

        public bool Delete(string GID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("delete from FZ_PloyScore where GID={0}", GID);
            if (recordnum > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Only this row is set to 1; rows already enabled stay enabled.
        /// </summary>
        public bool SetEnabled(string GID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("update FZ_PloyScore set IsEnabled=1 where GID={0}", GID);
            if (recordnum > 0)
                return true;
            else
                return false;
        }

        public bool SetUnEnabled(string GID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("update FZ_PloyScore set IsEnabled=0 where GID={0}", GID);
            if (recordnum > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Counts enabled rows other than the given GID, across all accounts. With rule A enabled
        /// and rule B disabled, IsEnableExist(A) is false and IsEnableExist(B) is true, so a rule's
        /// own flag is ignored. The unboxing cast needs count(*) to arrive as a 64-bit integer.
        /// </summary>
        public bool IsEnableExist(string GID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            long num = (long)du.ExecuteScalar("select count(*) from FZ_PloyScore where IsEnabled=1 and GID<>{0}", GID);
            if (num > 0)
                return true;
            else
                return false;
        }

        #region 查询单条

        /// <summary>
        /// A missing GID leaves psi with default values, so callers see an empty object rather than
        /// null.
        /// </summary>
        public PloyScoreInfo GetItem(string GID)
        {
            PloyScoreInfo psi = new PloyScoreInfo();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_PloyScore where GID={0}", GID);

            try
            {
                if (dr.Read())
                {
                    psi.GID = (string)dr["GID"];
                    psi.PloyName = (string)dr["PloyName"];
                    psi.EffectHours = (string)dr["EffectHours"];
                    psi.ScoreScale = (decimal)dr["ScoreScale"];
                    psi.ProductProperty = (string)dr["ProductProperty"];
                    psi.ProjectProperty = (string)dr["ProjectProperty"];
                    // IsEnabled is read as a 32-bit integer, 1 for enabled and 0 for disabled as
                    // written by SetEnabled and SetUnEnabled.
                    psi.IsEnabled = (Int32)dr["IsEnabled"];
                    psi.AccountID = (long)dr["AccountID"];
                    psi.ShopName = BaseProcess.GetShopName(psi.AccountID);
                }
            }
            catch
            {
                // Rethrows unchanged so the finally still closes the reader.
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return psi;
        }

        /// <summary>
        /// 获取已启用的规则
        /// </summary>
        /// <returns></returns>
        public PloyScoreInfo GetEnabledItem()
        {
            PloyScoreInfo psi = new PloyScoreInfo();
            DbUtility du = BaseProcess.GetDbUtility();
            // No ORDER BY and no AccountID condition, so when several rows are enabled the one
            // mapped is whichever the database returns first; with none enabled the result has
            // default fields.
            DbDataReader dr = du.ExecuteReader("select * from FZ_PloyScore where IsEnabled=1");

            try
            {
                if (dr.Read())
                {
                    psi.GID = (string)dr["GID"];
                    psi.PloyName = (string)dr["PloyName"];
                    psi.EffectHours = (string)dr["EffectHours"];
                    psi.ScoreScale = (decimal)dr["ScoreScale"];
                    psi.ProductProperty = (string)dr["ProductProperty"];
                    psi.ProjectProperty = (string)dr["ProjectProperty"];
                    psi.IsEnabled = (Int32)dr["IsEnabled"];
                    psi.AccountID = (long)dr["AccountID"];
                    psi.ShopName = BaseProcess.GetShopName(psi.AccountID);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return psi;
        }

        #endregion

        #region 查询集合

        /// <summary>
        /// Returns rules from all accounts in database order; an empty table gives an empty array.
        /// </summary>
        public PloyScoreInfo[] GetList()
        {
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_PloyScore");

            try
            {
                while (dr.Read())
                {
                    PloyScoreInfo psi = new PloyScoreInfo();
                    psi.GID = (string)dr["GID"];
                    psi.PloyName = (string)dr["PloyName"];
                    psi.EffectHours = (string)dr["EffectHours"];
                    psi.ScoreScale = (decimal)dr["ScoreScale"];
                    psi.ProductProperty = (string)dr["ProductProperty"];
                    psi.ProjectProperty = (string)dr["ProjectProperty"];
                    psi.IsEnabled = (Int32)dr["IsEnabled"];
                    psi.AccountID = (long)dr["AccountID"];
                    psi.ShopName = BaseProcess.GetShopName(psi.AccountID);

                    al.Add(psi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return (PloyScoreInfo[])al.ToArray(typeof(PloyScoreInfo));
        }

        #endregion
    }
}
