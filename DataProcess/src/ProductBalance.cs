/*
 * Keeps a stock balance for each product and depot in the FZ_ProductBalance table, and records a
 * ProductBalanceChange entry after a balance write that changed a row. Update either inserts a row
 * or adds signed deltas to an existing one, then logs the change. SaleProduct turns a sale into a
 * negative delta, runs Update, then writes a transfer bill and a transfer item, all with bill type
 * 7. Check overwrites a balance with a counted figure and logs the difference under bill type 6.
 * GetItem, Search, GetAlertProduct and CountAlertItem read balances joined to product and depot
 * rows; the last three are limited to the SoftAccountID from the base class.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Windows.Forms;
using DataAccess;
using Entity;
using FuncUtility;

namespace DataProcess
{
	public class ProductBalance : BaseProcess
	{
		/// <summary>
		/// 更新结存
		/// </summary>
		/// <param name="pbi"></param>
		/// <param name="BillCode"></param>
		/// <param name="BillType"></param>
		/// <param name="SalePrice"></param>
		/// <returns></returns>
		public bool Update(ProductBalanceInfo pbi,string BillCode,int BillType,decimal SalePrice)
		{
			DbUtility dbUtility=GetDbUtility();
			int result=0;
			// On a new row the pbi values are stored as absolute values, with StoreCostValue
			// computed as Balance*AvgCostPrice. For example, Balance -3 and AvgCostPrice 10 give
			// -30. On an existing row Balance and SaleCount are added as deltas instead.
			if(!IsExist(pbi.ProductID,pbi.DepotID))
			{
				// A fresh GID is generated only when the caller did not supply one.
				if(pbi.GID==null || pbi.GID=="")
				{
					pbi.GID=Utils.GID;
				}
				result=dbUtility.ExecuteNonQuery("insert into FZ_ProductBalance(GID,DepotID,ProductID,Balance,SaleCount,LastCostPrice,AvgCostPrice,StoreCostValue,StoreSaleValue,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9})",
					pbi.GID,pbi.DepotID,pbi.ProductID,pbi.Balance,pbi.SaleCount,pbi.LastCostPrice,
					pbi.AvgCostPrice,pbi.Balance*pbi.AvgCostPrice,pbi.StoreSaleValue,SoftAccountID);
			}
			else
			{
				// Balance and SaleCount are added to the stored values, both cost prices are
				// replaced, and StoreCostValue is recomputed from the new total. For example,
				// stored 10, delta -3 and AvgCostPrice 5 give Balance 7 and StoreCostValue 35.
				// StoreSaleValue is computed as (SaleCount+delta)*AvgCostPrice.
				result=dbUtility.ExecuteNonQuery("update FZ_ProductBalance set Balance=Balance+{0},SaleCount=SaleCount+{1},LastCostPrice={2},AvgCostPrice={3},StoreCostValue=((Balance+{0})*{3}),StoreSaleValue=((SaleCount+{1})*{3}) where ProductID={4} and DepotID={5}",
					pbi.Balance,pbi.SaleCount,pbi.LastCostPrice,pbi.AvgCostPrice,pbi.ProductID,pbi.DepotID);
			}
			// No change record is written when no row was affected; the method then returns false.
			if(result>0)
			{
				//增加库存变化纪录
				ProductBalanceChange pbc=new ProductBalanceChange();
				ProductBalanceChangeInfo pbci=new ProductBalanceChangeInfo();
				pbci.GID=Utils.GID;
				pbci.BillCode=BillCode;
				pbci.BillType=BillType;
				pbci.ProductID=pbi.ProductID;
				pbci.DepotID=pbi.DepotID;
				// The sign of the delta chooses the column. A delta of -3 gives Decrease 3, and a
				// delta of 0 gives 0 in both columns.
				if(pbi.Balance>0)
				{
					pbci.Increase=pbi.Balance;
					pbci.Decrease=0;
				}
				else
				{
					pbci.Increase=0;
					pbci.Decrease=0-pbi.Balance;
				}
				pbci.AvgCostPrice=pbi.AvgCostPrice;
				pbci.SalePrice=SalePrice;
				// The row is re-read after the write, so CurrentBalance holds the new total.
				// GetItem inner-joins product and depot rows, so when either is missing it finds
				// nothing, and the delta itself is stored instead.
				ProductBalanceInfo CurrentPbi=this.GetItem(pbi.ProductID,pbi.DepotID);
				if(CurrentPbi.GID!=null && CurrentPbi.GID!="")
				{
					pbci.CurrentBalance=CurrentPbi.Balance;
				}
				else
				{
					pbci.CurrentBalance=pbi.Balance;
				}
				if(pbc.Add(pbci))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 产品销售
		/// </summary>
		/// <param name="ProductID"></param>
		/// <param name="ProductName"></param>
		/// <param name="SaleAmt"></param>
		/// <param name="SalePrice"></param>
		/// <param name="BillCode"></param>
		/// <param name="InputTime"></param>
		/// <param name="StaffID"></param>
		/// <param name="OperatorID"></param>
		/// <param name="OperatorName"></param>
		/// <param name="SaleOutDepotID"></param>
		/// <returns></returns>
		public bool SaleProduct(string ProductID,string ProductName,decimal SaleAmt,decimal SalePrice,string BillCode,DateTime InputTime,string StaffID,string OperatorID,string OperatorName,string SaleOutDepotID)
		{
			ProductDepot pDep=new ProductDepot();
			ProductTransferBill pb=new ProductTransferBill();
			ProductTransferItem pi=new ProductTransferItem();
			ProductDepotInfo pdi=null;
			// An empty SaleOutDepotID selects the default depot. An id that yields no DepotName
			// also falls back to the default depot.
			if(SaleOutDepotID!="")
			{
				pdi=pDep.GetItem(SaleOutDepotID);
			}
			else
			{
				pdi=pDep.GetDefaultItem();
			}
			if(pdi.DepotName==null || pdi.DepotName=="")
			{
				pdi=pDep.GetDefaultItem();
			}
			// When even the default depot has no name, the sale is refused before anything is
			// written.
			if(pdi.DepotName!=null && pdi.DepotName!="")
			{
				ProductBalanceInfo pbi=GetItem(ProductID,pdi.GID);
				// A sale proceeds only when GetItem found a balance row for this product in the
				// chosen depot, so Update takes its update branch here.
				if(pbi.GID!="")
				{
					ProductBalanceInfo NewPbi=new ProductBalanceInfo();
					NewPbi.ProductID=ProductID;
					NewPbi.DepotID=pdi.GID;
					// The sale becomes a negative stock delta with SaleCount rising by the same
					// amount. For example, SaleAmt 2 gives Balance -2 and SaleCount +2. The cost
					// prices are copied from the current row, so the update leaves them unchanged.
					NewPbi.Balance=0-SaleAmt;
					NewPbi.AvgCostPrice=pbi.AvgCostPrice;
					NewPbi.LastCostPrice=pbi.LastCostPrice;
					NewPbi.SaleCount=SaleAmt;
					if(Update(NewPbi,BillCode,7,SalePrice))
					{
						ProductTransferBillInfo ptbi=new ProductTransferBillInfo();
						ptbi.GID=Utils.GID;
						ptbi.BillCode=BillCode;
						ptbi.BillType=7;
						// The paid amount and the total are both SalePrice*SaleAmt, for example
						// 15×2=30, with no offer or owed amount.
						ptbi.HasPay=SalePrice*SaleAmt;
						ptbi.InputTime=InputTime;
						ptbi.InDepotID="";
						ptbi.OffersAmt=0;
						ptbi.OutDepotID=pdi.GID;
						ptbi.OwnAmt=0;
						ptbi.ProviderID="";
						ptbi.Remark="产品销售";
						ptbi.RtfString="";
						ptbi.StaffID=StaffID;
						ptbi.TotalFee=SalePrice*SaleAmt;
						// By this point the stock has already been reduced and the change logged.
						// A false return from here on leaves those writes in place.
						if(pb.AddExecuted(ptbi,OperatorID,OperatorName))
						{
							ProductTransferItemInfo ptii=new ProductTransferItemInfo();
							Product prod=new Product();
							ProductInfo pi2=prod.GetItem(ProductID);
							ptii.GID=Utils.GID;
							ptii.BillCode=BillCode;
							ptii.BillType=7;
							ptii.ProductName=ProductName;
							ptii.InputTime=InputTime;
							ptii.ProductID=ProductID;
							ptii.TotalPrice=SalePrice*SaleAmt;
							ptii.TransferAmt=SaleAmt;
							ptii.UnitPrice=SalePrice;
							// A non-empty ProductName is the test for whether the product was
							// found; otherwise the unit, spec and colour stay empty.
							if(pi2.ProductName!=null && pi2.ProductName!="")
							{
								ptii.UnitName=pi2.UnitName;
								ptii.ProductSpec=pi2.ProductSpec;
								ptii.ProductColor=pi2.ProductColor;
							}
							else
							{
								ptii.UnitName="";
								ptii.ProductSpec="";
								ptii.ProductColor="";
							}
							if(pi.Add(ptii))
							{
								return true;
							}
							else
							{
								return false;
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 调整
		/// </summary>
		/// <param name="Balance"></param>
		/// <param name="OldBalance"></param>
		/// <param name="BillCode"></param>
		/// <param name="ProductID"></param>
		/// <param name="DepotID"></param>
		/// <returns></returns>
		public bool Check(decimal Balance,decimal OldBalance,string BillCode,string ProductID,string DepotID)
		{
			// Sets Balance to the counted figure and recomputes StoreCostValue from the stored
			// AvgCostPrice; SaleCount and StoreSaleValue are left as they are.
			DbUtility dbUtility=GetDbUtility();
			int result=dbUtility.ExecuteNonQuery("update FZ_ProductBalance Set Balance={0},StoreCostValue=AvgCostPrice*{0} where ProductID={1} and DepotID={2}",
				Balance,ProductID,DepotID);
			if(result>0)
			{
				//纪录库存操作
				decimal rest=Balance-OldBalance;
				// The difference uses the OldBalance supplied by the caller, not a value read
				// here. For example, counted 8 against old 10 gives rest -2 and so Decrease 2.
				ProductBalanceChange pbc=new ProductBalanceChange();
				ProductBalanceChangeInfo pbci=new ProductBalanceChangeInfo();
				pbci.GID=Utils.GID;
				pbci.BillCode=BillCode;
				pbci.BillType=6;
				pbci.ProductID=ProductID;
				pbci.DepotID=DepotID;
				if(rest>0)//增加
				{
					pbci.Increase=rest;
					pbci.Decrease=0;
				}
				else
				{
					pbci.Increase=0;
					pbci.Decrease=0-rest;
				}
				// The cost price is read after the update and falls back to 0 when the joined
				// lookup finds no row.
				ProductBalanceInfo pbi=GetItem(ProductID,DepotID);
				if(pbi.GID!=null && pbi.GID!="")
				{
					pbci.AvgCostPrice=pbi.AvgCostPrice;
				}
				else
				{
					pbci.AvgCostPrice=0;
				}
				pbci.SalePrice=0;
				pbci.CurrentBalance=Balance;//更新库存为封账时的结存
				if(pbc.Add(pbci))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 是否存在
		/// </summary>
		/// <param name="ProductID"></param>
		/// <param name="DepotID"></param>
		/// <returns></returns>
		public bool IsExist(string ProductID,string DepotID)
		{
			DbUtility dbUtility=GetDbUtility();
			// The scalar is unboxed directly to long, so a provider that returns count(*) as
			// another type makes this throw InvalidCastException.
			long result=(long)dbUtility.ExecuteScalar("select count(*) from FZ_ProductBalance where ProductID={0} and DepotID={1}",
				ProductID,DepotID);
			if(result>0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 产品仓库结存
		/// </summary>
		/// <param name="DepotID"></param>
		/// <param name="ProductID"></param>
		/// <returns></returns>
		public decimal GetBalance(string DepotID,string ProductID)
		{
			DbUtility dbUtility=GetDbUtility();
			// The signature takes the depot first, but the query binds ProductID to {0}. sum over
			// no matching rows yields DBNull, which is returned as 0.
			object result=dbUtility.ExecuteScalar("select sum(Balance) from FZ_ProductBalance where ProductID={0} and DepotID={1}",ProductID,DepotID);
			if(result==System.DBNull.Value)
			{
				return 0;
			}
			return Convert.ToDecimal(result);
		}

		/// <summary>
		/// 获取项目
		/// </summary>
		/// <param name="ProductID"></param>
		/// <param name="DepotID"></param>
		/// <returns></returns>
		public ProductBalanceInfo GetItem(string ProductID,string DepotID)
		{
			ProductBalanceInfo pbi=new ProductBalanceInfo();
			DbUtility dbUtility=GetDbUtility();
			// Only the first matching row is read. When there is none, a new ProductBalanceInfo
			// with default fields is returned, and callers test its GID to detect this. A NULL in
			// any cast column throws InvalidCastException.
			System.Data.Common.DbDataReader reader=
				dbUtility.ExecuteReader("select pb.*,pi.ProductName,pi.ProductCode,pi.PinYin,pi.UnitName,pd.DepotName from FZ_ProductBalance as pb,FZ_Product as pi,FZ_ProductDepot as pd where pi.GID=pb.ProductID and pd.GID=pb.DepotID and pb.ProductID={0} and pb.DepotID={1}",ProductID,DepotID);
			try
			{
				if(reader.Read())
				{
					pbi.GID=(string)reader["GID"];
					pbi.ProductID=(string)reader["ProductID"];
					pbi.ProductCode=(string)reader["ProductCode"];
					pbi.ProductName=(string)reader["ProductName"];
					pbi.PinYin=(string)reader["PinYin"];
					pbi.UnitName=(string)reader["UnitName"];
					pbi.DepotID=(string)reader["DepotID"];
					pbi.DepotName=(string)reader["DepotName"];
					pbi.Balance=(decimal)reader["Balance"];
					pbi.SaleCount=(decimal)reader["SaleCount"];
					pbi.LastCostPrice=(decimal)reader["LastCostPrice"];
					pbi.AvgCostPrice=(decimal)reader["AvgCostPrice"];
					pbi.StoreCostValue=(decimal)reader["StoreCostValue"];
					pbi.StoreSaleValue=(decimal)reader["StoreSaleValue"];
					pbi.AccountID=(long)reader["AccountID"];
					pbi.ShopName=GetShopName(pbi.AccountID);
				}
			}
			catch
			{
				// The exception is rethrown unchanged; the finally block closes the reader on both
				// paths.
				throw;
			}
			finally
			{
				reader.Close();
				reader.Dispose();
			}
			return pbi;
		}

		/// <summary>
		/// 搜索仓库中的某产品
		/// </summary>
		/// <param name="DepotID"></param>
		/// <param name="SearchKey"></param>
		/// <returns></returns>
		public ProductBalanceInfo[] Search(string DepotID,string SearchKey)
		{
			string strSql="";
			// Clauses are appended only for non-empty filters, but all three arguments are always
			// passed. An empty DepotID searches every depot of the account.
			if(DepotID!="")
			{
				strSql+=" and pb.DepotID={0}";
			}
			// A null SearchKey throws NullReferenceException here.
			SearchKey=SearchKey.Trim();
			if(SearchKey!="")
			{
				 // The key is wrapped for a substring match: "abc" becomes "%abc%" and is tested
				 // against name, code and pinyin.
				 SearchKey="%"+SearchKey+"%";
				strSql+=" and (pi.ProductName like {1} or pi.ProductCode like {1} or pi.PinYin like {1})";
			}
			ArrayList ais=new ArrayList();
			DbUtility dbUtility=GetDbUtility();
			System.Data.Common.DbDataReader reader=
				dbUtility.ExecuteReader("select pb.*,pi.ProductName,pi.ProductCode,pi.PinYin,pi.UnitName,pd.DepotName from FZ_ProductBalance as pb,FZ_Product as pi,FZ_ProductDepot as pd where pi.GID=pb.ProductID and pd.GID=pb.DepotID "+strSql+" and pb.AccountID={2}",
				DepotID,SearchKey,SoftAccountID);
			try
			{
				while(reader.Read())
				{
					ProductBalanceInfo pbi=new ProductBalanceInfo();
					pbi.GID=(string)reader["GID"];
					pbi.ProductID=(string)reader["ProductID"];
					pbi.ProductCode=(string)reader["ProductCode"];
					pbi.ProductName=(string)reader["ProductName"];
					pbi.PinYin=(string)reader["PinYin"];
					pbi.UnitName=(string)reader["UnitName"];
					pbi.DepotID=(string)reader["DepotID"];
					pbi.DepotName=(string)reader["DepotName"];
					pbi.Balance=(decimal)reader["Balance"];
					pbi.SaleCount=(decimal)reader["SaleCount"];
					pbi.LastCostPrice=(decimal)reader["LastCostPrice"];
					pbi.AvgCostPrice=(decimal)reader["AvgCostPrice"];
					pbi.StoreCostValue=(decimal)reader["StoreCostValue"];
					pbi.StoreSaleValue=(decimal)reader["StoreSaleValue"];
					pbi.AccountID=(long)reader["AccountID"];
					pbi.ShopName=GetShopName(pbi.AccountID);
					ais.Add(pbi);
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
			// The result is an empty array when no row matched.
			return (ProductBalanceInfo[])ais.ToArray(typeof(ProductBalanceInfo));
		}

		/// <summary>
		/// 获取警报集合
		/// </summary>
		/// <param name="DepotID"></param>
		/// <param name="SearchKey"></param>
		/// <returns></returns>
		public ProductBalanceInfo[] GetAlertProduct(string DepotID,string SearchKey)
		{
			string strSql="";
			if(DepotID!="")
			{
				strSql+=" and pb.DepotID={0}";
			}
			SearchKey=SearchKey.Trim();
			if(SearchKey!="")
			{
				SearchKey="%"+SearchKey+"%";
				// Unlike Search, the key is matched only against code and pinyin, not name.
				strSql+=" and (pi.ProductCode like {1} or pi.PinYin like {1})";
			}
			ArrayList ais=new ArrayList();
			DbUtility dbUtility=GetDbUtility();
			System.Data.Common.DbDataReader reader=
				dbUtility.ExecuteReader("select pb.*,pi.ProductName,pi.ProductCode,pi.PinYin,pi.UnitName,pd.DepotName from FZ_ProductBalance as pb,FZ_Product as pi,FZ_ProductDepot as pd where pi.AlertThreshold>0 and pb.Balance<=pi.AlertThreshold and pi.GID=pb.ProductID and pd.GID=pb.DepotID "+strSql+" and pb.AccountID={2}",
				DepotID,SearchKey,SoftAccountID);
			try
			{
				while(reader.Read())
				{
					ProductBalanceInfo pbi=new ProductBalanceInfo();
					pbi.GID=(string)reader["GID"];
					pbi.ProductID=(string)reader["ProductID"];
					pbi.ProductCode=(string)reader["ProductCode"];
					pbi.ProductName=(string)reader["ProductName"];
					pbi.PinYin=(string)reader["PinYin"];
					pbi.UnitName=(string)reader["UnitName"];
					pbi.DepotID=(string)reader["DepotID"];
					pbi.DepotName=(string)reader["DepotName"];
					pbi.Balance=(decimal)reader["Balance"];
					pbi.SaleCount=(decimal)reader["SaleCount"];
					pbi.LastCostPrice=(decimal)reader["LastCostPrice"];
					pbi.AvgCostPrice=(decimal)reader["AvgCostPrice"];
					pbi.StoreCostValue=(decimal)reader["StoreCostValue"];
					pbi.StoreSaleValue=(decimal)reader["StoreSaleValue"];
					pbi.AccountID=(long)reader["AccountID"];
					pbi.ShopName=GetShopName(pbi.AccountID);
					ais.Add(pbi);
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
			return (ProductBalanceInfo[])ais.ToArray(typeof(ProductBalanceInfo));
		}

		/// <summary>
		/// 计算警戒产品数目
		/// </summary>
		/// <param name="DepotID"></param>
		/// <param name="SearchKey"></param>
		/// <returns></returns>
		public long CountAlertItem(string DepotID,string SearchKey)
		{
			string strSql="";
			if(DepotID!="")
			{
				strSql+=" and pb.DepotID={0}";
			}
			SearchKey=SearchKey.Trim();
			if(SearchKey!="")
			{
				SearchKey="%"+SearchKey+"%";
				strSql+=" and (pi.ProductCode like {1} or pi.PinYin like {1})";
			}
			DbUtility dbUtility=GetDbUtility();
			// Uses the same filters as GetAlertProduct, so for the same arguments the count equals
			// the length of that array.
			long result=(long)dbUtility.ExecuteScalar("select count(*) from FZ_ProductBalance as pb,FZ_Product as pi,FZ_ProductDepot as pd where pi.AlertThreshold>0 and pb.Balance<=pi.AlertThreshold and pi.GID=pb.ProductID and pd.GID=pb.DepotID "+strSql+" and pb.AccountID={2}",
				DepotID,SearchKey,SoftAccountID);
			return result;
		}
	}
}
