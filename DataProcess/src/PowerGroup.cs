/*
 * Keeps permission groups in FZ_PowerGroup, each row holding a name, a PowerString and a remark
 * under a GID, stamped with the current account on insert. Writes report whether any row changed.
 * Reads build PowerGroupInfo objects with the shop name looked up from AccountID. IsHasChild
 * counts FZ_Operator rows whose GroupID equals the group's GID, so a caller can see whether
 * operators still use a group.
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
	public class PowerGroup:BaseProcess
	{
		public bool Add(PowerGroupInfo pgi)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("insert into FZ_PowerGroup(GID,GroupName,PowerString,Remark,AccountID) values({0},{1},{2},{3},{4})",pgi.GID,pgi.GroupName,pgi.PowerString,pgi.Remark,BaseProcess.SoftAccountID);
			if(c>0)
			{
				return true;
			}
			return false;
		}
		public bool Update(PowerGroupInfo pgi)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("update FZ_PowerGroup set GroupName={0},PowerString={1},Remark={2} where GID={3}",pgi.GroupName,pgi.PowerString,pgi.Remark,pgi.GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public bool Delete(string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			int c=du.ExecuteNonQuery("delete from FZ_PowerGroup where GID={0}",GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public PowerGroupInfo GetItem(string GID)
		{
			PowerGroupInfo fzi=new PowerGroupInfo();
			DbUtility du=BaseProcess.GetDbUtility();
			DbDataReader ddr=du.ExecuteReader("select * from FZ_PowerGroup where GID={0}",GID);
			try
			{
				if(ddr.Read())
				{
					fzi.GID=(string)ddr["GID"];
					fzi.GroupName=(string)ddr["GroupName"];
					fzi.PowerString=(string)ddr["PowerString"];
					// Remark is cast directly, so a DBNull value throws InvalidCastException, and
					// the finally block still closes the reader.
					fzi.Remark=(string)ddr["Remark"];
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
		public PowerGroupInfo[] GetList()
		{
			ArrayList ar=new ArrayList();
			DbUtility du=BaseProcess.GetDbUtility();
			// Only groups of BaseProcess.SoftAccountID are listed, while GetItem finds a GID in
			// any account.
			DbDataReader ddr=du.ExecuteReader("select * from FZ_PowerGroup where AccountID={0}",BaseProcess.SoftAccountID);
			try
			{
				while(ddr.Read())
				{
					PowerGroupInfo fzi=new PowerGroupInfo();
					fzi.GID=(string)ddr["GID"];
					fzi.GroupName=(string)ddr["GroupName"];
					fzi.PowerString=(string)ddr["PowerString"];
					fzi.Remark=(string)ddr["Remark"];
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
			return (PowerGroupInfo[])ar.ToArray(typeof(PowerGroupInfo));
		}
		public bool IsHasChild(string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// A nonzero count means at least one operator refers to this group. Delete does not
			// make this check itself.
			int c=(int)((long)du.ExecuteScalar("select count(*) from FZ_Operator where GroupID={0}",GID));
			if(c>0)
			{
				return true;
			}
			return false;
		}
	}
}
