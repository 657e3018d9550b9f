/*
 * Stores discount scales per product and member grade in FZ_ProductDiscount. Add stamps
 * SoftAccountID on new rows, and IsExist checks a product and grade pair before a save. The three
 * readers join FZ_MemberGrade to add the grade name, map rows into ProductDiscountInfo, and fill
 * ShopName through the inherited GetShopName.
 */
using System.Data.Common;
using System.Collections;
using DataAccess;
using FuncUtility;
using Entity;

namespace DataProcess
{
    public class ProductDiscount : BaseProcess
    {
        /// <summary>
        /// 新增服务项目私有折扣
        /// </summary>
        /// <param name="pdi">ProductDiscountInfo对象</param>
        /// <returns>bool</returns>
        public bool Add(ProductDiscountInfo pdi)
        {
            // AccountID comes from SoftAccountID rather than pdi; Scale is written as given, with
            // no range check here.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "insert into FZ_ProductDiscount(GID,ProductID,GradeID,Scale,AccountID) values({0},{1},{2},{3},{4})",
                pdi.GID, pdi.ProductID, pdi.GradeID, pdi.Scale, SoftAccountID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 修改服务项目私有折扣
        /// </summary>
        /// <param name="pdi">ProductDiscountInfo对象</param>
        /// <returns>bool</returns>
        public bool Update(ProductDiscountInfo pdi)
        {
            // Only GradeID and Scale change; ProductID stays as it is, so moving a discount to
            // another product takes a delete and an add.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "update FZ_ProductDiscount set GradeID={0},Scale={1} where GID={2}",
                pdi.GradeID, pdi.Scale, pdi.GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 删除服务项目私有折扣
        /// </summary>
        /// <param name="GID">服务项目私有折扣标识</param>
        /// <returns>bool</returns>
        public bool Delete(string GID)
        {
            // Matches on GID alone; no matching row gives false.
            int iRows = GetDbUtility().ExecuteNonQuery(
                "delete from FZ_ProductDiscount where GID={0}", GID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 判断是否已存在某个项目私有折扣
        /// </summary>
        /// <param name="GradeID">会员等级标识</param>
        /// <param name="ProductID">项目标识</param>
        /// <param name="CurrID">当前项目私有折扣标识</param>
        /// <returns>bool</returns>
        public bool IsExist(string GradeID, string ProductID, string CurrID)
        {
            // Counts rows with the same grade and product other than CurrID, so editing a row does
            // not collide with itself. This count has no AccountID filter, and the (long) unboxing
            // cast expects count(*) as Int64.
            long iRows = (long)GetDbUtility().ExecuteScalar(
                "select count(*) from FZ_ProductDiscount where GradeID={0} and ProductID={1} and GID<>{2}",
                GradeID, ProductID, CurrID);
            if (iRows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 读取某个服务项目私有折扣
        /// </summary>
        /// <param name="gid">服务项目私有折扣标识</param>
        /// <returns>ProductDiscountInfo</returns>
        public ProductDiscountInfo GetItem(string gid)
        {
            ProductDiscountInfo pdi = new ProductDiscountInfo();
            // Inner join with FZ_MemberGrade: a discount whose GradeID has no grade row is not
            // returned.
            DbDataReader dr = GetDbUtility().ExecuteReader(
                "select pd.*,mg.GradeName from FZ_ProductDiscount as pd,FZ_MemberGrade as mg where mg.GID=pd.GradeID and pd.GID={0}", gid);
            try
            {
                // With no row, pdi is returned as a fresh object with its defaults, not null.
                if (dr.Read())
                {
                    pdi.GID = (string)dr["GID"];
                    pdi.ProductID = (string)dr["ProductID"];
                    pdi.GradeID = (string)dr["GradeID"];
                    pdi.GradeName = (string)dr["GradeName"];
                    // Scale must come back as a decimal; another numeric type or DBNull makes the
                    // cast throw.
                    pdi.Scale = (decimal)dr["Scale"];
                    pdi.AccountID = (long)dr["AccountID"];
                    pdi.ShopName = GetShopName(pdi.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return pdi;
        }
        /// <summary>
        /// 读取某个服务项目私有折扣
        /// </summary>
        /// <param name="ProductID">服务项目标识</param>
        /// <param name="MemberGradeID">会员等级标识</param>
        /// <returns>ProductDiscountInfo</returns>
        public ProductDiscountInfo GetItem(string ProductID, string MemberGradeID)
        {
            ProductDiscountInfo pdi = new ProductDiscountInfo();
            // Looks up the discount of one product at one member grade. If none exists, the caller
            // gets an unfilled object and must check a field such as GID before using Scale. If
            // several rows share the pair, only the first one read is used.
            DbDataReader dr = GetDbUtility().ExecuteReader(
                "select pd.*,mg.GradeName from FZ_ProductDiscount as pd,FZ_MemberGrade as mg where mg.GID=pd.GradeID and pd.ProductID={0} and pd.GradeID={1}",
                ProductID, MemberGradeID);
            try
            {
                if (dr.Read())
                {
                    pdi.GID = (string)dr["GID"];
                    pdi.ProductID = (string)dr["ProductID"];
                    pdi.GradeID = (string)dr["GradeID"];
                    pdi.GradeName = (string)dr["GradeName"];
                    pdi.Scale = (decimal)dr["Scale"];
                    pdi.AccountID = (long)dr["AccountID"];
                    pdi.ShopName = GetShopName(pdi.AccountID);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return pdi;
        }
        /// <summary>
        /// 获取服务项目私有折扣列表
        /// </summary>
        /// <param name="ProductID">服务项目标识</param>
        /// <returns>ProductDiscountInfo[]</returns>
        public ProductDiscountInfo[] GetList(string ProductID)
        {
            ArrayList al = new ArrayList();
            // Returns all grade discounts of one product in database order, with no AccountID
            // filter.
            DbDataReader dr = GetDbUtility().ExecuteReader(
                "select pd.*,mg.GradeName from FZ_ProductDiscount as pd,FZ_MemberGrade as mg where mg.GID=pd.GradeID and pd.ProductID={0}", ProductID);
            try
            {
                while (dr.Read())
                {
                    ProductDiscountInfo pdi = new ProductDiscountInfo();
                    pdi.GID = (string)dr["GID"];
                    pdi.ProductID = (string)dr["ProductID"];
                    pdi.GradeID = (string)dr["GradeID"];
                    pdi.GradeName = (string)dr["GradeName"];
                    pdi.Scale = (decimal)dr["Scale"];
                    pdi.AccountID = (long)dr["AccountID"];
                    pdi.ShopName = GetShopName(pdi.AccountID);
                    al.Add(pdi);
                }
            }
            catch { throw; }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            // An empty result becomes an empty array.
            return (ProductDiscountInfo[])al.ToArray(typeof(ProductDiscountInfo));
        }
    }
}
