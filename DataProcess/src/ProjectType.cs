/*
 * Maintains project types in FZ_ProjectType, each a GID and TypeName tied to an AccountID. Add,
 * Update and Delete each run one statement and report whether a row changed. IsHasChild counts
 * FZ_Project rows that point at a type, and a caller can check it before Delete, which removes the
 * type row alone. The readers map rows into ProjectTypeInfo and fill ShopName through the
 * inherited GetShopName.
 */
using System.Data.Common;
using System.Collections;
using DataAccess;
using FuncUtility;
using Entity;

namespace DataProcess
{
    public class ProjectType : BaseProcess
    {
        /// <summary>
        /// 新增项目类型
        /// </summary>
        /// <param name="bti">项目类型信息 ProjectTypeInfo</param>
        /// <returns>bool</returns>
        public bool Add(ProjectTypeInfo bti)
        {
            // The new row's AccountID is SoftAccountID; bti.AccountID is not used.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "insert into FZ_ProjectType(GID,TypeName,AccountID) values({0},{1},{2})",
                bti.GID, bti.TypeName, SoftAccountID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 修改项目类型
        /// </summary>
        /// <param name="bti">项目类型信息 ProjectTypeInfo</param>
        /// <returns>bool</returns>
        public bool Update(ProjectTypeInfo bti)
        {
            // Renames by GID; no other column changes.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "update FZ_ProjectType set TypeName={0} where GID={1}",
                bti.TypeName, bti.GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 删除项目类型
        /// </summary>
        /// <param name="GID">项目类型全局编号</param>
        /// <returns>bool</returns>
        public bool Delete(string GID)
        {
            // Deletes only the type row; projects whose TypeID points at it are left as they are.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "delete from FZ_ProjectType where GID={0}",
                GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 判断指定类型下是否含有子项目
        /// </summary>
        /// <param name="GID">项目类型全局编号</param>
        /// <returns>bool</returns>
        public bool IsHasChild(string GID)
        {
            // Any project row whose TypeID equals GID counts, across all AccountIDs; the (long)
            // cast expects count(*) as Int64.
            long iRows = (long)GetDbUtility().ExecuteScalar(
                "select count(*) from FZ_Project where TypeID={0}", GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 获取某个项目类型
        /// </summary>
        /// <param name="GID">全局编号</param>
        /// <returns>ProjectTypeInfo</returns>
        public ProjectTypeInfo GetItem(string GID)
        {
            ProjectTypeInfo ptInfo = new ProjectTypeInfo();
            // limit 1 caps the result at one row; a missing GID returns an unfilled
            // ProjectTypeInfo rather than null.
            DbDataReader dr = GetDbUtility().ExecuteReader(
                "select * from FZ_ProjectType where GID={0} limit 1", GID);
            try
            {
                if (dr.Read())
                {
                    ptInfo.GID = (string)dr["GID"];
                    ptInfo.TypeName = (string)dr["TypeName"];
                    ptInfo.AccountID = (long)dr["AccountID"];
                    ptInfo.ShopName = GetShopName(ptInfo.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return ptInfo;
        }
        /// <summary>
        /// 获取项目类型列表
        /// </summary>
        /// <returns>ProjectTypeInfo[]</returns>
        public ProjectTypeInfo[] GetList()
        {
            ArrayList al = new ArrayList();
            // With no where clause, every type row is returned whatever its AccountID, in database
            // order, and each row costs one GetShopName call.
            DbDataReader dr = GetDbUtility().ExecuteReader(
                "select * from FZ_ProjectType");
            try
            {
                while (dr.Read())
                {
                    ProjectTypeInfo ptInfo = new ProjectTypeInfo();
                    ptInfo.GID = (string)dr["GID"];
                    ptInfo.TypeName = (string)dr["TypeName"];
                    ptInfo.AccountID = (long)dr["AccountID"];
                    ptInfo.ShopName = GetShopName(ptInfo.AccountID);
                    al.Add(ptInfo);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return (ProjectTypeInfo[])al.ToArray(typeof(ProjectTypeInfo));
        }
    }
}
