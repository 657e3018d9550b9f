/*
 * Manages FZ_ProductDeduct rows, each holding a deduction scale, a DiscountSuitDeduct value and an
 * IsReduceCost flag for a combination of staff grade, product type and product. Writes go through
 * BaseProcess.GetDbUtility() and report success when more than zero rows are affected, and IsExist
 * counts the rows for a grade and product pair. Reads left-join the staff grade, product type and
 * product tables so each ProductDeductInfo carries readable names, using the string "null" when a
 * referenced row is missing. Inserts stamp BaseProcess.SoftAccountID, while reads and updates
 * match on keys without an account filter.
 */
using System;
using System.Data.Common;
using System.Collections;
using DataAccess;
using Entity;
namespace DataProcess
{
    public class ProductDeduct : BaseProcess
    {
        /// <summary>
        /// AccountID comes from BaseProcess.SoftAccountID, not from pdi, and CreateTime is not
        /// written by this insert.
        /// </summary>
        public bool Add(Entity.ProductDeductInfo pdi)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("insert into FZ_ProductDeduct(GID,StaffGradeID,ProductTypeID,ProductID,DeductScale,DiscountSuitDeduct,IsReduceCost,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7})", pdi.GID, pdi.StaffGradeID, pdi.ProductTypeID, pdi.ProductID, pdi.DeductScale, pdi.DiscountSuitDeduct, pdi.IsReduceCost, BaseProcess.SoftAccountID);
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
        /// Changes the grade, type, product and scale fields of the row with pdi.GID; returns false
        /// if no row has that GID.
        /// </summary>
        public bool Update(Entity.ProductDeductInfo pdi)
        {
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("update FZ_ProductDeduct set StaffGradeID={0},ProductTypeID={1},ProductID={2},DeductScale={3},DiscountSuitDeduct={4},IsReduceCost={5} where GID={6}", pdi.StaffGradeID, pdi.ProductTypeID, pdi.ProductID, pdi.DeductScale, pdi.DiscountSuitDeduct, pdi.IsReduceCost, pdi.GID);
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
            int rowNum = BaseProcess.GetDbUtility().ExecuteNonQuery("delete from FZ_ProductDeduct where GID={0}", GID);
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
        /// Counts rows for the grade and product pair regardless of product type or account, so the
        /// pair counts as existing once any row holds it, duplicates included. The (long) unboxing
        /// cast needs ExecuteScalar to return a boxed 64-bit integer; any other numeric type makes
        /// the cast throw.
        /// </summary>
        public bool IsExist(string StaffGradeID, string ProductID)
        {
            long rowNum = (long)BaseProcess.GetDbUtility().ExecuteScalar("select count(*) from FZ_ProductDeduct where StaffGradeID={0} and ProductID={1}", StaffGradeID, ProductID);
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
        /// Returns a fresh ProductDeductInfo even when no row has this GID, leaving its fields at a
        /// new instance's values.
        /// </summary>
        public Entity.ProductDeductInfo GetItem(string GID)
        {
            Entity.ProductDeductInfo pdi = new Entity.ProductDeductInfo();
            // Left joins keep the deduction row when its grade, type or product row is gone; the
            // joined name is then DBNull, which the mapping below turns into "null".
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select pd.*,sg.GradeName as StaffGradeName,pt.TypeName as ProductTypeName,p.ProductName from FZ_ProductDeduct as pd left join FZ_StaffGrade as sg on sg.GID=pd.StaffGradeID left join FZ_ProductType as pt on pt.GID=pd.ProductTypeID left join FZ_Product as p on p.GID=pd.ProductID where pd.GID={0}", GID);
            try
            {
                if (odr.Read())
                {
                    pdi.GID = (string)odr["GID"];
                    pdi.StaffGradeID = (string)odr["StaffGradeID"];
                    // The literal string "null", not a null reference, marks a missing grade name;
                    // StaffGrade.GetGradeName returns the same literal for a grade it cannot find.
                    pdi.StaffGradeName = (odr["StaffGradeName"] == System.DBNull.Value) ? "null" : (string)odr["StaffGradeName"];
                    pdi.ProductTypeID = (string)odr["ProductTypeID"];
                    pdi.ProductTypeName = (odr["ProductTypeName"] == System.DBNull.Value) ? "null" : (string)odr["ProductTypeName"];
                    pdi.ProductID = (string)odr["ProductID"];
                    pdi.ProductName = (odr["ProductName"] == System.DBNull.Value) ? "null" : (string)odr["ProductName"];
                    pdi.DeductScale = (decimal)(odr["DeductScale"]);
                    pdi.DiscountSuitDeduct = (string)odr["DiscountSuitDeduct"];
                    pdi.IsReduceCost = (int)(odr["IsReduceCost"]);
                    pdi.CreateTime = (DateTime)(odr["CreateTime"]);
                    pdi.AccountID = (long)(odr["AccountID"]);
                    pdi.ShopName = BaseProcess.GetShopName(pdi.AccountID);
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
            return pdi;
        }
        /// <summary>
        /// Looks up the row for the same grade and product pair that IsExist counts. If duplicates
        /// exist, only the first row read is returned, with no ordering applied.
        /// </summary>
        public Entity.ProductDeductInfo GetItem(string StaffGradeID, string ProductID)
        {
            Entity.ProductDeductInfo pdi = new Entity.ProductDeductInfo();
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select pd.*,sg.GradeName as StaffGradeName,pt.TypeName as ProductTypeName,p.ProductName from FZ_ProductDeduct as pd left join FZ_StaffGrade as sg on sg.GID=pd.StaffGradeID left join FZ_ProductType as pt on pt.GID=pd.ProductTypeID left join FZ_Product as p on p.GID=pd.ProductID where pd.StaffGradeID={0} and pd.ProductID={1}", StaffGradeID, ProductID);
            try
            {
                if (odr.Read())
                {
                    pdi.GID = (string)odr["GID"];
                    pdi.StaffGradeID = (string)odr["StaffGradeID"];
                    pdi.StaffGradeName = (odr["StaffGradeName"] == System.DBNull.Value) ? "null" : (string)odr["StaffGradeName"];
                    pdi.ProductTypeID = (string)odr["ProductTypeID"];
                    pdi.ProductTypeName = (odr["ProductTypeName"] == System.DBNull.Value) ? "null" : (string)odr["ProductTypeName"];
                    pdi.ProductID = (string)odr["ProductID"];
                    pdi.ProductName = (odr["ProductName"] == System.DBNull.Value) ? "null" : (string)odr["ProductName"];
                    pdi.DeductScale = (decimal)(odr["DeductScale"]);
                    pdi.DiscountSuitDeduct = (string)odr["DiscountSuitDeduct"];
                    pdi.IsReduceCost = (int)(odr["IsReduceCost"]);
                    pdi.CreateTime = (DateTime)(odr["CreateTime"]);
                    pdi.AccountID = (long)(odr["AccountID"]);
                    pdi.ShopName = BaseProcess.GetShopName(pdi.AccountID);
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
            return pdi;
        }
        /// <summary>
        /// Each argument filters only when it is non-empty, and passing "" for all three returns
        /// every row with no WHERE clause. The placeholders keep the fixed numbers {0}, {1} and
        /// {2}, and all three arguments are always passed, so leaving out a filter does not shift
        /// the indexes.
        /// </summary>
        public Entity.ProductDeductInfo[] GetList(string StaffGradeID, string ProductTypeID, string ProductID)
        {
            string strSql = "";
            if (StaffGradeID != "")
            {
                strSql += " and pd.StaffGradeID={0}";
            }
            if (ProductTypeID != "")
            {
                strSql += " and pd.ProductTypeID={1}";
            }
            if (ProductID != "")
            {
                strSql += " and pd.ProductID={2}";
            }
            if (strSql != "")
            {
                // The leading "1=1" lets every fragment begin with "and". Example: StaffGradeID
                // "", ProductTypeID "T1" and ProductID "" give " where 1=1  and
                // pd.ProductTypeID={1}", with {1} bound to "T1".
                strSql = " where 1=1 " + strSql;
            }
            ArrayList al = new ArrayList();
            // Sorting by grade, then type, then product keeps all rows of one grade together in
            // the result.
            DbDataReader odr = BaseProcess.GetDbUtility().ExecuteReader("select pd.*,sg.GradeName as StaffGradeName,pt.TypeName as ProductTypeName,p.ProductName from FZ_ProductDeduct as pd left join FZ_StaffGrade as sg on sg.GID=pd.StaffGradeID left join FZ_ProductType as pt on pt.GID=pd.ProductTypeID left join FZ_Product as p on p.GID=pd.ProductID " + strSql + " order by pd.StaffGradeID,pd.ProductTypeID,pd.ProductID", StaffGradeID, ProductTypeID, ProductID);
            Entity.ProductDeductInfo pdi;
            try
            {
                while (odr.Read())
                {
                    pdi = new Entity.ProductDeductInfo();
                    pdi.GID = (string)odr["GID"];
                    pdi.StaffGradeID = (string)odr["StaffGradeID"];
                    pdi.StaffGradeName = (odr["StaffGradeName"] == System.DBNull.Value) ? "null" : (string)odr["StaffGradeName"];
                    pdi.ProductTypeID = (string)odr["ProductTypeID"];
                    pdi.ProductTypeName = (odr["ProductTypeName"] == System.DBNull.Value) ? "null" : (string)odr["ProductTypeName"];
                    pdi.ProductID = (string)odr["ProductID"];
                    pdi.ProductName = (odr["ProductName"] == System.DBNull.Value) ? "null" : (string)odr["ProductName"];
                    pdi.DeductScale = (decimal)(odr["DeductScale"]);
                    pdi.DiscountSuitDeduct = (string)odr["DiscountSuitDeduct"];
                    pdi.IsReduceCost = (int)(odr["IsReduceCost"]);
                    pdi.CreateTime = (DateTime)(odr["CreateTime"]);
                    pdi.AccountID = (long)(odr["AccountID"]);
                    pdi.ShopName = BaseProcess.GetShopName(pdi.AccountID);
                    al.Add(pdi);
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
            return (Entity.ProductDeductInfo[])al.ToArray(typeof(Entity.ProductDeductInfo));
        }
    }
}
