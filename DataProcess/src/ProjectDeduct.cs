/*
 * Stores and reads FZ_ProjectDeduct rows, each keyed by a staff grade, project type, project and
 * process. Each row has four decimal values named for member or non-member and Loop or UnLoop,
 * plus two text fields for suits and an int IsReduceCost. Writes pass SQL with {n} placeholders to
 * the inherited GetDbUtility. Readers left-join FZ_StaffGrade, FZ_ProjectType, FZ_Project and
 * FZ_ProjectProcess to add display names, and use the text "null" when a referenced row is absent.
 * IsExist and the three-argument GetItem both match on the grade, project and process triple.
 */
using System;
using System.Collections;
using Entity;
using DataAccess;

namespace DataProcess
{
    /// <summary>
    /// ProjectDeduct 的摘要说明。
    /// </summary>
    public class ProjectDeduct : BaseProcess
    {
        public bool Add(Entity.ProjectDeductInfo pdi)
        {
            // AccountID comes from BaseProcess.SoftAccountID, not from pdi. CreateTime is not in
            // the column list even though the readers require it non-null, so its value comes from
            // the table itself.
            int o=GetDbUtility().ExecuteNonQuery("insert into FZ_ProjectDeduct(GID,StaffGradeID,ProjectTypeID,ProjectID,ProcessID,MemberLoop,MemberUnLoop,UnMemberLoop,UnMemberUnLoop,CountSuitDeduct,DiscountSuitDeduct,IsReduceCost,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12})",
                new object[]{pdi.GID,pdi.StaffGradeID,pdi.ProjectTypeID,pdi.ProjectID,pdi.ProcessID,pdi.MemberLoop,pdi.MemberUnLoop,pdi.UnMemberLoop,pdi.UnMemberUnLoop,pdi.CountSuitDeduct,pdi.DiscountSuitDeduct,pdi.IsReduceCost,BaseProcess.SoftAccountID});
            // True when at least one row was inserted.
            if(o>0)
                return true;
            return false;
        }
        public bool Update(Entity.ProjectDeductInfo pdi)
        {
            // GID is the last placeholder ({11}) and only picks the row; AccountID and CreateTime
            // are not changed by this method.
            int o=GetDbUtility().ExecuteNonQuery("update FZ_ProjectDeduct set StaffGradeID={0},ProjectTypeID={1},ProjectID={2},ProcessID={3},MemberLoop={4},MemberUnLoop={5},UnMemberLoop={6},UnMemberUnLoop={7},CountSuitDeduct={8},DiscountSuitDeduct={9},IsReduceCost={10} where GID={11}",
                new object[]{pdi.StaffGradeID,pdi.ProjectTypeID,pdi.ProjectID,pdi.ProcessID,pdi.MemberLoop,pdi.MemberUnLoop,pdi.UnMemberLoop,pdi.UnMemberUnLoop,pdi.CountSuitDeduct,pdi.DiscountSuitDeduct,pdi.IsReduceCost,
                    pdi.GID});
            if(o>0)
                return true;
            return false;
        }

        public bool Delete(string GID)
        {
            // Removes only the row with this GID; false when no row matches.
            int o=GetDbUtility().ExecuteNonQuery("delete from FZ_ProjectDeduct where GID={0}",new object[]{GID});
            if(o>0)
                return true;
            return false;
        }
        #region 是否已经存在
        public bool IsExist(string StaffGradeID,string ProjectID,string ProcessID)
        {
            // ProjectTypeID and AccountID are not part of the filter, so a matching row under any
            // type or account counts. The count is unboxed as long.
            long l=(long)GetDbUtility().ExecuteScalar("select count(*) from FZ_ProjectDeduct where StaffGradeID={0} and ProjectID={1} and ProcessID={2}",
                new object[]{StaffGradeID,ProjectID,ProcessID});
            if(l>0)
                return true;
            return false;
        }
        #endregion
        #region 获取某一项
        public ProjectDeductInfo GetItem(string GID)
        {
            ProjectDeductInfo pdi=new ProjectDeductInfo();
            // Left joins keep the row even when the referenced grade, type, project or process no
            // longer exists; those names then come back as DBNull.
            System.Data.Common.DbDataReader dr=GetDbUtility().ExecuteReader("select pd.*,sg.GradeName as StaffGradeName,pt.TypeName as ProjectTypeName,p.ProjectName,pp.ProcessName from FZ_ProjectDeduct as pd left join FZ_StaffGrade as sg on sg.GID=pd.StaffGradeID left join FZ_ProjectType as pt on pt.GID=pd.ProjectTypeID left join FZ_Project as p on p.GID=pd.ProjectID left join FZ_ProjectProcess as pp on pp.GID=pd.ProcessID where pd.GID={0}",new object[]{GID});
            try
            {
                // Only the first row is used; with no match the returned object keeps its default
                // fields.
                if(dr.Read())
                {
                    pdi.GID=(string)dr["GID"];
                    pdi.StaffGradeID=(string)dr["StaffGradeID"];
                    // A missing joined name becomes the literal text "null", not a null reference.
                    pdi.StaffGradeName=dr["StaffGradeName"]==System.DBNull.Value?"null":(string)dr["StaffGradeName"];
                    pdi.ProjectTypeID=(string)dr["ProjectTypeID"];
                    pdi.ProjectTypeName=dr["ProjectTypeName"]==System.DBNull.Value?"null":(string)dr["ProjectTypeName"];
                    pdi.ProjectID=(string)dr["ProjectID"];
                    pdi.ProjectName=dr["ProjectName"]==System.DBNull.Value?"null":(string)dr["ProjectName"];
                    pdi.ProcessID=(string)dr["ProcessID"];
                    pdi.ProcessName=dr["ProcessName"]==System.DBNull.Value?"null":(string)dr["ProcessName"];
                    pdi.MemberLoop=(decimal)dr["MemberLoop"];
                    pdi.MemberUnLoop=(decimal)dr["MemberUnLoop"];
                    pdi.UnMemberLoop=(decimal)dr["UnMemberLoop"];
                    pdi.UnMemberUnLoop=(decimal)dr["UnMemberUnLoop"];
                    pdi.CountSuitDeduct=(string)dr["CountSuitDeduct"];
                    pdi.DiscountSuitDeduct=(string)dr["DiscountSuitDeduct"];
                    // IsReduceCost is stored as an int rather than a bool, so the column must
                    // unbox as Int32.
                    pdi.IsReduceCost=(int)dr["IsReduceCost"];
                    // CreateTime must be non-null, because a DBNull value would make this cast
                    // throw.
                    pdi.CreateTime=(DateTime)dr["CreateTime"];
                    pdi.AccountID=(long)dr["AccountID"];
                    pdi.ShopName=BaseProcess.GetShopName(pdi.AccountID);
                }
            }
            catch(Exception exc)
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return pdi;
        }
        #endregion
        #region 根据员工等级获取某一项
        public ProjectDeductInfo GetItem(string StaffGradeID,string ProjectID,string ProcessID)
        {
            ProjectDeductInfo pdi=new ProjectDeductInfo();
            // Looks up by the same grade, project and process triple as IsExist; if several rows
            // share it, only the first one read is returned.
            System.Data.Common.DbDataReader dr=GetDbUtility().ExecuteReader("select pd.*,sg.GradeName as StaffGradeName,pt.TypeName as ProjectTypeName,p.ProjectName,pp.ProcessName from FZ_ProjectDeduct as pd left join FZ_StaffGrade as sg on sg.GID=pd.StaffGradeID left join FZ_ProjectType as pt on pt.GID=pd.ProjectTypeID left join FZ_Project as p on p.GID=pd.ProjectID left join FZ_ProjectProcess as pp on pp.GID=pd.ProcessID where pd.StaffGradeID={0} and pd.ProjectID={1} and pd.ProcessID={2}",new object[]{StaffGradeID,ProjectID,ProcessID});
            try
            {
                if(dr.Read())
                {
                    pdi.GID=(string)dr["GID"];
                    pdi.StaffGradeID=(string)dr["StaffGradeID"];
                    pdi.StaffGradeName=dr["StaffGradeName"]==System.DBNull.Value?"null":(string)dr["StaffGradeName"];
                    pdi.ProjectTypeID=(string)dr["ProjectTypeID"];
                    pdi.ProjectTypeName=dr["ProjectTypeName"]==System.DBNull.Value?"null":(string)dr["ProjectTypeName"];
                    pdi.ProjectID=(string)dr["ProjectID"];
                    pdi.ProjectName=dr["ProjectName"]==System.DBNull.Value?"null":(string)dr["ProjectName"];
                    pdi.ProcessID=(string)dr["ProcessID"];
                    pdi.ProcessName=dr["ProcessName"]==System.DBNull.Value?"null":(string)dr["ProcessName"];
                    pdi.MemberLoop=(decimal)dr["MemberLoop"];
                    pdi.MemberUnLoop=(decimal)dr["MemberUnLoop"];
                    pdi.UnMemberLoop=(decimal)dr["UnMemberLoop"];
                    pdi.UnMemberUnLoop=(decimal)dr["UnMemberUnLoop"];
                    pdi.CountSuitDeduct=(string)dr["CountSuitDeduct"];
                    pdi.DiscountSuitDeduct=(string)dr["DiscountSuitDeduct"];
                    pdi.IsReduceCost=(int)dr["IsReduceCost"];
                    pdi.CreateTime=(DateTime)dr["CreateTime"];
                    pdi.AccountID=(long)dr["AccountID"];
                    pdi.ShopName=BaseProcess.GetShopName(pdi.AccountID);
                }
            }
            catch(Exception exc)
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return pdi;
        }
        #endregion
        #region 获取列表
        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public ProjectDeductInfo[] GetList(string StaffGradeID,string ProjectTypeID,string ProjectID,string ProcessID)
        {
            // Each empty filter is left out, but the placeholder numbers stay tied to argument
            // positions: StaffGradeID is {0}, ProjectTypeID {1}, ProjectID {2} and ProcessID {3}.
            // For example, giving only ProjectID yields "where 1=1  and pd.ProjectID={2}", and all
            // four values are still passed.
            string cond="";
            if(StaffGradeID!="")
                cond+=" and pd.StaffGradeID={0}";
            if(ProjectTypeID!="")
                cond+=" and pd.ProjectTypeID={1}";
            if(ProjectID!="")
                cond+=" and pd.ProjectID={2}";
            if(ProcessID!="")
                cond+=" and pd.ProcessID={3}";
            // The where clause is added only when at least one filter was set; otherwise every row
            // is returned.
            if(cond!="")
                cond="where 1=1 "+cond;
            ArrayList al=new ArrayList();
            #region 取列表
            // Ordering by the four keys puts rows with the same grade together, then sorts them by
            // type, project and process.
            System.Data.Common.DbDataReader dr=GetDbUtility().ExecuteReader("select pd.*,sg.GradeName as StaffGradeName,pt.TypeName as ProjectTypeName,p.ProjectName,pp.ProcessName from FZ_ProjectDeduct as pd left join FZ_StaffGrade as sg on sg.GID=pd.StaffGradeID left join FZ_ProjectType as pt on pt.GID=pd.ProjectTypeID left join FZ_Project as p on p.GID=pd.ProjectID left join FZ_ProjectProcess as pp on pp.GID=pd.ProcessID "+cond+" order by pd.StaffGradeID,pd.ProjectTypeID,pd.ProjectID,pd.ProcessID",new object[]{StaffGradeID,ProjectTypeID,ProjectID,ProcessID});
            try
            {
                while(dr.Read())
                {
                    ProjectDeductInfo pdi=new ProjectDeductInfo();
                    pdi.GID=(string)dr["GID"];
                    pdi.StaffGradeID=(string)dr["StaffGradeID"];
                    pdi.StaffGradeName=dr["StaffGradeName"]==System.DBNull.Value?"null":(string)dr["StaffGradeName"];
                    pdi.ProjectTypeID=(string)dr["ProjectTypeID"];
                    pdi.ProjectTypeName=dr["ProjectTypeName"]==System.DBNull.Value?"null":(string)dr["ProjectTypeName"];
                    pdi.ProjectID=(string)dr["ProjectID"];
                    pdi.ProjectName=dr["ProjectName"]==System.DBNull.Value?"null":(string)dr["ProjectName"];
                    pdi.ProcessID=(string)dr["ProcessID"];
                    pdi.ProcessName=dr["ProcessName"]==System.DBNull.Value?"null":(string)dr["ProcessName"];
                    pdi.MemberLoop=(decimal)dr["MemberLoop"];
                    pdi.MemberUnLoop=(decimal)dr["MemberUnLoop"];
                    pdi.UnMemberLoop=(decimal)dr["UnMemberLoop"];
                    pdi.UnMemberUnLoop=(decimal)dr["UnMemberUnLoop"];
                    pdi.CountSuitDeduct=(string)dr["CountSuitDeduct"];
                    pdi.DiscountSuitDeduct=(string)dr["DiscountSuitDeduct"];
                    pdi.IsReduceCost=(int)dr["IsReduceCost"];
                    pdi.CreateTime=(DateTime)dr["CreateTime"];
                    pdi.AccountID=(long)dr["AccountID"];
                    // GetShopName is called once for every row read.
                    pdi.ShopName=BaseProcess.GetShopName(pdi.AccountID);
                    al.Add(pdi);
                }
            }
            catch(Exception exc)
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            #endregion
            // An empty result gives an empty array, not null.
            return (ProjectDeductInfo[])al.ToArray(typeof(ProjectDeductInfo));
        }
        #endregion
    }
}
