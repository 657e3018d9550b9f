/*
 * Manages brand type rows in FZ_BrandType through the DbUtility from GetDbUtility. Add stamps each
 * new row with SoftAccountID, Update and Delete act by GID alone, and GetList reads back only the
 * rows for SoftAccountID. IsHasChild reports whether any FZ_Brand row has a TypeID equal to the
 * given GID. Each write method returns true only when at least one row was affected.
 */
using System;
using Entity;
using DataAccess;

namespace DataProcess
{
	public class BrandType:BaseProcess
	{
		public bool Add(BrandTypeInfo bti)
		{
			DbUtility du=GetDbUtility();
			string sql="insert into FZ_BrandType(GID,TypeName,AccountID) values({0},{1},{2})";
			int result=du.ExecuteNonQuery(sql,bti.GID,bti.TypeName,SoftAccountID);
			if(result>0)
			{
				return true;
			}
			
			return false;
		}
		
		public bool Update(BrandTypeInfo bti)
		{
			DbUtility du=GetDbUtility();
			string sql="update FZ_BrandType set TypeName={0} where GID={1}";
			int result=du.ExecuteNonQuery(sql,bti.TypeName,bti.GID);
			if(result>0)
			{
				return true;
			}
			
			return false;
		}
		
		public bool Delete(string GID)
		{
			DbUtility du=GetDbUtility();
			string sql="delete from FZ_BrandType where GID={0}";
			int result=du.ExecuteNonQuery(sql,GID);
			if(result>0)
			{
				return true;
			}
			
			return false;
		}
		
		public bool IsHasChild(string GID)
		{
			DbUtility du=GetDbUtility();
			string sql="select count(*) from FZ_Brand where TypeID={0}";
			// Convert.ToInt64 accepts whatever numeric type the provider boxes count(*) as, and
			// any count of one or more means at least one brand uses this type.
			long result=Convert.ToInt64(du.ExecuteScalar(sql,GID));
			if(result>0)
			{
				return true;
			}
			return false;
		}
		
		public BrandTypeInfo GetItem(string GID)
		{
			BrandTypeInfo bti=new BrandTypeInfo();
			DbUtility du=GetDbUtility();
			string sql="select * from FZ_BrandType where GID={0} limit 1";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,GID))
			{
				try
				{
					// Only the first row is read. When GID matches nothing, the new instance comes
					// back with none of these fields set, and AccountID and ShopName are never
					// filled by this method.
					if(dr.Read())
					{
						bti.GID=(string)dr["GID"];
						bti.TypeName=(string)dr["TypeName"];
					}
				}
				catch{
					throw;
				}
				finally
				{
					dr.Close();
				}
			}
			
			return bti;
		}
		
		public BrandTypeInfo[] GetList()
		{
			System.Collections.ArrayList objAL=new System.Collections.ArrayList();
			DbUtility du=GetDbUtility();
			string sql="select * from FZ_BrandType where AccountID={0}";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,SoftAccountID))
			{
				try
				{
					while(dr.Read())
					{
						BrandTypeInfo bti=new BrandTypeInfo();
						bti.GID=(string)dr["GID"];
						bti.TypeName=(string)dr["TypeName"];
						bti.AccountID=(long)dr["AccountID"];
						bti.ShopName=GetShopName(bti.AccountID);
						objAL.Add(bti);
					}
				}
				catch{
					throw;
				}
				finally{
					dr.Close();
				}
			}
			
			return (BrandTypeInfo[])objAL.ToArray(typeof(BrandTypeInfo));
		}
		
	}
}
