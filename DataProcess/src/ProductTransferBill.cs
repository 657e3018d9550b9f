/*
 * Stores and queries transfer bills in FZ_ProductTransferBill, each linking an out depot, an in
 * depot, a provider and a staff member with amounts and two status flags, IsChecked and IsSignIn.
 * Add inserts a bill without touching the status columns, while AddExecuted inserts it already
 * checked and signed by one operator. SetChecked, SetSigned and SetUnChecked change the flags
 * afterwards by GID. IsExistBillCode tests a code against the current account. GetItem,
 * GetItemByBillCode and both GetList overloads share one select that resolves the four names
 * through subqueries and maps every column into ProductTransferBillInfo, filling ShopName from
 * AccountID.
 */
using System;
using Entity;
using DataAccess;

namespace DataProcess
{
	/// <summary>
	///ProductTransferBillInfo 调货单
	///</summary>
	public class ProductTransferBill:BaseProcess
	{
		/// <summary>
		/// Writes every column except the check and sign fields, so those take whatever the table
		/// supplies for omitted columns. AccountID comes from SoftAccountID, not from ptbi.
		/// </summary>
		public bool Add(ProductTransferBillInfo ptbi)
		{
			DbUtility du=GetDbUtility();
			string sql="insert into FZ_ProductTransferBill(GID,BillCode,BillType,OutDepotID,InDepotID,ProviderID,StaffID,TotalFee,HasPay,OwnAmt,OffersAmt,Remark,RtfString,InputTime,EffectAmt,ItemID,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16})";
			int result=du.ExecuteNonQuery(sql,ptbi.GID,ptbi.BillCode,ptbi.BillType,ptbi.OutDepotID,ptbi.InDepotID,ptbi.ProviderID,ptbi.StaffID,ptbi.TotalFee,ptbi.HasPay,ptbi.OwnAmt,ptbi.OffersAmt,ptbi.Remark,ptbi.RtfString,ptbi.InputTime,ptbi.EffectAmt,ptbi.ItemID,SoftAccountID);
			if(result>0)
			{
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Inserts the bill in its finished state: the literal 1 at placeholders {14} and {17} sets
		/// IsChecked and IsSignIn, and OperatorID and OperatorName are written both as the checker
		/// and as the signer.
		/// </summary>
		public bool AddExecuted(ProductTransferBillInfo ptbi,string OperatorID,string OperatorName)
		{
			DbUtility du=GetDbUtility();
			string sql="insert into FZ_ProductTransferBill(GID,BillCode,BillType,OutDepotID,InDepotID,ProviderID,StaffID,TotalFee,HasPay,OwnAmt,OffersAmt,Remark,RtfString,InputTime,IsChecked,CheckOperatorID,CheckOperatorName,IsSignIn,SignOperatorID,SignOperatorName,EffectAmt,ItemID,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22})";
			int result=du.ExecuteNonQuery(sql,ptbi.GID,ptbi.BillCode,ptbi.BillType,ptbi.OutDepotID,ptbi.InDepotID,ptbi.ProviderID,ptbi.StaffID,ptbi.TotalFee,ptbi.HasPay,ptbi.OwnAmt,ptbi.OffersAmt,ptbi.Remark,ptbi.RtfString,ptbi.InputTime,1,OperatorID,OperatorName,1,OperatorID,OperatorName,ptbi.EffectAmt,ptbi.ItemID,SoftAccountID);
			if(result>0)
			{
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Removes the bill row by GID alone and returns false when no row had that GID.
		/// </summary>
		public bool Delete(string GID)
		{
			DbUtility du=GetDbUtility();
			string sql="delete from FZ_ProductTransferBill where GID={0}";
			int result=du.ExecuteNonQuery(sql,GID);
			if(result>0)
			{
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Marks the bill signed in and records who signed it. It does not look at IsChecked, so a
		/// bill can be signed whether or not it was checked.
		/// </summary>
		public bool SetSigned(string GID,string OperatorID,string OperatorName)
		{
			DbUtility du=GetDbUtility();
			string sql="update FZ_ProductTransferBill set IsSignIn=1,SignOperatorID={0},SignOperatorName={1} where GID={2}";
			int result=du.ExecuteNonQuery(sql,OperatorID,OperatorName,GID);
			if(result>0)
			{
				return true;
			}
			return false;
			
		}
		
		/// <summary>
		/// Sets IsChecked to 1 and overwrites any earlier checker with the given operator; calling
		/// it twice just rewrites the same values.
		/// </summary>
		public bool SetChecked(string GID,string OperatorID,string OperatorName)
		{
			DbUtility du=GetDbUtility();
			string sql="update FZ_ProductTransferBill set IsChecked=1,CheckOperatorID={0},CheckOperatorName={1} where GID={2}";
			int result=du.ExecuteNonQuery(sql,OperatorID,OperatorName,GID);
			if(result>0)
			{
				return true;
			}
			return false;
			
		}
		/// <summary>
		/// Reverses SetChecked by clearing the flag and blanking both checker fields to empty
		/// strings rather than NULL, so the later string casts in the readers still succeed.
		/// IsSignIn and the signer fields stay as they are.
		/// </summary>
		public bool SetUnChecked(string GID)
		{
			DbUtility du=GetDbUtility();
			string sql="update FZ_ProductTransferBill set IsChecked=0,CheckOperatorID='',CheckOperatorName='' where GID={0}";
			int result=du.ExecuteNonQuery(sql,GID);
			if(result>0)
			{
				return true;
			}
			return false;
			
		}
		
		/// <summary>
		/// 判断单据编号是否已经被占用
		/// </summary>
		public bool IsExistBillCode(string BillCode)
		{
		
			DbUtility du=GetDbUtility();
			string sql="select count(*) from FZ_ProductTransferBill where BillCode={0} and AccountID={1}";
			// The direct cast only succeeds when the provider boxes count(*) as a long. The check
			// is scoped to SoftAccountID, so the same code may exist under another account.
			long result=(long)du.ExecuteScalar(sql,BillCode,SoftAccountID);
			if(result>0){
				return true;
			}
			return false;
		
		}
		
		
		public ProductTransferBillInfo GetItem(string GID)
		{
			ProductTransferBillInfo ptbi=new ProductTransferBillInfo();
			DbUtility du=GetDbUtility();
			// Each name comes from a scalar subquery wrapped in max(), which yields at most one
			// value per bill even if several rows share a GID, and NULL when none match. That NULL
			// is turned into the placeholder 无 during mapping.
			string sql="select ptb.*,(select max(DepotName) from FZ_ProductDepot where GID=ptb.InDepotID) as InDepotName,(select max(DepotName) from FZ_ProductDepot where GID=ptb.OutDepotID) as OutDepotName,(select max(ProviderName) from FZ_ProductProvider where GID=ptb.ProviderID) as ProviderName,(select max(StaffName) from FZ_Staff where GID=ptb.StaffID) as StaffName from FZ_ProductTransferBill as ptb where ptb.GID={0}";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,GID))
			{
				try
				{
					// Only the first row is mapped. When GID matches nothing, the fresh instance
					// is returned with none of these fields set, so a miss cannot be detected by
					// checking for null.
					if(dr.Read())
					{
						ptbi.GID=(string)dr["GID"];
						ptbi.BillCode=(string)dr["BillCode"];
						ptbi.BillType=(int)dr["BillType"];
						ptbi.HasPay=(decimal)dr["HasPay"];
						ptbi.InDepotID=(string)dr["InDepotID"];
						if(dr["InDepotName"]!=DBNull.Value)
						{
							ptbi.InDepotName=(string)dr["InDepotName"];
						}
						else
						{
							ptbi.InDepotName="无";
							
						}
						
						// InputTime is the stored column; Add and AddExecuted take it from ptbi,
						// not from the clock.
						ptbi.InputTime=(DateTime)dr["InputTime"];
						ptbi.OffersAmt=(decimal)dr["OffersAmt"];
						ptbi.OutDepotID=(string)dr["OutDepotID"];
						if(dr["OutDepotName"]!=DBNull.Value)
						{
							ptbi.OutDepotName=(string)dr["OutDepotName"];
						}
						else
						{
							ptbi.OutDepotName="无";
							
						}
						ptbi.OwnAmt=(decimal)dr["OwnAmt"];
						ptbi.ProviderID=(string)dr["ProviderID"];
						if(dr["ProviderName"]!=DBNull.Value)
						{
							ptbi.ProviderName=(string)dr["ProviderName"];
						}
						else
						{
							ptbi.ProviderName="无";
							
						}
						ptbi.Remark=(string)dr["Remark"];
						ptbi.RtfString=(string)dr["RtfString"];
						ptbi.StaffID=(string)dr["StaffID"];
						if(dr["StaffName"]!=DBNull.Value)
						{
							ptbi.StaffName=(string)dr["StaffName"];
						}
						else
						{
							ptbi.StaffName="无";
							
						}
						ptbi.TotalFee=(decimal)dr["TotalFee"];
						// IsChecked and IsSignIn are int flags: 1 after SetChecked, SetSigned or
						// AddExecuted, and 0 after SetUnChecked. The operator columns are cast
						// straight to string, so a DBNull there throws.
						ptbi.IsChecked=(int)dr["IsChecked"];
						ptbi.CheckOperatorID=(string)dr["CheckOperatorID"];
						ptbi.CheckOperatorName=(string)dr["CheckOperatorName"];
						ptbi.IsSignIn=(int)dr["IsSignIn"];
						ptbi.SignOperatorID=(string)dr["SignOperatorID"];
						ptbi.SignOperatorName=(string)dr["SignOperatorName"];
						ptbi.AccountID=(long)dr["AccountID"];
						ptbi.EffectAmt=(decimal)dr["EffectAmt"];
						ptbi.ItemID=(string)dr["ItemID"];
						// ShopName is resolved from the row's own AccountID, not from
						// SoftAccountID.
						ptbi.ShopName=GetShopName(ptbi.AccountID);
					}
				}
				catch{
					throw;
				}
				finally{
					dr.Close();
				}
			}
			
			return ptbi;
		}
		
		public ProductTransferBillInfo GetItemByBillCode(string BillCode)
		{
			ProductTransferBillInfo ptbi=new ProductTransferBillInfo();
			DbUtility du=GetDbUtility();
			// Same select as GetItem, but keyed on BillCode with no AccountID condition and no
			// ordering. If several rows share the code, whichever row the reader returns first is
			// mapped.
			string sql="select ptb.*,(select max(DepotName) from FZ_ProductDepot where GID=ptb.InDepotID) as InDepotName,(select max(DepotName) from FZ_ProductDepot where GID=ptb.OutDepotID) as OutDepotName,(select max(ProviderName) from FZ_ProductProvider where GID=ptb.ProviderID) as ProviderName,(select max(StaffName) from FZ_Staff where GID=ptb.StaffID) as StaffName from FZ_ProductTransferBill as ptb where ptb.BillCode={0}";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,BillCode))
			{
				try
				{
					if(dr.Read())
					{
						ptbi.GID=(string)dr["GID"];
						ptbi.BillCode=(string)dr["BillCode"];
						ptbi.BillType=(int)dr["BillType"];
						ptbi.HasPay=(decimal)dr["HasPay"];
						ptbi.InDepotID=(string)dr["InDepotID"];
						if(dr["InDepotName"]!=DBNull.Value)
						{
							ptbi.InDepotName=(string)dr["InDepotName"];
						}
						else
						{
							ptbi.InDepotName="无";
							
						}
						
						ptbi.InputTime=(DateTime)dr["InputTime"];
						ptbi.OffersAmt=(decimal)dr["OffersAmt"];
						ptbi.OutDepotID=(string)dr["OutDepotID"];
						if(dr["OutDepotName"]!=DBNull.Value)
						{
							ptbi.OutDepotName=(string)dr["OutDepotName"];
						}
						else
						{
							ptbi.OutDepotName="无";
							
						}
						ptbi.OwnAmt=(decimal)dr["OwnAmt"];
						ptbi.ProviderID=(string)dr["ProviderID"];
						if(dr["ProviderName"]!=DBNull.Value)
						{
							ptbi.ProviderName=(string)dr["ProviderName"];
						}
						else
						{
							ptbi.ProviderName="无";
							
						}
						ptbi.Remark=(string)dr["Remark"];
						ptbi.RtfString=(string)dr["RtfString"];
						ptbi.StaffID=(string)dr["StaffID"];
						if(dr["StaffName"]!=DBNull.Value)
						{
							ptbi.StaffName=(string)dr["StaffName"];
						}
						else
						{
							ptbi.StaffName="无";
							
						}
						ptbi.TotalFee=(decimal)dr["TotalFee"];
						ptbi.IsChecked=(int)dr["IsChecked"];
						ptbi.CheckOperatorID=(string)dr["CheckOperatorID"];
						ptbi.CheckOperatorName=(string)dr["CheckOperatorName"];
						ptbi.IsSignIn=(int)dr["IsSignIn"];
						ptbi.SignOperatorID=(string)dr["SignOperatorID"];
						ptbi.SignOperatorName=(string)dr["SignOperatorName"];
						ptbi.AccountID=(long)dr["AccountID"];
						ptbi.EffectAmt=(decimal)dr["EffectAmt"];
						ptbi.ItemID=(string)dr["ItemID"];
						ptbi.ShopName=GetShopName(ptbi.AccountID);
					}
				}
				catch{
					throw;
				}
				finally{
					dr.Close();
				}
			}
			
			return ptbi;
		}
		
		
		public ProductTransferBillInfo[] GetList(DateTime StartTime,DateTime EndTime,int BillType,string ProviderID,string BillCode,string InDepotID,string OutDepotID)
		{
			// The window bounds are strict, so bills stamped exactly at StartTime or EndTime are
			// excluded.
			string filter=" ptb.InputTime>{0} and ptb.InputTime<{1} ";
			// A negative BillType means every type; 0 or more filters on that exact type.
			if(BillType>=0)
			{
				filter+=" and ptb.BillType={2}";
			}
			// Placeholder numbers follow the argument order of ExecuteReader below, not the order
			// in which clauses are appended: ProviderID is argument 3, BillCode 4, InDepotID 5,
			// OutDepotID 6 and the account 7. Each optional string filter is skipped when it is
			// empty, but its value is still passed so the numbering never shifts.
			if(InDepotID!="")
			{
				filter+=" and ptb.InDepotID={5}";
			}
			if(OutDepotID!="")
			{
				filter+=" and ptb.OutDepotID={6}";
			}
			if(ProviderID!="")
			{
				filter+=" and ptb.ProviderID={3}";
			}
			if(BillCode!="")
			{
				// Wrapping the code in % turns the filter into a substring match, so entering A12
				// matches A12, DB-A12-03 and so on. Any % or _ the user types also acts as a LIKE
				// wildcard.
				BillCode="%"+BillCode+"%";
				filter+=" and ptb.BillCode like {4}";
			}
			// The account clause is appended unconditionally, so the list never mixes accounts; it
			// binds SoftAccountID through argument 7.
			filter+=" and ptb.AccountID={7}";
			
			System.Collections.ArrayList objAL=new System.Collections.ArrayList();
			
			DbUtility du=GetDbUtility();
			
			// Results are sorted by InputTime, newest bill first.
			string sql="select ptb.*,(select max(DepotName) from FZ_ProductDepot where GID=ptb.InDepotID) as InDepotName,(select max(DepotName) from FZ_ProductDepot where GID=ptb.OutDepotID) as OutDepotName,(select max(ProviderName) from FZ_ProductProvider where GID=ptb.ProviderID) as ProviderName,(select max(StaffName) from FZ_Staff where GID=ptb.StaffID) as StaffName from FZ_ProductTransferBill as ptb where "+filter+" order by InputTime desc";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,StartTime,EndTime,BillType,ProviderID,BillCode,InDepotID,OutDepotID,SoftAccountID))
			{
				try
				{
					while(dr.Read())
					{
						ProductTransferBillInfo ptbi=new ProductTransferBillInfo();
						ptbi.GID=(string)dr["GID"];
						ptbi.BillCode=(string)dr["BillCode"];
						ptbi.BillType=(int)dr["BillType"];
						ptbi.HasPay=(decimal)dr["HasPay"];
						ptbi.InDepotID=(string)dr["InDepotID"];
						if(dr["InDepotName"]!=DBNull.Value)
						{
							ptbi.InDepotName=(string)dr["InDepotName"];
						}
						else
						{
							ptbi.InDepotName="无";
							
						}
						ptbi.InputTime=(DateTime)dr["InputTime"];
						ptbi.OffersAmt=(decimal)dr["OffersAmt"];
						ptbi.OutDepotID=(string)dr["OutDepotID"];
						if(dr["OutDepotName"]!=DBNull.Value)
						{
							ptbi.OutDepotName=(string)dr["OutDepotName"];
						}
						else
						{
							ptbi.OutDepotName="无";
							
						}
						ptbi.OwnAmt=(decimal)dr["OwnAmt"];
						ptbi.ProviderID=(string)dr["ProviderID"];
						if(dr["ProviderName"]!=DBNull.Value)
						{
							ptbi.ProviderName=(string)dr["ProviderName"];
						}
						else
						{
							ptbi.ProviderName="无";
							
						}
						ptbi.Remark=(string)dr["Remark"];
						ptbi.RtfString=(string)dr["RtfString"];
						ptbi.StaffID=(string)dr["StaffID"];
						if(dr["StaffName"]!=DBNull.Value)
						{
							ptbi.StaffName=(string)dr["StaffName"];
						}
						else
						{
							ptbi.StaffName="无";
							
						}
						ptbi.TotalFee=(decimal)dr["TotalFee"];
						ptbi.IsChecked=(int)dr["IsChecked"];
						ptbi.CheckOperatorID=(string)dr["CheckOperatorID"];
						ptbi.CheckOperatorName=(string)dr["CheckOperatorName"];
						ptbi.IsSignIn=(int)dr["IsSignIn"];
						ptbi.SignOperatorID=(string)dr["SignOperatorID"];
						ptbi.SignOperatorName=(string)dr["SignOperatorName"];
						ptbi.EffectAmt=(decimal)dr["EffectAmt"];
						ptbi.ItemID=(string)dr["ItemID"];
						ptbi.AccountID=(long)dr["AccountID"];
						// GetShopName is called once for every bill returned.
						ptbi.ShopName=GetShopName(ptbi.AccountID);
						objAL.Add(ptbi);
					}
				}
				catch{
					throw;
				}
				finally{
					dr.Close();
				}
			}
			
			// ToArray on an empty list gives an empty array, not null, when nothing matches.
			return (ProductTransferBillInfo[])objAL.ToArray(typeof(ProductTransferBillInfo));
			
		}
		
		/// <summary>
		/// Identical filters and mapping to the overload above, but the account clause binds the
		/// AccountID argument, so a caller can list another account's bills instead of those under
		/// SoftAccountID.
		/// </summary>
		public ProductTransferBillInfo[] GetList(DateTime StartTime,DateTime EndTime,int BillType,string ProviderID,string BillCode,string InDepotID,string OutDepotID,long AccountID)
		{
			string filter=" ptb.InputTime>{0} and ptb.InputTime<{1} ";
			if(BillType>=0)
			{
				filter+=" and ptb.BillType={2}";
			}
			if(InDepotID!="")
			{
				filter+=" and ptb.InDepotID={5}";
			}
			if(OutDepotID!="")
			{
				filter+=" and ptb.OutDepotID={6}";
			}
			if(ProviderID!="")
			{
				filter+=" and ptb.ProviderID={3}";
			}
			if(BillCode!="")
			{
				// The same % wrapping applies here. BillCode is a local parameter, so reassigning
				// it leaves the caller's string unchanged.
				BillCode="%"+BillCode+"%";
				filter+=" and ptb.BillCode like {4}";
			}
			filter+=" and ptb.AccountID={7}";
			
			System.Collections.ArrayList objAL=new System.Collections.ArrayList();
			
			DbUtility du=GetDbUtility();
			
			string sql="select ptb.*,(select max(DepotName) from FZ_ProductDepot where GID=ptb.InDepotID) as InDepotName,(select max(DepotName) from FZ_ProductDepot where GID=ptb.OutDepotID) as OutDepotName,(select max(ProviderName) from FZ_ProductProvider where GID=ptb.ProviderID) as ProviderName,(select max(StaffName) from FZ_Staff where GID=ptb.StaffID) as StaffName from FZ_ProductTransferBill as ptb where "+filter+" order by InputTime desc";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,StartTime,EndTime,BillType,ProviderID,BillCode,InDepotID,OutDepotID,AccountID))
			{
				try
				{
					while(dr.Read())
					{
						ProductTransferBillInfo ptbi=new ProductTransferBillInfo();
						ptbi.GID=(string)dr["GID"];
						ptbi.BillCode=(string)dr["BillCode"];
						ptbi.BillType=(int)dr["BillType"];
						ptbi.HasPay=(decimal)dr["HasPay"];
						ptbi.InDepotID=(string)dr["InDepotID"];
						if(dr["InDepotName"]!=DBNull.Value)
						{
							ptbi.InDepotName=(string)dr["InDepotName"];
						}
						else
						{
							ptbi.InDepotName="无";
							
						}
						ptbi.InputTime=(DateTime)dr["InputTime"];
						ptbi.OffersAmt=(decimal)dr["OffersAmt"];
						ptbi.OutDepotID=(string)dr["OutDepotID"];
						if(dr["OutDepotName"]!=DBNull.Value)
						{
							ptbi.OutDepotName=(string)dr["OutDepotName"];
						}
						else
						{
							ptbi.OutDepotName="无";
							
						}
						ptbi.OwnAmt=(decimal)dr["OwnAmt"];
						ptbi.ProviderID=(string)dr["ProviderID"];
						if(dr["ProviderName"]!=DBNull.Value)
						{
							ptbi.ProviderName=(string)dr["ProviderName"];
						}
						else
						{
							ptbi.ProviderName="无";
							
						}
						ptbi.Remark=(string)dr["Remark"];
						ptbi.RtfString=(string)dr["RtfString"];
						ptbi.StaffID=(string)dr["StaffID"];
						if(dr["StaffName"]!=DBNull.Value)
						{
							ptbi.StaffName=(string)dr["StaffName"];
						}
						else
						{
							ptbi.StaffName="无";
							
						}
						ptbi.TotalFee=(decimal)dr["TotalFee"];
						ptbi.IsChecked=(int)dr["IsChecked"];
						ptbi.CheckOperatorID=(string)dr["CheckOperatorID"];
						ptbi.CheckOperatorName=(string)dr["CheckOperatorName"];
						ptbi.IsSignIn=(int)dr["IsSignIn"];
						ptbi.SignOperatorID=(string)dr["SignOperatorID"];
						ptbi.SignOperatorName=(string)dr["SignOperatorName"];
						ptbi.EffectAmt=(decimal)dr["EffectAmt"];
						ptbi.ItemID=(string)dr["ItemID"];
						// AccountID is read back from the row, so every bill here carries the
						// requested account and that account's ShopName.
						ptbi.AccountID=(long)dr["AccountID"];
						ptbi.ShopName=GetShopName(ptbi.AccountID);
						objAL.Add(ptbi);
					}
				}
				catch{
					throw;
				}
				finally{
					dr.Close();
				}
			}
			
			return (ProductTransferBillInfo[])objAL.ToArray(typeof(ProductTransferBillInfo));
			
		}
		
	}
		
}
