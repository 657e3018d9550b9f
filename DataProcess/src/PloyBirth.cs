/*
 * Maintains FZ_PloyBirth schemes, each with product and project discounts, two property strings, a
 * ScoreScale and an IsEnabled flag stored as 0 or 1. Add, Update and Delete write whole rows,
 * SetEnabled and SetUnEnabled change only the flag, and IsEnableExist reports whether some other
 * scheme is already enabled. GetEnabledItem reads the first enabled row it gets, so which scheme
 * it returns is fixed only while at most one row is enabled. Every read maps columns with direct
 * casts and fills ShopName through GetShopName.
 */
using System.Data.Common;
using DataAccess;
using Entity;

namespace DataProcess
{
    public class PloyBirth : BaseProcess 
    {
        #region 添加
        /// <summary>
        /// Inserts one scheme with AccountID from SoftAccountID. IsEnabled is written as given,
        /// without checking whether another scheme is already enabled.
        /// </summary>
        public bool Add(Entity.PloyBirthInfo pbi)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("insert into FZ_PloyBirth(GID,PloyName,IsBirthMonth,Interval,ProductDiscount,ProjectDiscount,ProductProperty,ProjectProperty,ScoreScale,IsEnabled,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10})",pbi.GID,pbi.PloyName,pbi.IsBirthMonth,pbi.Interval,pbi.ProductDiscount,pbi.ProjectDiscount,pbi.ProductProperty,pbi.ProjectProperty,pbi.ScoreScale,pbi.IsEnabled,SoftAccountID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 修改
        /// <summary>
        /// Rewrites every column except AccountID on the row matching pbi.GID, IsEnabled included.
        /// Returns false when no row has that GID.
        /// </summary>
        public bool Update(Entity.PloyBirthInfo pbi)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("update FZ_PloyBirth set PloyName={0},IsBirthMonth={1},Interval={2},ProductDiscount={3},ProjectDiscount={4},ProductProperty={5},ProjectProperty={6},ScoreScale={7},IsEnabled={8} where GID={9}",pbi.PloyName,pbi.IsBirthMonth,pbi.Interval,pbi.ProductDiscount,pbi.ProjectDiscount,pbi.ProductProperty,pbi.ProjectProperty,pbi.ScoreScale,pbi.IsEnabled,pbi.GID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 删除
        public bool Delete(string GID)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("delete from FZ_PloyBirth where GID={0}",GID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 设置启用
        /// <summary>
        /// Sets only this scheme's flag to 1 and leaves any other enabled scheme as it is, so two
        /// schemes end up enabled unless IsEnableExist is checked first.
        /// </summary>
        public bool SetEnabled(string GID)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("update FZ_PloyBirth set IsEnabled=1 where GID={0}",GID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        #region 设置不启用
        /// <summary>
        /// Sets the flag to 0; returns false when no row matches GID.
        /// </summary>
        public bool SetUnEnabled(string GID)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("update FZ_PloyBirth set IsEnabled=0 where GID={0}",GID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        //检查是否已经存在启用策略
        public bool IsEnableExist(string GID)
        {
            // Counts enabled schemes other than GID, so a scheme does not count against itself
            // while it is being enabled or edited. With a GID that matches no row, every enabled
            // scheme counts. The long cast needs count(*) to come back as a 64-bit integer.
            DbUtility db=GetDbUtility();
            long count=(long)db.ExecuteScalar("select count(*) from FZ_PloyBirth where IsEnabled=1 and GID<>{0}",GID);
            if(count>0)
                return true;
            else
                return false;
        }

        #region 获取对象实体
        /// <summary>
        /// Loads one scheme by GID; with no match the new, unfilled entity comes back instead of
        /// null.
        /// </summary>
        public Entity.PloyBirthInfo GetItem(string GID)
        {
            Entity.PloyBirthInfo pbi=new Entity.PloyBirthInfo();
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select * from FZ_PloyBirth where GID={0}",GID))
            {
                try
                {
                    if(reader.Read())
                    {
                        pbi.GID=(string)reader["GID"];
                        pbi.PloyName=(string)reader["PloyName"];
                        // IsBirthMonth, Interval and IsEnabled are unboxed as int, so these
                        // columns must hold non-null integer values for the casts to succeed.
                        pbi.IsBirthMonth=(int)reader["IsBirthMonth"];
                        pbi.Interval=(int)reader["Interval"];
                        pbi.ProductDiscount=(decimal)reader["ProductDiscount"];
                        pbi.ProjectDiscount=(decimal)reader["ProjectDiscount"];
                        pbi.ProductProperty=(string)reader["ProductProperty"];
                        pbi.ProjectProperty=(string)reader["ProjectProperty"];
                        pbi.ScoreScale=(decimal)reader["ScoreScale"];
                        pbi.IsEnabled=(int)reader["IsEnabled"];
                        pbi.AccountID=(long)reader["AccountID"];
						pbi.ShopName=GetShopName(pbi.AccountID);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return pbi;
        }
        #endregion
        #region 获取启用的生日方案
        /// <summary>
        /// Returns the first enabled scheme read. With none enabled it returns the unfilled entity,
        /// so callers must check its fields to tell that no scheme is active.
        /// </summary>
        public Entity.PloyBirthInfo GetEnabledItem()
        {
            Entity.PloyBirthInfo pbi=new Entity.PloyBirthInfo();
            // The query has no order by, so with several enabled rows the one returned is
            // whichever the database yields first.
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select * from FZ_PloyBirth where IsEnabled=1"))
            {
                try
                {
                    if(reader.Read())
                    {
                        pbi.GID=(string)reader["GID"];
                        pbi.PloyName=(string)reader["PloyName"];
                        pbi.IsBirthMonth=(int)reader["IsBirthMonth"];
                        pbi.Interval=(int)reader["Interval"];
                        pbi.ProductDiscount=(decimal)reader["ProductDiscount"];
                        pbi.ProjectDiscount=(decimal)reader["ProjectDiscount"];
                        pbi.ProductProperty=(string)reader["ProductProperty"];
                        pbi.ProjectProperty=(string)reader["ProjectProperty"];
                        pbi.ScoreScale=(decimal)reader["ScoreScale"];
                        pbi.IsEnabled=(int)reader["IsEnabled"];
                        pbi.AccountID=(long)reader["AccountID"];
						pbi.ShopName=GetShopName(pbi.AccountID);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return pbi;
        }
        #endregion

        #region 获取生日方案列表
        /// <summary>
        /// Lists every scheme, enabled or not, in database order with no account filter. No rows
        /// give an empty array.
        /// </summary>
        public Entity.PloyBirthInfo[] GetList()
        {
            System.Collections.ArrayList pbiList=new System.Collections.ArrayList();
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select * from FZ_PloyBirth"))
            {
                try
                {
                    while(reader.Read())
                    {
                        Entity.PloyBirthInfo pbi=new Entity.PloyBirthInfo();
                        pbi.GID=(string)reader["GID"];
                        pbi.PloyName=(string)reader["PloyName"];
                        pbi.IsBirthMonth=(int)reader["IsBirthMonth"];
                        pbi.Interval=(int)reader["Interval"];
                        pbi.ProductDiscount=(decimal)reader["ProductDiscount"];
                        pbi.ProjectDiscount=(decimal)reader["ProjectDiscount"];
                        pbi.ProductProperty=(string)reader["ProductProperty"];
                        pbi.ProjectProperty=(string)reader["ProjectProperty"];
                        pbi.ScoreScale=(decimal)reader["ScoreScale"];
                        pbi.IsEnabled=(int)reader["IsEnabled"];
                        pbi.AccountID=(long)reader["AccountID"];
						// GetShopName is looked up for each scheme in turn before it is added to
						// the list.
						pbi.ShopName=GetShopName(pbi.AccountID);
                        pbiList.Add(pbi);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return (Entity.PloyBirthInfo[])pbiList.ToArray(typeof(Entity.PloyBirthInfo));
        }
        #endregion
    }
}
