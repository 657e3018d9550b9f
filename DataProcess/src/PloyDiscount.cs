/*
 * Manages discount policies in FZ_PloyDiscount, each with product and project discount rates,
 * property strings, an EffectHours string and an integer IsEnabled flag. Add gives a new row the
 * inherited SoftAccountID. Update rewrites the other columns but keeps AccountID. SetEnabled and
 * SetUnEnabled set the flag of one GID to 1 or 0. IsEnableExist reports whether any other policy
 * is enabled, and GetEnabledItem reads the first enabled row.
 */
using System.Collections;
using Entity;
using DataAccess;
using System.Data.Common;

namespace DataProcess
{
	public class PloyDiscount : BaseProcess
	{
		public bool Add(PloyDiscountInfo pdi)
		{
			DbUtility du = GetDbUtility();

			int iRes = du.ExecuteNonQuery("insert into FZ_PloyDiscount(GID,PloyName,EffectHours,ProductDiscount,ProjectDiscount,ProductProperty,ProjectProperty,IsEnabled,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8})",
				pdi.GID,pdi.PloyName,pdi.EffectHours,pdi.ProductDiscount,pdi.ProjectDiscount,pdi.ProductProperty,pdi.ProjectProperty,pdi.IsEnabled,SoftAccountID);
			if (iRes > 0)
			{
				return true;
			}
			return false;
		}

		public bool Update(PloyDiscountInfo pdi)
		{
			DbUtility du = GetDbUtility();


			int iRes = du.ExecuteNonQuery("update FZ_PloyDiscount set PloyName={0},EffectHours={1},ProductDiscount={2},ProjectDiscount={3},ProductProperty={4},ProjectProperty={5},IsEnabled={6} where GID={7}",
				pdi.PloyName,pdi.EffectHours,pdi.ProductDiscount,pdi.ProjectDiscount,pdi.ProductProperty,pdi.ProjectProperty,pdi.IsEnabled,pdi.GID);
			if (iRes > 0)
			{
				return true;
			}
			return false;

		}

		/// <summary>
		/// Returns false when no row has this GID.
		/// </summary>
		public bool Delete(string GID)
		{
			DbUtility du = GetDbUtility();

			int iRes = du.ExecuteNonQuery("delete from FZ_PloyDiscount where GID={0}",
				GID);
			if (iRes > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Changes only this row, so other enabled policies stay enabled. Limiting how many are
		/// active is up to the caller, for example through IsEnableExist.
		/// </summary>
		public bool SetEnabled(string GID)
		{
			DbUtility du = GetDbUtility();

			int iRes = du.ExecuteNonQuery("update FZ_PloyDiscount set IsEnabled=1 where GID={0}",
				GID);
			if (iRes > 0)
			{
				return true;
			}
			return false;
		}

		public bool SetUnEnabled(string GID)
		{
			DbUtility du = GetDbUtility();

			int iRes = du.ExecuteNonQuery("update FZ_PloyDiscount set IsEnabled=0 where GID={0}",
				GID);
			if (iRes > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The given GID is excluded. If it names the only enabled row, or nothing is enabled, the
		/// result is false. Any other enabled row makes it true.
		/// </summary>
		public bool IsEnableExist(string GID)
		{
			DbUtility du = GetDbUtility();

			long iRes = (long)du.ExecuteScalar("select count(*) from FZ_PloyDiscount where IsEnabled=1 and GID<>{0}",
				GID);
			if (iRes > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// An unknown GID returns a default PloyDiscountInfo. The casts need every column non-null
		/// and of exactly these types, with IsEnabled read as an int.
		/// </summary>
		public PloyDiscountInfo GetItem(string GID)
		{
			PloyDiscountInfo pdi = new PloyDiscountInfo();
			DbUtility du = GetDbUtility();

			DbDataReader reader;
			reader = du.ExecuteReader("select * from FZ_PloyDiscount where GID={0}",
				GID);
			try
			{
				if (reader.Read())
				{

					pdi.GID = (string)reader["GID"];
					pdi.PloyName = (string)reader["PloyName"];
					pdi.EffectHours = (string)reader["EffectHours"];
					pdi.ProductDiscount = (decimal)reader["ProductDiscount"];
					pdi.ProjectDiscount = (decimal)reader["ProjectDiscount"];
					pdi.ProductProperty = (string)reader["ProductProperty"];
					pdi.ProjectProperty = (string)reader["ProjectProperty"];
					pdi.IsEnabled = (int)reader["IsEnabled"];
					pdi.AccountID = (long)reader["AccountID"];
					pdi.ShopName = GetShopName(pdi.AccountID);

				}

			}
			catch
			{
				throw;
			}
			finally
			{
				reader.Close();
				reader.Dispose();
			}

			return pdi;
		}

		/// <summary>
		/// Only one Read is made, so when several rows are enabled the first one the database
		/// returns is used. With none enabled, the object keeps its defaults.
		/// </summary>
		public PloyDiscountInfo GetEnabledItem()
		{
			PloyDiscountInfo pdi = new PloyDiscountInfo();
			DbUtility du = GetDbUtility();

			DbDataReader reader;
			reader = du.ExecuteReader("select * from FZ_PloyDiscount where IsEnabled=1");
			try
			{
				if (reader.Read())
				{

					pdi.GID = (string)reader["GID"];
					pdi.PloyName = (string)reader["PloyName"];
					pdi.EffectHours = (string)reader["EffectHours"];
					pdi.ProductDiscount = (decimal)reader["ProductDiscount"];
					pdi.ProjectDiscount = (decimal)reader["ProjectDiscount"];
					pdi.ProductProperty = (string)reader["ProductProperty"];
					pdi.ProjectProperty = (string)reader["ProjectProperty"];
					pdi.IsEnabled = (int)reader["IsEnabled"];
					pdi.AccountID = (long)reader["AccountID"];
					pdi.ShopName = GetShopName(pdi.AccountID);

				}

			}
			catch
			{
				throw;
			}
			finally
			{
				reader.Close();
				reader.Dispose();
			}

			return pdi;
		}


		/// <summary>
		/// Returns every policy, enabled or not, for all accounts. An empty table gives an empty
		/// array, not null.
		/// </summary>
		public PloyDiscountInfo[] GetList()
		{
			ArrayList al = new ArrayList();

			DbUtility du = GetDbUtility();

			DbDataReader reader;
			reader = du.ExecuteReader("select * from FZ_PloyDiscount");
			try
			{

				while (reader.Read())
				{
					PloyDiscountInfo pdi = new PloyDiscountInfo();

					pdi.GID = (string)reader["GID"];
					pdi.PloyName = (string)reader["PloyName"];
					pdi.EffectHours = (string)reader["EffectHours"];
					pdi.ProductDiscount = (decimal)reader["ProductDiscount"];
					pdi.ProjectDiscount = (decimal)reader["ProjectDiscount"];
					pdi.ProductProperty = (string)reader["ProductProperty"];
					pdi.ProjectProperty = (string)reader["ProjectProperty"];
					pdi.IsEnabled = (int)reader["IsEnabled"];
					pdi.AccountID = (long)reader["AccountID"];
					pdi.ShopName = GetShopName(pdi.AccountID);

					al.Add(pdi);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				reader.Close();
				reader.Dispose();
			}


			return (PloyDiscountInfo[])al.ToArray(typeof(PloyDiscountInfo));
		}

	}
}
