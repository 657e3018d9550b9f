/*
 * Stores and reads processing entries in FZ_ProjectProcess, each a named item filed under a
 * project type and stamped with the current account. Add, Update and Delete report success when at
 * least one row is affected. The readers build entities directly from the reader and add the shop
 * name looked up from AccountID.
 */
using System.Collections;
using System.Data.Common;
using DataAccess;
using Entity;

namespace DataProcess
{
	/// <summary>
	/// 项目处理问题及处理方案的数据访问类
	/// </summary>
	public class ProjectProcess : BaseProcess
	{
		public ProjectProcess()
		{
		}

		/// <summary>
		/// 添加项目处理信息
		/// </summary>
		/// <param name="ppi">项目处理信息</param>
		/// <returns></returns>
		public bool Add(ProjectProcessInfo ppi)
		{
			DbUtility db=GetDbUtility();
			// The account comes from SoftAccountID, not from ppi.AccountID.
			int result=db.ExecuteNonQuery("insert into FZ_ProjectProcess(GID,ProcessName,ProjectTypeID,AccountID) values({0},{1},{2},{3})",
				ppi.GID,ppi.ProcessName,ppi.ProjectTypeID,SoftAccountID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 更新项目处理信息
		/// </summary>
		/// <param name="ppi">项目处理信息</param>
		/// <returns></returns>
		public bool Update(ProjectProcessInfo ppi)
		{
			DbUtility db=GetDbUtility();
			// Only the name changes; the project type and account stay as inserted.
			int result=db.ExecuteNonQuery("update FZ_ProjectProcess set ProcessName={0} where GID={1}",
				ppi.ProcessName,ppi.GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 删除项目处理信息
		/// </summary>
		/// <param name="GID">ID值</param>
		/// <returns></returns>
		public bool Delete(string GID)
		{
			DbUtility db=GetDbUtility();
			int result=db.ExecuteNonQuery("delete from FZ_ProjectProcess where GID={0}",GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 获取一个信息项
		/// </summary>
		/// <param name="GID">ID值</param>
		/// <returns></returns>
		public ProjectProcessInfo GetItem(string GID)
		{
			// This entity is returned unfilled when no row has this GID.
			ProjectProcessInfo ppi=new ProjectProcessInfo();
			DbUtility db=GetDbUtility();
			using(DbDataReader reader=db.ExecuteReader("select * from FZ_ProjectProcess where GID={0}",GID))
			{
				try
				{
					if(reader.Read())
					{
						ppi.GID=(string)reader["GID"];
						ppi.ProcessName=(string)reader["ProcessName"];
						ppi.ProjectTypeID=(string)reader["ProjectTypeID"];
						ppi.AccountID=(long)reader["AccountID"];
						ppi.ShopName=GetShopName(ppi.AccountID);
					}
				}
				catch
				{
					throw;
				}
			}
			return ppi;
		}

		/// <summary>
		/// 获取信息列表
		/// </summary>
		/// <param name="ProjectTypeID">客户服务项目ID</param>
		/// <returns></returns>
		public ProjectProcessInfo[] GetList(string ProjectTypeID)
		{
			ArrayList al=new ArrayList();
			DbUtility db=GetDbUtility();
			// Only entries with exactly this project type are returned, as an empty array when
			// there are none.
			using(DbDataReader reader=db.ExecuteReader("select * from FZ_ProjectProcess where ProjectTypeID={0}",ProjectTypeID))
			{
				try
				{
					while(reader.Read())
					{
						ProjectProcessInfo ppi=new ProjectProcessInfo();
						ppi.GID=(string)reader["GID"];
						ppi.ProcessName=(string)reader["ProcessName"];
						ppi.ProjectTypeID=(string)reader["ProjectTypeID"];
						ppi.AccountID=(long)reader["AccountID"];
						ppi.ShopName=GetShopName(ppi.AccountID);
						al.Add(ppi);
					}
				}
				catch
				{
					throw;
				}
			}
			return (ProjectProcessInfo[])al.ToArray(typeof(ProjectProcessInfo));
		}
	}
}
