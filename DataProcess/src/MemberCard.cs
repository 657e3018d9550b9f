/*
 * Stores and looks up member cards in FZ_MemberCard, where each row has a GID and three codes:
 * card number, card code and hex code. Add calls IsExist first, so a card is inserted only when
 * none of its codes is blank or already on file, and the row gets the inherited SoftAccountID.
 * Each single-card lookup queries by one column and copies the first row into a fresh
 * MemberCardInfo. When nothing matches it still returns that object, left at its defaults, never
 * null.
 */
using System;
using System.Collections;
using Entity;
using DataAccess;
using System.Data.Common;

namespace DataProcess
{
	public class MemberCard : BaseProcess
	{
		/// <summary>
		/// Returns false without writing when IsExist rejects the card. Otherwise it returns true
		/// only if the insert affected a row.
		/// </summary>
		public bool Add(MemberCardInfo mci)
		{
			if (IsExist(mci))
			{
				return false;
			}
			DbUtility du = GetDbUtility();
			int res = du.ExecuteNonQuery("insert into FZ_MemberCard(GID,CardNumber,CardCode,HexCode,CardType,AccountID) values({0},{1},{2},{3},{4},{5})",
				mci.GID,mci.CardNumber,mci.CardCode,mci.HexCode,mci.CardType,SoftAccountID);
			if (res > 0)
			{
				return true;
			}
			return false;
		
		}
		/// <summary>
		/// An unknown GID gives false, not an exception.
		/// </summary>
		public bool Delete(string GID)
		{
			DbUtility du = GetDbUtility();
			int res = du.ExecuteNonQuery("delete from FZ_MemberCard where GID={0}",GID);
			if (res > 0)
			{
				return true;
			}
			return false;
		}

		public MemberCardInfo GetItem(string gid)
		{
			MemberCardInfo mci = new MemberCardInfo();
			DbUtility du = GetDbUtility();
			DbDataReader reader;
			
			
			reader = du.ExecuteReader("select * from FZ_MemberCard where GID={0}", gid);
			
			// The direct casts need each column to be non-null and of exactly that type, or an
			// InvalidCastException is thrown. The finally block still closes and disposes the
			// reader on that path.
			try
			{
				if (reader.Read())
				{
					mci.GID = (string)reader["GID"];
					mci.CardCode = (string)reader["CardCode"];
					mci.CardNumber = (string)reader["CardNumber"];
					mci.HexCode =(string)reader["HexCode"];
					mci.CardType=(int)reader["CardType"];
					mci.AccountID=(long)reader["AccountID"];
					mci.ShopName = GetShopName(mci.AccountID);
					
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

			return mci;
		}
		public MemberCardInfo GetItemByCardNumber(string CardNumber)
		{
			MemberCardInfo mci = new MemberCardInfo();
			DbUtility du = GetDbUtility();
			DbDataReader reader;
			
			
			reader = du.ExecuteReader("select * from FZ_MemberCard where CardNumber={0}", CardNumber);
			
			try
			{
				if (reader.Read())
				{
					mci.GID = (string)reader["GID"];
					mci.CardCode = (string)reader["CardCode"];
					mci.CardNumber = (string)reader["CardNumber"];
					mci.HexCode =(string)reader["HexCode"];
					mci.CardType=(int)reader["CardType"];
					mci.AccountID=(long)reader["AccountID"];
					mci.ShopName = GetShopName(mci.AccountID);
					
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

			return mci;
		}

		/// <summary>
		/// A null or empty key lists every card. Otherwise the key becomes a substring pattern:
		/// "12" turns into "%12%", which matches card number "A1234" through any of the three code
		/// columns.
		/// </summary>
		public MemberCardInfo[] Search(string key)
		{
			string strWhere = "";
			if (key != null && key != "")
			{
				key = "%" + key + "%";
				strWhere = " where mc.CardNumber like {0} or mc.CardCode like {0} or mc.HexCode like {0}";
			}
			ArrayList al = new ArrayList();
			DbUtility du = GetDbUtility();
			DbDataReader reader;
			// The subquery takes the name of at most one member holding this card number, so each
			// card gives exactly one result row.
			reader = du.ExecuteReader("select mc.*,(select m.MemberName from FZ_Member as m where m.CardNumber=mc.CardNumber limit 1) as MemberName from FZ_MemberCard as mc" + strWhere,key);
			try
			{
				while (reader.Read())
				{
					MemberCardInfo mci = new MemberCardInfo();
					
					mci.GID = (string)reader["GID"];
					mci.CardCode = (string)reader["CardCode"];
					mci.CardNumber = (string)reader["CardNumber"];
					mci.HexCode =(string)reader["HexCode"];
					mci.CardType=(int)reader["CardType"];
					mci.AccountID=(long)reader["AccountID"];
					// A card that no member holds gets DBNull from the subquery. It is mapped to
					// an empty string so the string cast cannot fail.
					if (reader["MemberName"] == DBNull.Value)
					{
						mci.MemberName = "";
					}
					else
					{
						mci.MemberName = (string)reader["MemberName"];
							
					}
					
					mci.ShopName = GetShopName(mci.AccountID);

					al.Add(mci);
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
			return (MemberCardInfo[])al.ToArray(typeof(MemberCardInfo));
		}

		public MemberCardInfo GetItemByCardCode(string CardCode)
		{
			MemberCardInfo mci = new MemberCardInfo();
			DbUtility du = GetDbUtility();
			DbDataReader reader;
			
			
			reader = du.ExecuteReader("select * from FZ_MemberCard where CardCode={0}", CardCode);
			
			try
			{
				if (reader.Read())
				{
					mci.GID = (string)reader["GID"];
					mci.CardCode = (string)reader["CardCode"];
					mci.CardNumber = (string)reader["CardNumber"];
					mci.HexCode =(string)reader["HexCode"];
					mci.CardType=(int)reader["CardType"];
					mci.AccountID=(long)reader["AccountID"];
					mci.ShopName = GetShopName(mci.AccountID);
					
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

			return mci;
		}
		public MemberCardInfo GetItemByHexCode(string HexCode)
		{
			MemberCardInfo mci = new MemberCardInfo();
			DbUtility du = GetDbUtility();
			DbDataReader reader;
			
			
			reader = du.ExecuteReader("select * from FZ_MemberCard where HexCode={0}", HexCode);
			
			try
			{
				if (reader.Read())
				{
					mci.GID = (string)reader["GID"];
					mci.CardCode = (string)reader["CardCode"];
					mci.CardNumber = (string)reader["CardNumber"];
					mci.HexCode =(string)reader["HexCode"];
					mci.CardType=(int)reader["CardType"];
					mci.AccountID=(long)reader["AccountID"];
					mci.ShopName = GetShopName(mci.AccountID);
					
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

			return mci;
		}

		/// <summary>
		/// A blank code counts as existing, which keeps Add from inserting incomplete cards.
		/// Otherwise the codes are matched with OR, so a new number paired with a hex code already
		/// on file still counts as existing.
		/// </summary>
		public bool IsExist(MemberCardInfo mci)
		{
			if (mci.CardNumber == "" || mci.CardCode == "" || mci.HexCode == "")
			{
				return true;
			}
			DbUtility du = GetDbUtility();
			long res = (long)du.ExecuteScalar("select count(*) from FZ_MemberCard where CardNumber={0} or CardCode={1} or HexCode={2}",
				mci.CardNumber,mci.CardCode,mci.HexCode);
			if (res > 0)
			{
				return true;
			}
			return false;
		}


	}
}
