/*
 * Reads and writes rows of the FZ_BillItem table, the single lines of a bill, through the database
 * helper returned by the base class. Its ExecuteNonQuery and ExecuteReader fill {n} placeholders
 * from the trailing arguments by position. Writes report success only as a positive affected-row
 * count, so a caller gets false rather than an exception when nothing matched. Every read casts
 * the reader columns into a BillItemInfo, asks the base class for the shop name of each row's
 * AccountID, and closes and disposes the reader in finally. The Search and SearchSuit overloads
 * join each item to its FZ_BillMain header, keep only headers with Status 1, and build their WHERE
 * text piece by piece from a search type label, a time window and optional item, consume-type and
 * account filters; a card-number search first goes through Member to turn the card into a member
 * GID.
 */
#pragma warning disable 1591

namespace DataProcess
{
	using System;
    using System.Data.Common;
    using DataAccess;
    using Entity; 
    using System.Collections;
    
	/// <summary>
	///	BillItem
	/// </summary>
	public class BillItem : BaseProcess
	{		
		/// <summary>
		/// Inserts one item. The AccountID column is taken from the base class's SoftAccountID, not
		/// from bii, so any AccountID the caller set on bii is not stored. CreateTime is not in the
		/// column list, so its stored value comes from the table definition. Returns true when at
		/// least one row was inserted.
		/// </summary>
		public bool Add(BillItemInfo bii)
		{
			int i = GetDbUtility().ExecuteNonQuery(
				@"insert into FZ_BillItem(GID,BillID,ItemType,ItemID,ItemName,Discount,TotalFee,DeductFee,OrignFee,UsageAmt,ConsumeType,SuitRefererID,ItemTag,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13})",
				bii.GID,bii.BillID,bii.ItemType,bii.ItemID,bii.ItemName,bii.Discount,bii.TotalFee,bii.DeductFee,bii.OrignFee,bii.UsageAmt,bii.ConsumeType,bii.SuitRefererID,bii.ItemTag,SoftAccountID);
			if(i>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Rewrites only Discount, the four amounts, ConsumeType and SuitRefererID of the row whose
		/// GID equals bii.GID. BillID, ItemType, ItemID, ItemName, ItemTag, AccountID and
		/// CreateTime keep their stored values. Returns false when no row has that GID.
		/// </summary>
		public bool Update(BillItemInfo bii)
		{
			int i = GetDbUtility().ExecuteNonQuery(
				@"update FZ_BillItem set Discount={0},TotalFee={1},DeductFee={2},OrignFee={3},UsageAmt={4},ConsumeType={5},SuitRefererID={6} where GID={7}",
				bii.Discount,bii.TotalFee,bii.DeductFee,bii.OrignFee,bii.UsageAmt,bii.ConsumeType,bii.SuitRefererID,bii.GID);
			if(i>0)
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Removes a single item by GID; false means no row matched.
		/// </summary>
		public bool Delete(string gid)
		{
			int i = GetDbUtility().ExecuteNonQuery(
				"delete from FZ_BillItem where GID={0}",
				gid);
			if(i>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 删除离店账单
		/// </summary>
		/// <param name="BillID"></param>
	    public bool DeleteByBillID(string BillID)
		{
			// Removes every item belonging to the bill. A bill that has no items also yields
			// false, even though nothing failed.
			int i = GetDbUtility().ExecuteNonQuery(
				"delete from FZ_BillItem where BillID={0}",
				BillID);
			if(i>0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns the item with the given GID, or, when no row matches, the freshly constructed
		/// BillItemInfo with whatever defaults its constructor leaves. The result is never null, so
		/// a miss shows only in those default field values.
		/// </summary>
		public BillItemInfo GetItem(string gid)
		{			
        
			DbDataReader reader = GetDbUtility().ExecuteReader(
				"select * from FZ_BillItem where GID={0}",
				gid);

			BillItemInfo s = new BillItemInfo();
			
			try
			{
				// Only the first row is read, so GID is taken to identify one item.
				if(reader.Read())
                {
					// The direct casts require each column to hold a non-null value of exactly
					// this CLR type. A database NULL or a differently typed column throws
					// InvalidCastException, which reaches the caller after finally has closed the
					// reader.
					s.GID = (string) reader["GID"];
					s.BillID = (string) reader["BillID"];
					s.ItemType = (int) reader["ItemType"];
					s.ItemID = (string) reader["ItemID"];
					s.ItemName = (string) reader["ItemName"];
					s.Discount = (decimal) reader["Discount"];
					s.TotalFee = (decimal) reader["TotalFee"];
					s.DeductFee = (decimal) reader["DeductFee"];
					s.OrignFee = (decimal) reader["OrignFee"];
					s.UsageAmt = (decimal) reader["UsageAmt"];
					s.ConsumeType = (int) reader["ConsumeType"];
					s.SuitRefererID = (string) reader["SuitRefererID"];
					s.ItemTag = (string) reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    // AccountID is unboxed as Int64, so the column must come back as a 64-bit
                    // integer.
                    s.AccountID = (Int64)reader["AccountID"];
                    // The shop name comes from a separate base-class call made while this reader
                    // is still open.
                    s.ShopName = GetShopName(s.AccountID);
                }
			}
			catch{throw;}
			finally
			{
				// Close and Dispose run on both the normal and the exception path, so the reader
				// is released before the method returns or throws.
				reader.Close();
				reader.Dispose();
			}
			return s;
		}

        /// <summary>
        /// 获取会员消费记录
        /// </summary>
        /// <returns></returns>
        public BillItemInfo[] GetMemberConsume(string MemberID)
        {
            // Collects the items of every header whose MemberID equals the argument and whose
            // Status is 1. The query has no ORDER BY, so the row order is whatever the database
            // returns.
            ArrayList list = new ArrayList();
            DbDataReader reader = GetDbUtility().ExecuteReader(
                "select bi.*,bm.BillCode,bm.Status from FZ_BillItem as bi,FZ_BillMain as bm where bm.GID=bi.BillID and bm.Status=1 and bm.MemberID={0}", MemberID);

            BillItemInfo s;

            try
            {
                // A new object is created for each row, so the list entries never share state.
                while (reader.Read())
                {
                    s = new BillItemInfo();
                    
                    s.GID = (string)reader["GID"];
                    s.BillID = (string)reader["BillID"];
                    s.ItemType = (int)reader["ItemType"];
                    s.ItemID = (string)reader["ItemID"];
                    s.ItemName = (string)reader["ItemName"];
                    s.Discount = (decimal)reader["Discount"];
                    s.TotalFee = (decimal)reader["TotalFee"];
                    s.DeductFee = (decimal)reader["DeductFee"];
                    s.OrignFee = (decimal)reader["OrignFee"];
                    s.UsageAmt = (decimal)reader["UsageAmt"];
                    s.ConsumeType = (int)reader["ConsumeType"];
                    s.SuitRefererID = (string)reader["SuitRefererID"];
                    s.ItemTag = (string)reader["ItemTag"];
                    // Status and BillCode come from the joined FZ_BillMain columns. GetList and
                    // GetItem leave them unset because they read FZ_BillItem alone.
                    s.Status = (int)reader["Status"];
                    s.BillCode = (string)reader["BillCode"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                    
                    list.Add(s);
                }
            }
            catch { throw; }
            finally
            {
                reader.Close();
                reader.Dispose();
            }

            // ToArray with the element type gives a typed BillItemInfo array. It is empty when no
            // rows matched, never null.
            return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
        }
		
		public BillItemInfo[] GetList(string BillID)
		{
			ArrayList list = new ArrayList();
			// Returns every item of the bill whatever the header's Status, because no join with
			// FZ_BillMain is made. Row order is left to the database.
			DbDataReader reader= GetDbUtility().ExecuteReader(
				"select * from FZ_BillItem where BillID={0}",
				BillID);
			
			BillItemInfo s;
			
			try
			{
				while(reader.Read())
				{			
					s = new BillItemInfo();
					s.GID = (string)reader["GID"];
					s.BillID = (string)reader["BillID"];
					s.ItemType = (int)reader["ItemType"];
					s.ItemID = (string)reader["ItemID"];
					s.ItemName = (string)reader["ItemName"];
					s.Discount = (decimal)reader["Discount"];
					s.TotalFee = (decimal)reader["TotalFee"];
					s.DeductFee = (decimal)reader["DeductFee"];
					s.OrignFee = (decimal)reader["OrignFee"];
					s.UsageAmt = (decimal)reader["UsageAmt"];
					s.ConsumeType = (int)reader["ConsumeType"];
					s.SuitRefererID = (string)reader["SuitRefererID"];
					s.ItemTag = (string)reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                    list.Add(s);
				}
			}
			catch{throw;}
			finally
			{
				reader.Close();
				reader.Dispose();
			}
			
			return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
		}

        /// <summary>
        /// 消费统计
        /// </summary>
        /// <param name="SearchType"></param>
        /// <param name="SearchKey"></param>
        /// <returns></returns>
        public BillItemInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, int ItemType, bool IsMember, long AccountID)
        {
            // Placeholder numbers are the same in all branches: {0} start, {1} end, {2} the search
            // key, {3} ItemType and {4} AccountID, matching the argument order of the
            // ExecuteReader call below. Both time bounds are exclusive, so with a window from
            // 00:00:00 to 23:59:59 an item stamped exactly 00:00:00 is not returned.
            string Where = " and bi.CreateTime>{0} and bi.CreateTime<{1}";

            if (IsMember)
            {
                // Member mode keeps only bills with a non-empty MemberID, and the search type
                // label then picks which header column {2} is compared with. A label other than
                // the three handled adds no {2} clause, so SearchKey is passed but unused and
                // every member bill in the window matches.
                Where += " and bm.MemberID<>''";

                if (SearchType == "业务单号")
                {
                    Where += " and bm.BillCode={2}";
                }
                else if (SearchType == "会员姓名")
                {
                    Where += " and bm.MemberName={2}";
                }
                else if (SearchType == "会员卡号")
                {
                    // A card search first resolves the card number to the member record and
                    // replaces SearchKey with that member's GID. The query then compares the
                    // header's MemberID with a GID, not with the card number.
                    Member member = new Member();

                    MemberInfo m = member.GetItemByCardNumber(SearchKey);

                    SearchKey = m.GID;
                    Where += " and bm.MemberID={2}";
                }
            }
            else
            {
                // Non-member mode keeps bills with an empty MemberID, and only the bill code
                // search applies here. The name and card labels add no key filter in this mode.
                Where += " and bm.MemberID=''";

                if (SearchType == "业务单号")
                {
                    Where += " and bm.BillCode={2}";
                }
            }

            // A positive AccountID limits the results to that account; zero or less searches all
            // accounts. AccountID is still passed as argument {4} even when no placeholder reads
            // it.
            if (AccountID > 0)
            {
                Where += " and bi.AccountID={4}";
            }

            ArrayList list = new ArrayList();
            // Only headers with Status 1 are joined, ItemType must match exactly, and the newest
            // items come first.
            DbDataReader reader = GetDbUtility().ExecuteReader("select bi.*,bm.MemberID,bm.MemberName,bm.BillCode,bm.Status from FZ_BillItem as bi,FZ_BillMain as bm where bi.BillID=bm.GID and bm.Status=1 " + Where + " and bi.ItemType={3} order by bi.CreateTime desc", StartTime, EndTime, SearchKey, ItemType,AccountID);

            BillItemInfo s;

            try
            {
                while (reader.Read())
                {
                    s = new BillItemInfo();

                    s.GID = (string)reader["GID"];
                    s.BillID = (string)reader["BillID"];
                    // MemberID, MemberName, BillCode and Status are read from the header columns
                    // named in the select list, not from bi.*.
                    s.BillCode = (string)reader["BillCode"];
                    s.MemberID = (string)reader["MemberID"];
                    s.MemberName = (string)reader["MemberName"];
                    s.Status = (int)reader["Status"];
                    s.ItemType = (int)reader["ItemType"];
                    s.ItemID = (string)reader["ItemID"];
                    s.ItemName = (string)reader["ItemName"];
                    s.Discount = (decimal)reader["Discount"];
                    s.TotalFee = (decimal)reader["TotalFee"];
                    s.DeductFee = (decimal)reader["DeductFee"];
                    s.OrignFee = (decimal)reader["OrignFee"];
                    s.UsageAmt = (decimal)reader["UsageAmt"];
                    s.ConsumeType = (int)reader["ConsumeType"];
                    s.SuitRefererID = (string)reader["SuitRefererID"];
                    s.ItemTag = (string)reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                    
                    list.Add(s);
                }
            }
            catch { throw; }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
            return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
        }
		
		/// <summary>
        /// 消费统计
        /// </summary>
        /// <param name="SearchType"></param>
        /// <param name="SearchKey"></param>
        /// <returns></returns>
        public BillItemInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, int ItemType, bool IsMember)
        {
            // Filters the same way as the seven-argument overload but has no account clause, so
            // items from all accounts are returned.
            string Where = " and bi.CreateTime>{0} and bi.CreateTime<{1}";

            if (IsMember)
            {
                Where += " and bm.MemberID<>''";

                if (SearchType == "业务单号")
                {
                    Where += " and bm.BillCode={2}";
                }
                else if (SearchType == "会员姓名")
                {
                    Where += " and bm.MemberName={2}";
                }
                else if (SearchType == "会员卡号")
                {
                    Member member = new Member();

                    MemberInfo m = member.GetItemByCardNumber(SearchKey);

                    SearchKey = m.GID;
                    Where += " and bm.MemberID={2}";
                }
            }
            else
            {
                Where += " and bm.MemberID=''";

                if (SearchType == "业务单号")
                {
                    Where += " and BillCode={2}";
                }
            }

            ArrayList list = new ArrayList();
            // Only four arguments are passed, StartTime, EndTime, SearchKey and ItemType, filling
            // {0} to {3}.
            DbDataReader reader = GetDbUtility().ExecuteReader("select bi.*,bm.MemberID,bm.MemberName,bm.BillCode,bm.Status from FZ_BillItem as bi,FZ_BillMain as bm where bi.BillID=bm.GID and bm.Status=1 " + Where + " and bi.ItemType={3} order by bi.CreateTime desc", StartTime, EndTime, SearchKey, ItemType);

            BillItemInfo s;

            try
            {
                while (reader.Read())
                {
                    s = new BillItemInfo();

                    s.GID = (string)reader["GID"];
                    s.BillID = (string)reader["BillID"];
                    s.BillCode = (string)reader["BillCode"];
                    s.MemberID = (string)reader["MemberID"];
                    s.MemberName = (string)reader["MemberName"];
                    s.Status = (int)reader["Status"];
                    s.ItemType = (int)reader["ItemType"];
                    s.ItemID = (string)reader["ItemID"];
                    s.ItemName = (string)reader["ItemName"];
                    s.Discount = (decimal)reader["Discount"];
                    s.TotalFee = (decimal)reader["TotalFee"];
                    s.DeductFee = (decimal)reader["DeductFee"];
                    s.OrignFee = (decimal)reader["OrignFee"];
                    s.UsageAmt = (decimal)reader["UsageAmt"];
                    s.ConsumeType = (int)reader["ConsumeType"];
                    s.SuitRefererID = (string)reader["SuitRefererID"];
                    s.ItemTag = (string)reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                    
                    list.Add(s);
                }
            }
            catch { throw; }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
            return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
        }

        /// <summary>
        /// 消费统计
        /// </summary>
        /// <param name="SearchType"></param>
        /// <param name="SearchKey"></param>
        /// <returns></returns>
        public BillItemInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, int ItemType)
        {
            // There is no IsMember switch, so a bill code search matches any bill, member or not.
            // The name and card searches add the non-empty MemberID clause themselves, and any
            // other label leaves only the time window and ItemType as filters.
            string Where = " and bi.CreateTime>{0} and bi.CreateTime<{1}";

            if (SearchType == "业务单号")
            {
                Where += " and bm.BillCode={2}";
            }
            else if (SearchType == "会员姓名")
            {
                Where += " and bm.MemberID<>''";
                Where += " and bm.MemberName={2}";
            }
            else if (SearchType == "会员卡号")
            {
                // The card number is swapped for the member's GID before querying, as in the other
                // overloads.
                Member member = new Member();

                MemberInfo m = member.GetItemByCardNumber(SearchKey);

                Where += " and bm.MemberID<>''";
                SearchKey = m.GID;
                Where += " and bm.MemberID={2}";
            }


            ArrayList list = new ArrayList();
            DbDataReader reader = GetDbUtility().ExecuteReader("select bi.*,bm.MemberID,bm.MemberName,bm.BillCode,bm.Status from FZ_BillItem as bi,FZ_BillMain as bm where bi.BillID=bm.GID and bm.Status=1 " + Where + " and bi.ItemType={3} order by bi.CreateTime desc", StartTime, EndTime, SearchKey, ItemType);

            BillItemInfo s;

            try
            {
                while (reader.Read())
                {
                    s = new BillItemInfo();

                    s.GID = (string)reader["GID"];
                    s.BillID = (string)reader["BillID"];
                    s.BillCode = (string)reader["BillCode"];
                    s.MemberID = (string)reader["MemberID"];
                    s.MemberName = (string)reader["MemberName"];
                    s.Status = (int)reader["Status"];
                    s.ItemType = (int)reader["ItemType"];
                    s.ItemID = (string)reader["ItemID"];
                    s.ItemName = (string)reader["ItemName"];
                    s.Discount = (decimal)reader["Discount"];
                    s.TotalFee = (decimal)reader["TotalFee"];
                    s.DeductFee = (decimal)reader["DeductFee"];
                    s.OrignFee = (decimal)reader["OrignFee"];
                    s.UsageAmt = (decimal)reader["UsageAmt"];
                    s.ConsumeType = (int)reader["ConsumeType"];
                    s.SuitRefererID = (string)reader["SuitRefererID"];
                    s.ItemTag = (string)reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                    
                    list.Add(s);
                }
            }
            catch { throw; }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
            return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
        }

       
        /// <summary>
        /// Combines the search type handling of the five-argument overload, which has no member
        /// mode, with the optional account filter of the seven-argument overload.
        /// </summary>
        public BillItemInfo[] Search(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, int ItemType, long AccountID)
        {
            string Where = " and bi.CreateTime>{0} and bi.CreateTime<{1}";

            if (SearchType == "业务单号")
            {
                Where += " and bm.BillCode={2}";
            }
            else if (SearchType == "会员姓名")
            {
                Where += " and bm.MemberID<>''";
                Where += " and bm.MemberName={2}";
            }
            else if (SearchType == "会员卡号")
            {
                Member member = new Member();
                MemberInfo m = member.GetItemByCardNumber(SearchKey);
                Where += " and bm.MemberID<>''";
                SearchKey = m.GID;
                Where += " and bm.MemberID={2}";
            }

            // As in the seven-argument overload, {4} is AccountID, and a value of zero or less
            // drops the account clause.
            if (AccountID > 0)
            {
                Where += " and bi.AccountID={4}";
            }
            ArrayList list = new ArrayList();
            DbDataReader reader = GetDbUtility().ExecuteReader("select bi.*,bm.MemberID,bm.MemberName,bm.BillCode,bm.Status from FZ_BillItem as bi,FZ_BillMain as bm where bi.BillID=bm.GID and bm.Status=1 " + Where + " and ItemType={3} order by bi.CreateTime desc", StartTime, EndTime, SearchKey, ItemType,AccountID);

            BillItemInfo s;

            try
            {
                while (reader.Read())
                {
                    s = new BillItemInfo();

                    s.GID = (string)reader["GID"];
                    s.BillID = (string)reader["BillID"];
                    s.BillCode = (string)reader["BillCode"];
                    s.MemberID = (string)reader["MemberID"];
                    s.MemberName = (string)reader["MemberName"];
                    s.Status = (int)reader["Status"];
                    s.ItemType = (int)reader["ItemType"];
                    s.ItemID = (string)reader["ItemID"];
                    s.ItemName = (string)reader["ItemName"];
                    s.Discount = (decimal)reader["Discount"];
                    s.TotalFee = (decimal)reader["TotalFee"];
                    s.DeductFee = (decimal)reader["DeductFee"];
                    s.OrignFee = (decimal)reader["OrignFee"];
                    s.UsageAmt = (decimal)reader["UsageAmt"];
                    s.ConsumeType = (int)reader["ConsumeType"];
                    s.SuitRefererID = (string)reader["SuitRefererID"];
                    s.ItemTag = (string)reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                    
                    list.Add(s);
                }
            }
            catch { throw; }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
            return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
        }

        /// <summary>
        /// 搜索会员卡、理疗卡销售明细
        /// </summary>
        public BillItemInfo[] SearchSuit(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, int ConsumeType)
        {
            // Always restricted to bills with a non-empty MemberID, then narrowed by the same bill
            // code, member name or card number choices as Search. No ItemType filter is applied.
            string Where = " and bi.CreateTime>{0} and bi.CreateTime<{1}";

            Where += " and bm.MemberID<>''";
            if (SearchType == "业务单号")
            {
                Where += " and bm.BillCode={2}";
            }
            else if (SearchType == "会员姓名")
            {
                Where += " and bm.MemberName={2}";
            }
            else if (SearchType == "会员卡号")
            {
                Member member = new Member();

                MemberInfo m = member.GetItemByCardNumber(SearchKey);

                SearchKey = m.GID;
                Where += " and bm.MemberID={2}";
            }

            // The ConsumeType argument only chooses between two sets. A value equal to the enum's
            // 折扣套餐 member selects rows whose ConsumeType is 3, and any other value selects rows
            // whose ConsumeType is not 3. Together with the query's ConsumeType<>0 clause, that
            // second set holds every non-zero type except 3, not only the one requested.
            if (ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
            {
                Where += " and bi.ConsumeType=3";
            }
            else
            {
                Where += " and bi.ConsumeType<>3";
            }

            

            ArrayList list = new ArrayList();
            // Only three arguments are passed, filling {0} to {2}.
            DbDataReader reader = GetDbUtility().ExecuteReader("select bi.*,bm.MemberID,bm.MemberName,bm.BillCode,bm.Status from FZ_BillItem as bi,FZ_BillMain as bm where bi.BillID=bm.GID and bm.Status=1 " + Where + " and bi.ConsumeType<>0 order by bi.CreateTime desc", StartTime, EndTime, SearchKey);

            BillItemInfo s;

            try
            {
                while (reader.Read())
                {
                    s = new BillItemInfo();

                    s.GID = (string)reader["GID"];
                    s.BillID = (string)reader["BillID"];
                    s.BillCode = (string)reader["BillCode"];
                    s.MemberID = (string)reader["MemberID"];
                    s.MemberName = (string)reader["MemberName"];
                    s.Status = (int)reader["Status"];
                    s.ItemType = (int)reader["ItemType"];
                    s.ItemID = (string)reader["ItemID"];
                    s.ItemName = (string)reader["ItemName"];
                    s.Discount = (decimal)reader["Discount"];
                    s.TotalFee = (decimal)reader["TotalFee"];
                    s.DeductFee = (decimal)reader["DeductFee"];
                    s.OrignFee = (decimal)reader["OrignFee"];
                    s.UsageAmt = (decimal)reader["UsageAmt"];
                    s.ConsumeType = (int)reader["ConsumeType"];
                    s.SuitRefererID = (string)reader["SuitRefererID"];
                    s.ItemTag = (string)reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                   
                    list.Add(s);
                }
            }
            catch { throw; }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
            return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
        }

        /// <summary>
        /// 搜索会员卡、理疗卡销售明细
        /// </summary>
        public BillItemInfo[] SearchSuit(DateTime StartTime, DateTime EndTime, string SearchType, string SearchKey, int ConsumeType, long AccountID)
        {
            // Works like the five-argument SearchSuit, plus an optional account filter.
            string Where = " and bi.CreateTime>{0} and bi.CreateTime<{1}";

            Where += " and bm.MemberID<>''";
            if (SearchType == "业务单号")
            {
                Where += " and bm.BillCode={2}";
            }
            else if (SearchType == "会员姓名")
            {
                Where += " and bm.MemberName={2}";
            }
            else if (SearchType == "会员卡号")
            {
                Member member = new Member();

                MemberInfo m = member.GetItemByCardNumber(SearchKey);

                SearchKey = m.GID;
                Where += " and bm.MemberID={2}";
            }

            if (ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
            {
                Where += " and bi.ConsumeType=3";
            }
            else
            {
                Where += " and bi.ConsumeType<>3";
            }

            if (AccountID > 0)
            {
                // AccountID uses {3} here rather than {4} as in Search, because this query has no
                // ItemType argument, and the ExecuteReader call passes AccountID fourth.
                Where += " and bi.AccountID={3}";
            }
            ArrayList list = new ArrayList();
            // AccountID is passed even when it is zero or less, in which case no placeholder reads
            // it.
            DbDataReader reader = GetDbUtility().ExecuteReader("select bi.*,bm.MemberID,bm.MemberName,bm.BillCode,bm.Status from FZ_BillItem as bi,FZ_BillMain as bm where bi.BillID=bm.GID and bm.Status=1 " + Where + " and bi.ConsumeType<>0 order by bi.CreateTime desc", StartTime, EndTime, SearchKey,AccountID);

            BillItemInfo s;

            try
            {
                while (reader.Read())
                {
                    s = new BillItemInfo();

                    s.GID = (string)reader["GID"];
                    s.BillID = (string)reader["BillID"];
                    s.BillCode = (string)reader["BillCode"];
                    s.MemberID = (string)reader["MemberID"];
                    s.MemberName = (string)reader["MemberName"];
                    s.Status = (int)reader["Status"];
                    s.ItemType = (int)reader["ItemType"];
                    s.ItemID = (string)reader["ItemID"];
                    s.ItemName = (string)reader["ItemName"];
                    s.Discount = (decimal)reader["Discount"];
                    s.TotalFee = (decimal)reader["TotalFee"];
                    s.DeductFee = (decimal)reader["DeductFee"];
                    s.OrignFee = (decimal)reader["OrignFee"];
                    s.UsageAmt = (decimal)reader["UsageAmt"];
                    s.ConsumeType = (int)reader["ConsumeType"];
                    s.SuitRefererID = (string)reader["SuitRefererID"];
                    s.ItemTag = (string)reader["ItemTag"];
                    s.CreateTime = (DateTime)reader["CreateTime"];
                    s.AccountID = (Int64)reader["AccountID"];
                    s.ShopName = GetShopName(s.AccountID);
                    
                    list.Add(s);
                }
            }
            catch { throw; }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
            return (BillItemInfo[])list.ToArray(typeof(BillItemInfo));
        }
	}
}
#pragma warning restore 1591
