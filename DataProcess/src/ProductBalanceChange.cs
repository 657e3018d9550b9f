/*
 * Records and reports stock balance movements in FZ_ProductBalanceChange. Add writes one movement
 * row tagged with SoftAccountID. The two GetList overloads read movements in a time window,
 * optionally for one depot, joined to product and depot names; one uses SoftAccountID and the
 * other an explicit account. Stat returns the raw rows for the same window as a DataTable. Each
 * query builds its filter from fixed placeholder indexes, so every argument is passed in every
 * call whether or not its clause is used.
 */
using System;
using Entity;
using DataAccess;
using System.Data;

namespace DataProcess
{
	public class ProductBalanceChange:BaseProcess
	{
		public bool Add(ProductBalanceChangeInfo pbci)
		{
			DbUtility du=GetDbUtility();
			string sql="insert into FZ_ProductBalanceChange(GID,ProductID,DepotID,Increase,Decrease,BillCode,BillType,CurrentBalance,AvgCostPrice,SalePrice,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10})";
			int result=du.ExecuteNonQuery(sql,pbci.GID,pbci.ProductID,pbci.DepotID,pbci.Increase,pbci.Decrease,pbci.BillCode,pbci.BillType,pbci.CurrentBalance,pbci.AvgCostPrice,pbci.SalePrice,SoftAccountID);
			if(result>0)
			{
				return true;
			}
			
			return false;
		}
		
		public ProductBalanceChangeInfo[] GetList(DateTime StartTime,DateTime EndTime,string DepotID)
		{
			// Both bounds are strict, so a row stamped exactly at StartTime or EndTime is left
			// out.
			string filter="pbc.InputTime>{0} and pbc.InputTime<{1}";
			// An empty DepotID drops the depot clause, but DepotID is still passed as argument 2,
			// which keeps {3} bound to the account. With DepotID "" the where clause reads
			// pbc.InputTime>{0} and pbc.InputTime<{1} and pbc.AccountID={3}.
			if(DepotID!="")
			{
				filter+=" and pbc.DepotID={2}";
			}
			
			System.Collections.ArrayList objAL=new System.Collections.ArrayList();
			
			DbUtility du=GetDbUtility();
			
			// The left joins keep movements whose product or depot row is missing; those names
			// come back as DBNull and are replaced below with the placeholder text 无 (none).
			string sql="select pbc.*,p.ProductName,pd.DepotName from FZ_ProductBalanceChange as pbc left join FZ_Product as p on p.GID=pbc.ProductID left join FZ_ProductDepot as pd on pd.GID=pbc.DepotID where "+filter+" and pbc.AccountID={3} order by InputTime Desc";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,StartTime,EndTime,DepotID,SoftAccountID))
			{
				try
				{
					while(dr.Read())
					{
						ProductBalanceChangeInfo pbci=new ProductBalanceChangeInfo();
						pbci.GID=(string)dr["GID"];
						pbci.ProductID=(string)dr["ProductID"];
						if(dr["ProductName"]==DBNull.Value)
						{
							pbci.ProductName="无";
						}
						else
						{
							pbci.ProductName=(string)dr["ProductName"];
						}
						pbci.DepotID=(string)dr["DepotID"];
						if(dr["DepotName"]==DBNull.Value)
						{
							pbci.DepotName="无";
						}
						else
						{
							pbci.DepotName=(string)dr["DepotName"];
						}
						pbci.Increase=(decimal)dr["Increase"];
						pbci.Decrease=(decimal)dr["Decrease"];
						pbci.BillCode=(string)dr["BillCode"];
						// Each cast requires the column to hold exactly that CLR type and not
						// DBNull. A mismatch throws, the catch rethrows it unchanged, and finally
						// still closes the reader.
						pbci.BillType=(int)dr["BillType"];
						pbci.CurrentBalance=(decimal)dr["CurrentBalance"];
						pbci.AvgCostPrice=(decimal)dr["AvgCostPrice"];
						pbci.SalePrice=(decimal)dr["SalePrice"];
						pbci.InputTime=(DateTime)dr["InputTime"];
						pbci.AccountID=(long)dr["AccountID"];
						// GetShopName is called once for every movement row returned.
						pbci.ShopName=GetShopName(pbci.AccountID);
						objAL.Add(pbci);
					}
				}
				catch{
					throw;
				}
				finally{
					dr.Close();
				}
			}
			
			return (ProductBalanceChangeInfo[])objAL.ToArray(typeof(ProductBalanceChangeInfo));
			
		}
		
		/// <summary>
		/// Same query and mapping as the overload above, but the account clause binds the AccountID
		/// argument instead of SoftAccountID.
		/// </summary>
		public ProductBalanceChangeInfo[] GetList(DateTime StartTime,DateTime EndTime,string DepotID,long AccountID)
		{
			string filter="pbc.InputTime>{0} and pbc.InputTime<{1}";
			if(DepotID!="")
			{
				filter+=" and pbc.DepotID={2}";
			}
			
			System.Collections.ArrayList objAL=new System.Collections.ArrayList();
			
			DbUtility du=GetDbUtility();
			
			string sql="select pbc.*,p.ProductName,pd.DepotName from FZ_ProductBalanceChange as pbc left join FZ_Product as p on p.GID=pbc.ProductID left join FZ_ProductDepot as pd on pd.GID=pbc.DepotID where "+filter+" and pbc.AccountID={3} order by InputTime Desc";
			using(System.Data.Common.DbDataReader dr=du.ExecuteReader(sql,StartTime,EndTime,DepotID,AccountID))
			{
				try
				{
					while(dr.Read())
					{
						ProductBalanceChangeInfo pbci=new ProductBalanceChangeInfo();
						pbci.GID=(string)dr["GID"];
						pbci.ProductID=(string)dr["ProductID"];
						if(dr["ProductName"]==DBNull.Value)
						{
							pbci.ProductName="无";
						}
						else
						{
							pbci.ProductName=(string)dr["ProductName"];
						}
						pbci.DepotID=(string)dr["DepotID"];
						if(dr["DepotName"]==DBNull.Value)
						{
							pbci.DepotName="无";
						}
						else
						{
							pbci.DepotName=(string)dr["DepotName"];
						}
						pbci.Increase=(decimal)dr["Increase"];
						pbci.Decrease=(decimal)dr["Decrease"];
						pbci.BillCode=(string)dr["BillCode"];
						pbci.BillType=(int)dr["BillType"];
						pbci.CurrentBalance=(decimal)dr["CurrentBalance"];
						pbci.AvgCostPrice=(decimal)dr["AvgCostPrice"];
						pbci.SalePrice=(decimal)dr["SalePrice"];
						pbci.InputTime=(DateTime)dr["InputTime"];
						pbci.AccountID=(long)dr["AccountID"];
						pbci.ShopName=GetShopName(pbci.AccountID);
						objAL.Add(pbci);
					}
				}
				catch{
					throw;
				}
				finally{
					dr.Close();
				}
			}
			
			return (ProductBalanceChangeInfo[])objAL.ToArray(typeof(ProductBalanceChangeInfo));
			
		}
		
		public DataTable Stat(DateTime StartTime,DateTime EndTime,string DepotID)
		{
			string filter="InputTime>{0} and InputTime<{1}";
			if(DepotID!="")
			{
				filter+=" and DepotID={2}";
			}
			// Unlike GetList, Stat selects only FZ_ProductBalanceChange columns, with no joins and
			// no ordering, and it appends the account clause to filter instead of writing it into
			// the query text.
			filter+=" and AccountID={3}";
			DbUtility du=GetDbUtility();
			string sql="select * from FZ_ProductBalanceChange where "+filter;
			return du.ExecuteData(sql,StartTime,EndTime,DepotID,SoftAccountID);
		}

		
	}
}
