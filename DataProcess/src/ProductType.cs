/*
 * Manages product categories in FZ_ProductType, one TypeName per GID. Add stamps the current
 * account and Update renames a category. IsHasChild counts FZ_Product rows whose TypeID is the
 * GID, so a caller can tell whether a category still has products. GetItem and GetList map rows to
 * ProductTypeInfo with the shop name taken from AccountID.
 */
using System.Collections;
using System.Windows.Forms;
using System.Data.Common;
using Entity;
using DataAccess;
using PublicEntity;
using FuncUtility;

namespace DataProcess
{
	public class ProductType:BaseProcess
	{
		public bool Add(ProductTypeInfo pti)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},{1},{2})",pti.GID,pti.TypeName,BaseProcess.SoftAccountID);
			if(c>0)
			{
				return true;
			}
			return false;
		}
		public bool Update(ProductTypeInfo pti)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("update FZ_ProductType set TypeName={0} where GID={1}",pti.TypeName,pti.GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}
		public bool Delete(string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// Deletes regardless of any products that still use the type; IsHasChild is the
			// separate check for that.
			int c=du.ExecuteNonQuery("delete from FZ_ProductType where GID={0}",GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public bool IsHasChild(string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// The count must arrive boxed as a long, and a nonzero count means the category is in
			// use.
			int c=(int)((long)du.ExecuteScalar("select count(*) from FZ_Product where TypeID={0}",GID));
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public ProductTypeInfo GetItem(string GID)
		{
			ProductTypeInfo fzi=new ProductTypeInfo();
			DbUtility du=BaseProcess.GetDbUtility();
			DbDataReader ddr;
			// limit 1 stops the read at the first match. An unknown GID leaves the returned object
			// empty.
			ddr=du.ExecuteReader("select * from FZ_ProductType where GID={0} limit 1",GID);
			try
			{
				if(ddr.Read())
				{
					fzi.GID=(string)ddr["GID"];
					fzi.TypeName=(string)ddr["TypeName"];
					fzi.AccountID=(long)ddr["AccountID"];
					fzi.ShopName=BaseProcess.GetShopName(fzi.AccountID);
				}				 
			}
			catch
			{
				throw;
			}
			finally
			{
				ddr.Close();
				ddr.Dispose();
			}
			return fzi;
		}

		public ProductTypeInfo[] GetList()
		{
			ArrayList ar=new ArrayList();
			DbUtility du=BaseProcess.GetDbUtility();
			// There is no AccountID filter, so categories of every account are returned, each with
			// its own ShopName.
			DbDataReader ddr=du.ExecuteReader("select * from FZ_ProductType");
			try
			{
				while(ddr.Read())
				{
					ProductTypeInfo fzi=new ProductTypeInfo();
					fzi.GID=(string)ddr["GID"];
					fzi.TypeName=(string)ddr["TypeName"];
					fzi.AccountID=(long)ddr["AccountID"];
					fzi.ShopName=BaseProcess.GetShopName(fzi.AccountID);
					ar.Add(fzi);
				}

			}
			catch
			{
				throw;
			}
			finally
			{
				ddr.Close();
				ddr.Dispose();
			}
			return (ProductTypeInfo[])ar.ToArray(typeof(ProductTypeInfo));
		}
	}
}
