/*
 * Reads and writes rows of the FZ_Project table and maps them to ProjectInfo objects, joining each
 * row to its FZ_ProjectType row to get the type name. Every method gets a DbUtility from
 * GetDbUtility and passes SQL whose {n} placeholders are filled, in order, from the arguments that
 * follow. Writes report success when at least one row changed. Reads fill each ProjectInfo field
 * by field and look up the shop name from the row's account id. The two duplicate checks count
 * other rows that hold the same code or pinyin, and the static lookups search an array such as one
 * returned by GetList.
 */
using System;
using System.Data.Common;
using System.Data;
using Entity;
using DataAccess;
using System.Collections;

namespace DataProcess
{
	/// <summary>
	/// 项目资料数据层
	/// </summary>
	public class Project:BaseProcess
	{
		/// <summary>
		/// 增加
		/// </summary>
		/// <param name="pi"></param>
		/// <returns></returns>
		public bool Add(ProjectInfo pi){
			DbUtility db = GetDbUtility();
			// AccountID comes from SoftAccountID rather than from pi, so the new row belongs to
			// the current account whatever pi.AccountID holds.
			int result = db.ExecuteNonQuery("insert into FZ_Project(GID,ProjectName,ProjectCode,PinYin,TypeID,SalePrice,CostPrice,ScoreScale,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8})",pi.GID,pi.ProjectName,pi.ProjectCode,pi.PinYin,pi.TypeID,pi.SalePrice,pi.CostPrice,pi.ScoreScale,SoftAccountID );
			// Returns true when the insert touched at least one row.
			if (result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 修改项目资料
		/// </summary>
		/// <param name="pi"></param>
		/// <returns></returns>
		public bool Update(ProjectInfo pi){
			DbUtility db = GetDbUtility();
			// AccountID is left unchanged; a GID that matches no row changes 0 rows and so returns
			// false.
			int result = db.ExecuteNonQuery("update FZ_Project set ProjectName={0},ProjectCode={1},PinYin={2},TypeID={3},SalePrice={4},CostPrice={5},ScoreScale={6} where GID={7}",pi.ProjectName,pi.ProjectCode,pi.PinYin,pi.TypeID,pi.SalePrice,pi.CostPrice,pi.ScoreScale,pi.GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 更新提成比
		/// </summary>
		/// <param name="GID"></param>
		/// <param name="Scale"></param>
		/// <returns></returns>
		public bool UpdateScale(String GID,decimal Scale){
			DbUtility db = GetDbUtility();
			// Only the commission scale changes; false when no row has this GID.
			int result = db.ExecuteNonQuery("update FZ_Project set ScoreScale={0} where GID={1}",Scale,GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 删除项目资料
		/// </summary>
		/// <param name="GID"></param>
		/// <returns></returns>
		public bool Delete(String GID){
			DbUtility db = GetDbUtility();
			// Deleting a GID that is already gone returns false.
			int result = db.ExecuteNonQuery("delete from FZ_Project where GID={0}",GID);
			if (result>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 按GID得到项目资料
		/// </summary>
		/// <param name="GID"></param>
		/// <returns></returns>
		public ProjectInfo GetItem(String GID){
				// The object is created before the query, so a GID with no match returns an empty
				// ProjectInfo, not null; callers must check its fields.
				ProjectInfo pi = new ProjectInfo();
				DbUtility db = GetDbUtility();
				// The inner join drops projects whose TypeID has no matching FZ_ProjectType row,
				// so such a project is not found here or in any of the lists.
				using(DbDataReader dr = db.ExecuteReader("select p.*,pt.TypeName from FZ_Project as p,FZ_ProjectType as pt where p.TypeID=pt.GID and p.GID={0}",GID)){
					try{
						if(dr.Read()){
							pi.GID = (String)dr["GID"];
							pi.ProjectName = (String)dr["ProjectName"];
							pi.ProjectCode = (String)dr["ProjectCode"];
							pi.PinYin = (String)dr["PinYin"];
							pi.TypeID = (String)dr["TypeID"];
							pi.TypeName = (String)dr["TypeName"];
							// Direct casts throw if a column holds DBNull, so every mapped column
							// must be non-null in the row.
							pi.SalePrice = (decimal)dr["SalePrice"];
							pi.CostPrice = (decimal)dr["CostPrice"];
							pi.ScoreScale = (decimal)dr["ScoreScale"];
						    pi.AccountID = (long)dr["AccountID"];
							// ShopName is not a column of these tables; it is looked up from the
							// account id for each project read.
							pi.ShopName = GetShopName(pi.AccountID);
						}
					}catch(Exception){
						throw;
					}finally{
						dr.Close();
						dr.Dispose();
					}
				}
				return pi;
			}
		/// <summary>
		/// 按拼音码得到项目资料
		/// </summary>
		/// <param name="PinYin"></param>
		/// <returns></returns>
		public ProjectInfo GetItemByPinYin(String PinYin){
				ProjectInfo pi = new ProjectInfo();
				DbUtility db = GetDbUtility();
				// The same value is tested against both PinYin and ProjectCode, and only the first
				// row read is used if several match.
				using(DbDataReader dr = db.ExecuteReader("select p.*,pt.TypeName from FZ_Project as p,FZ_ProjectType as pt where p.TypeID=pt.GID and (p.PinYin={0} or p.ProjectCode={0})",PinYin)){
					try{
						if(dr.Read()){
							pi.GID = (String)dr["GID"];
							pi.ProjectName = (String)dr["ProjectName"];
							pi.ProjectCode = (String)dr["ProjectCode"];
							pi.PinYin = (String)dr["PinYin"];
							pi.TypeID = (String)dr["TypeID"];
							pi.TypeName = (String)dr["TypeName"];
							pi.SalePrice = (decimal)dr["SalePrice"];
							pi.CostPrice = (decimal)dr["CostPrice"];
							pi.ScoreScale = (decimal)dr["ScoreScale"];
						    pi.AccountID = (long)dr["AccountID"];
							pi.ShopName = GetShopName(pi.AccountID);
						}
					}catch(Exception){
						throw;
					}finally{
						dr.Close();
						dr.Dispose();
					}
				}
				return pi;
			}

		/// <summary>
		/// 获得项目资料列表
		/// </summary>
		/// <param name="TypeID"></param>
		/// <returns></returns>
		public ProjectInfo [] GetList(String TypeID){
			ArrayList al = new ArrayList();
			DbUtility db = GetDbUtility();
			DbDataReader dr = null;
			// A null or empty TypeID lists projects of every type.
			if(TypeID!=null&&TypeID!=""){
				dr = db.ExecuteReader("select p.*,pt.TypeName from FZ_Project as p,FZ_ProjectType as pt where p.TypeID=pt.GID and p.TypeID={0}",TypeID);
			}
			else{
				dr = db.ExecuteReader("select p.*,pt.TypeName from FZ_Project as p,FZ_ProjectType as pt where p.TypeID=pt.GID");
			}
				using(dr){
					try{
						while(dr.Read()){
							ProjectInfo pi = new ProjectInfo();
							pi.GID = (String)dr["GID"];
							pi.ProjectName = (String)dr["ProjectName"];
							pi.ProjectCode = (String)dr["ProjectCode"];
							pi.PinYin = (String)dr["PinYin"];
							pi.TypeID = (String)dr["TypeID"];
							pi.TypeName = (String)dr["TypeName"];
							pi.SalePrice = (decimal)dr["SalePrice"];
							pi.CostPrice = (decimal)dr["CostPrice"];
							pi.ScoreScale = (decimal)dr["ScoreScale"];
                            pi.AccountID = (long)dr["AccountID"];
							pi.ShopName = GetShopName(pi.AccountID);
							al.Add(pi);
						}
					}catch(Exception){
						throw;
					}finally{
						dr.Close();
						dr.Dispose();
					}
				}
				// Returns an empty array, not null, when no row matches.
				return (ProjectInfo[])al.ToArray(typeof(ProjectInfo));
			}

        /// <summary>
        /// 按关键字查询获得项目资料列表
        /// </summary>
        /// <param name="TypeID"></param>
        /// <returns></returns>
		public ProjectInfo[] GetList(string TypeID,string key)
		{
            ArrayList al = new ArrayList();
			DbUtility db = GetDbUtility();
			DbDataReader dr = null;
			if(TypeID!=null&&TypeID!="")
			{
				string skey="";
				if(key!=null&&key!="")
				{
					// The key is wrapped for a substring match: "ab" becomes "%ab%", matching any
					// name, code or pinyin that contains ab.
					key="%"+key+"%";
					skey=" and (p.ProjectName like {1} or p.ProjectCode like {1} or p.PinYin like {1})";
				}
				// Here the key is placeholder {1} because TypeID takes {0}; with no key, skey is
				// empty and the extra argument goes unused.
				dr = db.ExecuteReader("select p.*,pt.TypeName from FZ_Project as p,FZ_ProjectType as pt where p.TypeID=pt.GID and p.TypeID={0}"+skey,TypeID,key);
			}
			else
			{
				string skey="";
				if(key!=null&&key!="")
				{
					key="%"+key+"%";
					skey=" and (p.ProjectName like {0} or p.ProjectCode like {0} or p.PinYin like {0})";
				}
				// Without a type filter the key moves to placeholder {0}, so the two skey strings
				// must keep different numbers.
				dr = db.ExecuteReader("select p.*,pt.TypeName from FZ_Project as p,FZ_ProjectType as pt where p.TypeID=pt.GID"+skey,key);
			}
			using(dr)
			{
				try
				{
					while(dr.Read())
					{
						ProjectInfo pi = new ProjectInfo();
						pi.GID = (String)dr["GID"];
						pi.ProjectName = (String)dr["ProjectName"];
						pi.ProjectCode = (String)dr["ProjectCode"];
						pi.PinYin = (String)dr["PinYin"];
						pi.TypeID = (String)dr["TypeID"];
						pi.TypeName = (String)dr["TypeName"];
						pi.SalePrice = (decimal)dr["SalePrice"];
						pi.CostPrice = (decimal)dr["CostPrice"];
						pi.ScoreScale = (decimal)dr["ScoreScale"];
                        pi.AccountID = (long)dr["AccountID"];
						pi.ShopName = GetShopName(pi.AccountID);
						al.Add(pi);
					}
				}
				catch(Exception)
				{
					throw;
				}
                finally
                {
                    dr.Close();
                    dr.Dispose();
                }
			}
			return (ProjectInfo[])al.ToArray(typeof(ProjectInfo));
		}

		/// <summary>
		/// 获得项目资料列表
		/// </summary>
		/// <returns></returns>
		public DataTable GetSmartDataTable(){
			DbUtility db = GetDbUtility();
			// Returns only the listed columns, across all types, as a DataTable rather than as
			// ProjectInfo objects.
			return db.ExecuteData("select p.GID,p.PinYin,p.ProjectCode,p.ProjectName,p.SalePrice,pt.TypeName from FZ_Project as p,FZ_ProjectType as pt where p.TypeID=pt.GID") ;
		}
		/// <summary>
		/// 检测服务码是否重复
		/// </summary>
		/// <param name="Code"></param>
		/// <param name="CurrGID"></param>
		/// <returns></returns>
		public bool IsExistedCode(String Code,String CurrGID){
			DbUtility db = GetDbUtility();
			// Excluding CurrGID lets a record being edited keep its own code. The ExecuteScalar
			// result is cast to long, so the count must come back as a 64-bit integer.
			long result = (long)db.ExecuteScalar("select count(*) from FZ_Project where ProjectCode={0} and GID<>{1}",Code,CurrGID);
			if (result>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 检测拼音码是否重复
		/// </summary>
		/// <param name="py"></param>
		/// <param name="CurrGID"></param>
		/// <returns></returns>
		public bool IsExistedPy(String py,String CurrGID){
			DbUtility db = GetDbUtility();
			// Same rule as IsExistedCode, applied to PinYin.
			long result = (long)db.ExecuteScalar("select count(*) from FZ_Project where PinYin={0} and GID<>{1}",py,CurrGID);
			if (result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 得到项目名称
		/// </summary>
		/// <param name="pi"></param>
		/// <param name="GID"></param>
		/// <returns></returns>
		public static String GetProjectName(ProjectInfo[] pi,String GID){
			// Linear scan that returns the first entry whose GID matches by string equality.
			for(int i=0;i<pi.Length;i++){
				if(pi[i].GID==GID){
					return pi[i].ProjectName;
				}
			}
			// A miss returns the literal text "null", not a null reference, so a caller that
			// compares the result against null will not see the miss.
			return "null";
		}
		/// <summary>
		/// 得到项目编码
		/// </summary>
		/// <param name="pi"></param>
		/// <param name="GID"></param>
		/// <returns></returns>
		public static String GetProjectCode(ProjectInfo[] pi,String GID){
			for(int i=0;i<pi.Length;i++){
				if(pi[i].GID==GID){
					return pi[i].ProjectCode;
				}
			}
			// Same search, and the same "null" text on a miss, as GetProjectName.
			return "null";
		}
		/// <summary>
		/// 得到项目拼音
		/// </summary>
		/// <param name="pi"></param>
		/// <param name="GID"></param>
		/// <returns></returns>
		public static String GetProjectPinYin(ProjectInfo[] pi,String GID){
			for(int i=0;i<pi.Length;i++){
				if(pi[i].GID==GID){
					return pi[i].PinYin;
				}
			}
			return "null";
		}
		
	}
}
