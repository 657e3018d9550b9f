/*
 * Records and queries member balance and score movements stored in FZ_MemberBusiness. Add writes
 * one movement stamped with the current account from SoftAccountID. GetList and Search build a
 * where clause of numbered placeholders, run it through DbUtility and map each row into a
 * MemberBusinessInfo, newest first. Every read path fills ShopName through GetShopName once per
 * row and collects rows in an ArrayList before returning a typed array. The query methods pass
 * every argument whichever filters are used, so each placeholder number stays tied to one argument
 * position.
 */
using System;
using System.Data.Common;
using DataAccess;
using Entity;

namespace DataProcess
{
    public class MemberBusiness : BaseProcess 
    {
        #region 添加
        /// <summary>
        /// Inserts one movement row. AccountID comes from SoftAccountID on the base class, not from
        /// mbi.AccountID, and CreateTime is not in the column list, so it is not supplied here.
        /// Returns true when the insert affects at least one row.
        /// </summary>
        internal bool Add(Entity.MemberBusinessInfo mbi)
        {
            DbUtility db=GetDbUtility();
            int result=db.ExecuteNonQuery("insert into FZ_MemberBusiness(GID,MemberID,MemberName,MemberCode,MobilePhone,CardNumber,BillCode,BalanceIncrease,BalanceDecrease,ModifiedBalance,ScoreIncrease,ScoreDecrease,ModifiedScore,BizReason,BizType,OperatorID,OperatorName,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17})",mbi.GID,mbi.MemberID,mbi.MemberName,mbi.MemberCode,mbi.MobilePhone,mbi.CardNumber,mbi.BillCode,mbi.BalanceIncrease,mbi.BalanceDecrease,mbi.ModifiedBalance,mbi.ScoreIncrease,mbi.ScoreDecrease,mbi.ModifiedScore,mbi.BizReason,mbi.BizType,mbi.OperatorID,mbi.OperatorName,SoftAccountID);
            if(result>0)
                return true;
            else
                return false;
        }
        #endregion

        /// <summary>
        /// Returns movements created strictly between StartTime and EndTime, optionally narrowed to
        /// one BillCode and/or one CardNumber. A null or empty filter string leaves that column
        /// unfiltered. Both bounds are exclusive, so a row stamped exactly at StartTime or EndTime
        /// is skipped.
        /// </summary>
        public Entity.MemberBusinessInfo[] GetList(DateTime StartTime,DateTime EndTime,string BillCode,string CardNumber)
        {
            string Condition=" CreateTime>{0} and CreateTime<{1}";
            if(BillCode!=null&&BillCode!="")
            {
                Condition+=" and BillCode={2}";
            }
            // With BillCode empty and CardNumber "A1", the condition becomes CreateTime>{0} and
            // CreateTime<{1} and CardNumber={3}, and BillCode must still be passed as argument 2
            // so that {3} keeps pointing at CardNumber.
            if(CardNumber!=null&&CardNumber!="")
            {
                Condition+=" and CardNumber={3}";
            }
            System.Collections.ArrayList mbiList=new System.Collections.ArrayList();
            // All four arguments are always passed, even unused ones, because each placeholder
            // index refers to a fixed argument position; descending CreateTime puts the newest
            // movement first.
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select * from FZ_MemberBusiness where "+Condition+" order by CreateTime Desc",StartTime,EndTime,BillCode,CardNumber))
            {
                try
                {
                    while(reader.Read())
                    {
                        Entity.MemberBusinessInfo mbi=new Entity.MemberBusinessInfo();
                        // Each cast unboxes the column value directly, so every column read here
                        // must be non-null: a DBNull makes the cast throw InvalidCastException.
                        // The numeric columns must also come back as exactly decimal, int or long
                        // for their casts to succeed.
                        mbi.GID=(string)reader["GID"];
                        mbi.MemberID=(string)reader["MemberID"];
                        mbi.MemberName=(string)reader["MemberName"];
                        mbi.MemberCode=(string)reader["MemberCode"];
                        mbi.MobilePhone=(string)reader["MobilePhone"];
                        mbi.CardNumber=(string)reader["CardNumber"];
                        mbi.BillCode=(string)reader["BillCode"];
                        mbi.BalanceIncrease=(decimal)reader["BalanceIncrease"];
                        mbi.BalanceDecrease=(decimal)reader["BalanceDecrease"];
                        mbi.ModifiedBalance=(decimal)reader["ModifiedBalance"];
                        mbi.ScoreIncrease=(int)reader["ScoreIncrease"];
                        mbi.ScoreDecrease=(int)reader["ScoreDecrease"];
                        mbi.ModifiedScore=(int)reader["ModifiedScore"];
                        mbi.BizReason=(string)reader["BizReason"];
                        mbi.BizType=(string)reader["BizType"];
                        mbi.OperatorID=(string)reader["OperatorID"];
                        mbi.OperatorName=(string)reader["OperatorName"];
                        mbi.CreateTime=(DateTime)reader["CreateTime"];
                        mbi.AccountID=(long)reader["AccountID"];
						// GetShopName runs once per row while the reader is still open, so the
						// shop name is looked up for every movement even when several share one
						// AccountID.
						mbi.ShopName=GetShopName(mbi.AccountID);
                        mbiList.Add(mbi);
                    }
                }
                catch
                {
                    // Rethrows the original exception unchanged, and the using block still
                    // disposes the reader on the way out.
                    throw;
                }
            }
            // ToArray with the element type yields a MemberBusinessInfo[]; with no matching rows
            // the result is an empty array, not null.
            return (Entity.MemberBusinessInfo[])mbiList.ToArray(typeof(Entity.MemberBusinessInfo));
        }

        #region 根据会员ID获取业务列表
        /// <summary>
        /// Lists every movement of one member, newest first, with no time range or account filter.
        /// The row mapping is the same as in the date-range GetList, including one GetShopName call
        /// per row.
        /// </summary>
        public Entity.MemberBusinessInfo[] GetList(string MemberID)
        {
            System.Collections.ArrayList mbiList=new System.Collections.ArrayList();
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select * from FZ_MemberBusiness where MemberID={0} order by CreateTime Desc",MemberID))
            {
                try
                {
                    while(reader.Read())
                    {
                        Entity.MemberBusinessInfo mbi=new Entity.MemberBusinessInfo();
                        mbi.GID=(string)reader["GID"];
                        mbi.MemberID=(string)reader["MemberID"];
                        mbi.MemberName=(string)reader["MemberName"];
                        mbi.MemberCode=(string)reader["MemberCode"];
                        mbi.MobilePhone=(string)reader["MobilePhone"];
                        mbi.CardNumber=(string)reader["CardNumber"];
                        mbi.BillCode=(string)reader["BillCode"];
                        mbi.BalanceIncrease=(decimal)reader["BalanceIncrease"];
                        mbi.BalanceDecrease=(decimal)reader["BalanceDecrease"];
                        mbi.ModifiedBalance=(decimal)reader["ModifiedBalance"];
                        mbi.ScoreIncrease=(int)reader["ScoreIncrease"];
                        mbi.ScoreDecrease=(int)reader["ScoreDecrease"];
                        mbi.ModifiedScore=(int)reader["ModifiedScore"];
                        mbi.BizReason=(string)reader["BizReason"];
                        mbi.BizType=(string)reader["BizType"];
                        mbi.OperatorID=(string)reader["OperatorID"];
                        mbi.OperatorName=(string)reader["OperatorName"];
                        mbi.CreateTime=(DateTime)reader["CreateTime"];
                        mbi.AccountID=(long)reader["AccountID"];
						mbi.ShopName=GetShopName(mbi.AccountID);
                        mbiList.Add(mbi);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return (Entity.MemberBusinessInfo[])mbiList.ToArray(typeof(Entity.MemberBusinessInfo));
        }
        #endregion	

        #region 查询
        /// <summary>
        /// Like the date-range GetList, but SearchType picks the single column that SearchKey is
        /// compared against. The three recognised label texts map to BillCode, MemberName and
        /// CardNumber. Any other value, including null, adds no key filter, and SearchKey is then
        /// ignored. A non-empty TypeName also restricts BizType.
        /// </summary>
        public Entity.MemberBusinessInfo[] Search(System.DateTime StartTime,System.DateTime EndTime,string SearchType,string SearchKey,string TypeName)
        {
            string Condition=" CreateTime>{0} and CreateTime<{1}";
            // The label match is an exact string comparison, and the chosen column is compared
            // with =, so a name or number must match whole, not in part.
            if(SearchType=="业务单号")
            {
                Condition+=" and BillCode={2}";
            }
            else if(SearchType=="会员姓名")
            {
                Condition+=" and MemberName={2}";
            }
            else  if(SearchType=="会员卡号")
            {
                Condition+=" and CardNumber={2}";
            }
            if(TypeName!=null&&TypeName!="")
            {
                Condition+=" and BizType={3}";
            }
            System.Collections.ArrayList mbiList=new System.Collections.ArrayList();
            // SearchKey stays at position 2 and TypeName at position 3 whichever filters were
            // added, matching the {2} and {3} placeholders.
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select * from FZ_MemberBusiness where "+Condition+" order by CreateTime Desc",StartTime,EndTime,SearchKey,TypeName))
            {
                try
                {
                    while(reader.Read())
                    {
                        Entity.MemberBusinessInfo mbi=new Entity.MemberBusinessInfo();
                        mbi.GID=(string)reader["GID"];
                        mbi.MemberID=(string)reader["MemberID"];
                        mbi.MemberName=(string)reader["MemberName"];
                        mbi.MemberCode=(string)reader["MemberCode"];
                        mbi.MobilePhone=(string)reader["MobilePhone"];
                        mbi.CardNumber=(string)reader["CardNumber"];
                        mbi.BillCode=(string)reader["BillCode"];
                        mbi.BalanceIncrease=(decimal)reader["BalanceIncrease"];
                        mbi.BalanceDecrease=(decimal)reader["BalanceDecrease"];
                        mbi.ModifiedBalance=(decimal)reader["ModifiedBalance"];
                        mbi.ScoreIncrease=(int)reader["ScoreIncrease"];
                        mbi.ScoreDecrease=(int)reader["ScoreDecrease"];
                        mbi.ModifiedScore=(int)reader["ModifiedScore"];
                        mbi.BizReason=(string)reader["BizReason"];
                        mbi.BizType=(string)reader["BizType"];
                        mbi.OperatorID=(string)reader["OperatorID"];
                        mbi.OperatorName=(string)reader["OperatorName"];
                        mbi.CreateTime=(DateTime)reader["CreateTime"];
                        mbi.AccountID=(long)reader["AccountID"];
						mbi.ShopName=GetShopName(mbi.AccountID);
                        mbiList.Add(mbi);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return (Entity.MemberBusinessInfo[])mbiList.ToArray(typeof(Entity.MemberBusinessInfo));
        }
        /// <summary>
        /// Same as the five-argument Search, plus an AccountID filter that is added only when
        /// AccountID is greater than zero. Passing 0 or a negative value searches across all
        /// accounts.
        /// </summary>
        public Entity.MemberBusinessInfo[] Search(System.DateTime StartTime,System.DateTime EndTime,string SearchType,string SearchKey,string TypeName,long AccountID)
        {
            string Condition=" CreateTime>{0} and CreateTime<{1}";
            if(SearchType=="业务单号")
            {
                Condition+=" and BillCode={2}";
            }
            else if(SearchType=="会员姓名")
            {
                Condition+=" and MemberName={2}";
            }
            else  if(SearchType=="会员卡号")
            {
                Condition+=" and CardNumber={2}";
            }
            if(TypeName!=null&&TypeName!="")
            {
                Condition+=" and BizType={3}";
            }
            // For example, AccountID 7 appends AccountID={4} and ties the results to that account,
            // while 0 leaves the condition as built above.
            if(AccountID>0)
            {
                Condition+=" and AccountID={4}";
            }
            System.Collections.ArrayList mbiList=new System.Collections.ArrayList();
            // AccountID is passed as argument 4 even when {4} is absent from the condition, so the
            // earlier positions keep their meaning.
            using(DbDataReader reader=GetDbUtility().ExecuteReader("select * from FZ_MemberBusiness where "+Condition+" order by CreateTime Desc",StartTime,EndTime,SearchKey,TypeName,AccountID))
            {
                try
                {
                    while(reader.Read())
                    {
                        Entity.MemberBusinessInfo mbi=new Entity.MemberBusinessInfo();
                        mbi.GID=(string)reader["GID"];
                        mbi.MemberID=(string)reader["MemberID"];
                        mbi.MemberName=(string)reader["MemberName"];
                        mbi.MemberCode=(string)reader["MemberCode"];
                        mbi.MobilePhone=(string)reader["MobilePhone"];
                        mbi.CardNumber=(string)reader["CardNumber"];
                        mbi.BillCode=(string)reader["BillCode"];
                        mbi.BalanceIncrease=(decimal)reader["BalanceIncrease"];
                        mbi.BalanceDecrease=(decimal)reader["BalanceDecrease"];
                        mbi.ModifiedBalance=(decimal)reader["ModifiedBalance"];
                        mbi.ScoreIncrease=(int)reader["ScoreIncrease"];
                        mbi.ScoreDecrease=(int)reader["ScoreDecrease"];
                        mbi.ModifiedScore=(int)reader["ModifiedScore"];
                        mbi.BizReason=(string)reader["BizReason"];
                        mbi.BizType=(string)reader["BizType"];
                        mbi.OperatorID=(string)reader["OperatorID"];
                        mbi.OperatorName=(string)reader["OperatorName"];
                        mbi.CreateTime=(DateTime)reader["CreateTime"];
                        mbi.AccountID=(long)reader["AccountID"];
						// ShopName comes from each row's own AccountID, so with the account filter
						// off one result set can hold rows from several shops.
						mbi.ShopName=GetShopName(mbi.AccountID);
                        mbiList.Add(mbi);
                    }
                }
                catch
                {
                    throw;
                }
            }
            return (Entity.MemberBusinessInfo[])mbiList.ToArray(typeof(Entity.MemberBusinessInfo));
        }
        #endregion
    }
}
