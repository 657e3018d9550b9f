/*
 * Keeps a discount scale per member grade for each project in FZ_ProjectDiscount. Insertion
 * records the current account, but updates, deletes, the duplicate check and all reads select rows
 * by GID, project or grade with no AccountID condition. Reads join FZ_MemberGrade to add the
 * grade's name, so a discount whose GradeID has no matching grade row is not returned. Each result
 * also carries the shop name of its stored account.
 */
using System;

using Entity;
using DataAccess;

namespace DataProcess
{
    /// <summary>
    /// 等級項目折扣
    /// </summary>
    public class ProjectDiscount : BaseProcess
    {
        /// <summary>
        /// 添加指定的實體對象信息到系統數據庫。
        /// </summary>
        /// <param name="pdi">ProjectDiscountInfo：實體對象信息（項目信息）。</param>
        /// <returns>Boolean: true 成功; false 失敗。</returns>
        public bool Add(ProjectDiscountInfo pdi)
        {
            int result = GetDbUtility().ExecuteNonQuery("insert into FZ_ProjectDiscount(GID,ProjectID,GradeID,Scale,AccountID) values({0},{1},{2},{3},{4})", pdi.GID, pdi.ProjectID, pdi.GradeID, pdi.Scale, SoftAccountID);
            if (result > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 修改指定的實體對象信息到系統數據庫。
        /// </summary>
        /// <param name="pdi">ProjectDiscountInfo：實體對象信息（項目信息）。</param>
        /// <returns>Boolean: true 成功; false 失敗。</returns>
        public bool Update(ProjectDiscountInfo pdi)
        {
            // ProjectID and AccountID are not written, so an existing discount stays attached to
            // its project; only its grade and scale change.
            int result = GetDbUtility().ExecuteNonQuery(@"update FZ_ProjectDiscount set GradeID={0},Scale={1} where GID={2}", pdi.GradeID, pdi.Scale, pdi.GID);
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 從系統數據庫刪除指定的實體對象信息。
        /// </summary>
        /// <param name="GID">String：實體對象編號。</param>
        /// <returns>Boolean: true 成功; false 失敗。</returns>
        public bool Delete(string GID)
        {
            // Removal is by GID alone, and true means at least one row was deleted.
            int result = GetDbUtility().ExecuteNonQuery(@"delete from FZ_ProjectDiscount where GID={0}", GID);
            if (result > 0)
                return true;
            else
                return false;
        }

        public bool IsExist(string GradeID, string ProjectID, string CurrID)
        {
            // Counts other rows for the same grade and project, skipping CurrID so an edited row
            // does not match itself; true means another row already holds a scale for that grade
            // on that project.
            long result = (long)GetDbUtility().ExecuteScalar("select count(*) from FZ_ProjectDiscount where GradeID={0} and ProjectID={1} and GID<>{2}", GradeID, ProjectID, CurrID);
            if (result > 0)
                return true;
            else
                return false;
        }

        public ProjectDiscountInfo GetItem(string gid)
        {
            ProjectDiscountInfo pdit = new ProjectDiscountInfo();
            using (System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader("select pd.*,mg.GradeName from FZ_ProjectDiscount as pd,FZ_MemberGrade as mg where mg.GID=pd.GradeID and pd.GID={0}", gid))
            {
                // Only the first joined row is read; with no match a blank ProjectDiscountInfo is
                // returned.
                if (dr.Read())
                {
                    pdit.GID = (string)dr["GID"];
                    pdit.ProjectID = (string)dr["ProjectID"];
                    pdit.GradeID = (string)dr["GradeID"];
                    pdit.GradeName = (string)dr["GradeName"];
                    // Scale is read as a decimal, so the column must come back as that type for
                    // the cast to succeed.
                    pdit.Scale = (decimal)dr["Scale"];
                    pdit.AccountID = (long)dr["AccountID"];
                    pdit.ShopName = GetShopName(pdit.AccountID);
                }
            }
            return pdit;
        }

        public ProjectDiscountInfo GetItem(string ProjectID,string MemberGradeID)
        {
            ProjectDiscountInfo pdit = new ProjectDiscountInfo();
            // Matches on project and grade together; if several rows share that pair only the
            // first one returned is read.
            using (System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader("select pd.*,mg.GradeName from FZ_ProjectDiscount as pd,FZ_MemberGrade as mg where mg.GID=pd.GradeID and pd.ProjectID={0} and pd.GradeID={1}", ProjectID, MemberGradeID))
            {
                if (dr.Read())
                {
                    pdit.GID = (string)dr["GID"];
                    pdit.ProjectID = (string)dr["ProjectID"];
                    pdit.GradeID = (string)dr["GradeID"];
                    pdit.GradeName = (string)dr["GradeName"];
                    pdit.Scale = (decimal)dr["Scale"];
                    pdit.AccountID = (long)dr["AccountID"];
                    pdit.ShopName = GetShopName(pdit.AccountID);
                }
            }
            return pdit;
        }

        public ProjectDiscountInfo[] GetList(string ProjectID)
        {
            System.Collections.ArrayList exList = new System.Collections.ArrayList();
            // Yields one entry per grade row found for the project, or an empty array when the
            // project has none.
            using (System.Data.Common.DbDataReader dr = GetDbUtility().ExecuteReader("select pd.*,mg.GradeName from FZ_ProjectDiscount as pd,FZ_MemberGrade as mg where mg.GID=pd.GradeID and pd.ProjectID={0}", ProjectID))
            {
                while (dr.Read())
                {
                    ProjectDiscountInfo pdit = new ProjectDiscountInfo();
                    pdit.GID = (string)dr["GID"];
                    pdit.ProjectID = (string)dr["ProjectID"];
                    pdit.GradeID = (string)dr["GradeID"];
                    pdit.GradeName = (string)dr["GradeName"];
                    pdit.Scale = (decimal)dr["Scale"];
                    pdit.AccountID = (long)dr["AccountID"];
                    pdit.ShopName = GetShopName(pdit.AccountID);
                    exList.Add(pdit);
                }
            }
            return (ProjectDiscountInfo[])exList.ToArray(typeof(ProjectDiscountInfo));
        }
    }
}
