/*
 * Stores and reads staff grade names in FZ_StaffGrade through BaseProcess.GetDbUtility(), and
 * IsHasChild checks FZ_Staff for staff assigned to a grade. GetList loads every grade, and the
 * static GetGradeName then resolves a name from that loaded array without another query.
 */
using System.Data.Common;
using System.Collections;
using DataAccess;
using Entity;
namespace DataProcess
{
    public class StaffGrade : BaseProcess
    {
        /// <summary>
        /// AccountID is set from BaseProcess.SoftAccountID; only GID and GradeName come from bti.
        /// </summary>
        public bool Add(Entity.StaffGradeInfo bti)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},{1},{2})", bti.GID, bti.GradeName, BaseProcess.SoftAccountID);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool Update(Entity.StaffGradeInfo bti)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("update FZ_StaffGrade set GradeName={0} where GID={1}", bti.GradeName, bti.GID);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool Delete(string GID)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("delete from FZ_StaffGrade where GID={0}", GID);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Counts FZ_Staff rows whose GradeID equals GID and returns true when at least one staff
        /// member uses the grade. As in ProductDeduct.IsExist, the (long) cast requires the count
        /// to come back as a boxed 64-bit integer.
        /// </summary>
        public bool IsHasChild(string GID)
        {
            long rowNum = (long)BaseProcess.GetDbUtility().ExecuteScalar("select count(*) from FZ_Staff where GradeID={0}", GID);
            if (rowNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public Entity.StaffGradeInfo GetItem(string GID)
        {
            Entity.StaffGradeInfo sgi = new Entity.StaffGradeInfo();
            // limit 1 caps the result at one row. With no match, the returned StaffGradeInfo keeps
            // a new instance's values rather than being null.
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_StaffGrade where GID={0} limit 1", GID);
            try
            {
                if (odr.Read())
                {
                    sgi.GID = (string)odr["GID"];
                    sgi.GradeName = (string)odr["GradeName"];
                    sgi.AccountID = (long)(odr["AccountID"]);
                    sgi.ShopName = BaseProcess.GetShopName(sgi.AccountID);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                odr.Close();
                odr.Dispose();
            }
            return sgi;
        }
        public Entity.StaffGradeInfo[] GetList()
        {
            ArrayList al = new ArrayList();
            // No WHERE clause, so grades of every account are returned, in whatever order the
            // database yields.
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_StaffGrade");
            try
            {
                while (odr.Read())
                {
                    Entity.StaffGradeInfo sgi = new Entity.StaffGradeInfo();
                    sgi.GID = (string)odr["GID"];
                    sgi.GradeName = (string)odr["GradeName"];
                    sgi.AccountID = (long)(odr["AccountID"]);
                    sgi.ShopName = BaseProcess.GetShopName(sgi.AccountID);
                    al.Add(sgi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                odr.Close();
                odr.Dispose();
            }
            return (Entity.StaffGradeInfo[])al.ToArray(typeof(Entity.StaffGradeInfo));
        }
        /// <summary>
        /// Scans the already loaded array and returns the name of the first grade whose GID
        /// matches. When none matches it returns the string "null", the same marker ProductDeduct
        /// uses for a missing grade name.
        /// </summary>
        public static string GetGradeName(StaffGradeInfo[] sgi, string GID)
        {
            for (int i = 0; i < sgi.Length; i++)
            {
                if (sgi[i].GID == GID)
                {
                    return sgi[i].GradeName;
                }
            }
            return "null";
        }
    }
}
