/*
 * Maintains suppliers in FZ_ProductProvider, each row holding contact details, a remark and a
 * running OwnAmt balance under a GID. Add stamps the current account, and Update rewrites the
 * contact fields but leaves OwnAmt alone. UpdateOverDraft is the method here that changes the
 * balance, by adding to it in the database. IsHasBill counts transfer bills that name the
 * supplier, and reads fill ProductProviderInfo with the shop name looked up from AccountID.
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
	public class ProductProvider:BaseProcess
	{
		public bool Add(ProductProviderInfo ppi)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// OwnAmt is not in the column list, so a new supplier starts with the table's default
			// for that column.
			int c=du.ExecuteNonQuery("insert into FZ_ProductProvider(GID,ProviderName,ContactName,ContactTel,Address,Remark,AccountID) values({0},{1},{2},{3},{4},{5},{6})",ppi.GID,ppi.ProviderName,ppi.ContactName,ppi.ContactTel,ppi.Address,ppi.Remark,BaseProcess.SoftAccountID);
			if(c>0)
			{
				return true;
			}
			return false;
		}
		public bool Update(ProductProviderInfo ppi)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("update FZ_ProductProvider set ProviderName={0},ContactName={1},ContactTel={2},Address={3},Remark={4} where GID={5}",ppi.ProviderName,ppi.ContactName,ppi.ContactTel,ppi.Address,ppi.Remark,ppi.GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 更新透支欠款
		/// </summary>
		/// <param name="GID"></param>
		/// <param name="Amt">更新金额（更新值）</param>
		/// <returns></returns>
		public bool UpdateOverDraft(string GID,decimal Amt)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// The addition happens in SQL, so it builds on the stored value rather than on one the
			// caller read earlier. A negative Amt lowers the balance. Example: OwnAmt 100 and Amt
			// -30 leave 70.
			int c=du.ExecuteNonQuery("update FZ_ProductProvider set OwnAmt=OwnAmt+{0} where GID={1}",Amt,GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public bool Delete(string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("delete from FZ_ProductProvider where GID={0}",GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public bool IsHasBill(string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// Counts FZ_ProductTransferBill rows whose ProviderID is this GID, and any count above
			// zero gives true.
			int c=(int)((long)du.ExecuteScalar("select count(*) from FZ_ProductTransferBill where ProviderID={0}",GID));
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public ProductProviderInfo GetItem(string GID)
		{
			ProductProviderInfo fzi=new ProductProviderInfo();
			DbUtility du=BaseProcess.GetDbUtility();
			DbDataReader ddr=du.ExecuteReader("select * from FZ_ProductProvider where GID={0}",GID);
			try
			{
				if(ddr.Read())
				{
					fzi.GID=(string)ddr["GID"];
					fzi.ProviderName=(string)ddr["ProviderName"];
					fzi.ContactName=(string)ddr["ContactName"];
					fzi.ContactTel=(string)ddr["ContactTel"];
					fzi.Address=(string)ddr["Address"];
					fzi.Remark=(string)ddr["Remark"];
					// OwnAmt must come back as a decimal and the text columns must not be DBNull,
					// or the cast throws.
					fzi.OwnAmt=(decimal)ddr["OwnAmt"];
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
			// An unknown GID yields an empty ProductProviderInfo, not null.
			return fzi;
		}

		public ProductProviderInfo[] GetList()
		{
			ArrayList ar=new ArrayList();
			DbUtility du=BaseProcess.GetDbUtility();
			DbDataReader ddr=du.ExecuteReader("select * from FZ_ProductProvider where AccountID={0}",BaseProcess.SoftAccountID);
			try
			{
				while(ddr.Read())
				{
					ProductProviderInfo fzi=new ProductProviderInfo();
					fzi.GID=(string)ddr["GID"];
					fzi.ProviderName=(string)ddr["ProviderName"];
					fzi.ContactName=(string)ddr["ContactName"];
					fzi.ContactTel=(string)ddr["ContactTel"];
					fzi.Address=(string)ddr["Address"];
					fzi.Remark=(string)ddr["Remark"];
					fzi.OwnAmt=(decimal)ddr["OwnAmt"];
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
			return (ProductProviderInfo[])ar.ToArray(typeof(ProductProviderInfo));
		}
	}
}
