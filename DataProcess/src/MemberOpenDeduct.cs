/*
 * Maintains rows of FZ_MemberOpenDeduct, each pairing a member grade with a staff grade and
 * carrying a CardFeeDeduct and a FirstStoreDeduct amount. Add, Update and Delete each run one
 * statement through DbUtility and report whether any row changed, and IsExist checks a grade pair
 * by count. The read methods left-join both grade tables to fill the two grade names, then fill
 * ShopName through GetShopName for each row they map.
 */
using System;
using System.Data.Common;
using DataAccess;
using Entity;

namespace DataProcess
{
    public class MemberOpenDeduct : BaseProcess 
    {
        #region 添加
        /// <summary>
        /// Inserts one rule, with AccountID taken from SoftAccountID rather than from modi. Nothing
        /// here rejects a second row for the same grade pair; IsExist is the check for that.
        /// </summary>
        public bool Add(Entity.MemberOpenDeductInfo modi)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("insert into FZ_MemberOpenDeduct(GID,MemberGradeID,StaffGradeID,CardFeeDeduct,FirstStoreDeduct,AccountID) values({0},{1},{2},{3},{4},{5})",modi.GID,modi.MemberGradeID,modi.StaffGradeID,modi.CardFeeDeduct,modi.FirstStoreDeduct,SoftAccountID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 修改
        /// <summary>
        /// Rewrites both grade IDs and both amounts of the row matching modi.GID and leaves its
        /// AccountID as stored. Returns false when no row has that GID.
        /// </summary>
        public bool Update(Entity.MemberOpenDeductInfo modi)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("update FZ_MemberOpenDeduct set MemberGradeID={0},StaffGradeID={1},CardFeeDeduct={2},FirstStoreDeduct={3} where GID={4}",modi.MemberGradeID,modi.StaffGradeID,modi.CardFeeDeduct,modi.FirstStoreDeduct,modi.GID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 删除
        /// <summary>
        /// Removes the rule with this GID; returns false when no such row exists.
        /// </summary>
        public bool Delete(string GID)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("delete from FZ_MemberOpenDeduct where GID={0}",GID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 判断是否已存在
        public bool IsExist(string MemberGradeID,string StaffGradeID)
        {
            DbUtility db=GetDbUtility();
            // True when at least one rule already links this member grade to this staff grade. The
            // unboxing cast needs the provider to return count(*) as a 64-bit integer; any other
            // numeric type makes it throw.
            long count=(long)db.ExecuteScalar("select count(*) from FZ_MemberOpenDeduct where MemberGradeID={0} and StaffGradeID={1}",MemberGradeID,StaffGradeID);
            if(count>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 获取对象实体
        /// <summary>
        /// Loads one rule by GID with both grade names. When no row matches, the freshly
        /// constructed entity is returned unfilled rather than null, so callers must test its
        /// fields to detect a miss.
        /// </summary>
        public Entity.MemberOpenDeductInfo GetItem(string GID)
        {
            Entity.MemberOpenDeductInfo modi=new Entity.MemberOpenDeductInfo();
            // The left joins keep the rule even when a grade row is missing. The join selects only
            // GradeName from the grade tables, so reader["GID"] is the rule's own key from mod.*.
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select mod.*,mg.GradeName as MemberGradeName,sg.GradeName as StaffGradeName from FZ_MemberOpenDeduct as mod left join FZ_MemberGrade as mg on mod.MemberGradeID=mg.GID left join FZ_StaffGrade as sg on sg.GID=mod.StaffGradeID where mod.GID={0}",GID))
            {
                try
                {
                    if(reader.Read())
                    {
                        modi.GID=(string)reader["GID"];
                        modi.MemberGradeID=(string)reader["MemberGradeID"];
                        // A missing grade row yields a DBNull name, which is replaced by the
                        // literal text "null", not by a null reference.
                        if(reader["MemberGradeName"]!=System.DBNull.Value)
                            modi.MemberGradeName=(string)reader["MemberGradeName"];
                        else
                            modi.MemberGradeName="null";
                        modi.StaffGradeID=(string)reader["StaffGradeID"];
                        if(reader["StaffGradeName"]!=System.DBNull.Value)
                            modi.StaffGradeName=(string)reader["StaffGradeName"];
                        else
                            modi.StaffGradeName="null";
                        modi.CardFeeDeduct=(decimal)reader["CardFeeDeduct"];
                        modi.FirstStoreDeduct=(decimal)reader["FirstStoreDeduct"];
                        modi.AccountID=(long)reader["AccountID"];
						modi.ShopName=GetShopName(modi.AccountID);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return modi;
        }

        /// <summary>
        /// Same mapping as GetItem by GID, but looked up by grade pair. If several rows share the
        /// pair, only the first one read is returned, and the query gives them no defined order.
        /// </summary>
        public Entity.MemberOpenDeductInfo GetItem(string MemberGradeID,string StaffGradeID)
        {
            Entity.MemberOpenDeductInfo modi=new Entity.MemberOpenDeductInfo();
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select mod.*,mg.GradeName as MemberGradeName,sg.GradeName as StaffGradeName from FZ_MemberOpenDeduct as mod left join FZ_MemberGrade as mg on mod.MemberGradeID=mg.GID left join FZ_StaffGrade as sg on sg.GID=mod.StaffGradeID where mod.MemberGradeID={0} and mod.StaffGradeID={1}",MemberGradeID,StaffGradeID))
            {
                try
                {
                    if(reader.Read())
                    {
                        modi.GID=(string)reader["GID"];
                        modi.MemberGradeID=(string)reader["MemberGradeID"];
                        if(reader["MemberGradeName"]!=System.DBNull.Value)
                            modi.MemberGradeName=(string)reader["MemberGradeName"];
                        else
                            modi.MemberGradeName="null";
                        modi.StaffGradeID=(string)reader["StaffGradeID"];
                        if(reader["StaffGradeName"]!=System.DBNull.Value)
                            modi.StaffGradeName=(string)reader["StaffGradeName"];
                        else
                            modi.StaffGradeName="null";
                        modi.CardFeeDeduct=(decimal)reader["CardFeeDeduct"];
                        modi.FirstStoreDeduct=(decimal)reader["FirstStoreDeduct"];
                        modi.AccountID=(long)reader["AccountID"];
						modi.ShopName=GetShopName(modi.AccountID);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return modi;
        }
        #endregion

        #region 获取开卡扣率方案列表
        /// <summary>
        /// Lists every rule with its grade names, with no account filter and no ordering, so row
        /// order is whatever the database returns. No rows give an empty array.
        /// </summary>
        public Entity.MemberOpenDeductInfo[] GetList()
        {
            System.Collections.ArrayList modiList=new System.Collections.ArrayList();
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select mod.*,mg.GradeName as MemberGradeName,sg.GradeName as StaffGradeName from FZ_MemberOpenDeduct as mod left join FZ_MemberGrade as mg on mod.MemberGradeID=mg.GID left join FZ_StaffGrade as sg on sg.GID=mod.StaffGradeID"))
            {
                try
                {
                    while(reader.Read())
                    {
                        Entity.MemberOpenDeductInfo modi=new Entity.MemberOpenDeductInfo();
                        modi.GID=(string)reader["GID"];
                        modi.MemberGradeID=(string)reader["MemberGradeID"];
                        if(reader["MemberGradeName"]!=System.DBNull.Value)
                            modi.MemberGradeName=(string)reader["MemberGradeName"];
                        else
                            modi.MemberGradeName="null";
                        modi.StaffGradeID=(string)reader["StaffGradeID"];
                        if(reader["StaffGradeName"]!=System.DBNull.Value)
                            modi.StaffGradeName=(string)reader["StaffGradeName"];
                        else
                            modi.StaffGradeName="null";
                        modi.CardFeeDeduct=(decimal)reader["CardFeeDeduct"];
                        modi.FirstStoreDeduct=(decimal)reader["FirstStoreDeduct"];
                        modi.AccountID=(long)reader["AccountID"];
						// GetShopName is called once for each listed rule.
						modi.ShopName=GetShopName(modi.AccountID);
                        modiList.Add(modi);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return (Entity.MemberOpenDeductInfo[])modiList.ToArray(typeof(Entity.MemberOpenDeductInfo));
        }
        #endregion
    }
}
