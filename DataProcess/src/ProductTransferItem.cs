/*
 * Stores and reads line items of transfer bills in FZ_ProductTransferItem, with every statement
 * scoped to BaseProcess.SoftAccountID. Add writes one line and Delete removes one by GID. The two
 * GetList overloads return either one product's lines for a bill type, newest first, or all lines
 * of one bill. GetProductInTotalValue reads FZ_ProductBalance instead, returning a product's stock
 * cost value in one depot and passing its balance back through a ref parameter.
 */
using System;
using System.Data.Common;
using System.Collections;
using Entity;
using DataAccess;
using FuncUtility;
using PublicEntity;

namespace DataProcess
{
    public class ProductTransferItem : BaseProcess
    {
        #region Add/Modify/Delete

        /// <summary>
        /// Placeholders {0} to {13} map by position to the arguments; AccountID is always
        /// SoftAccountID, so this method cannot add a line under another account. InputTime is
        /// whatever the caller set.
        /// </summary>
        public bool Add(ProductTransferItemInfo ptii)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("insert into FZ_ProductTransferItem(GID,BillCode,BillType,ProductID,ProductName,UnitName,ProductColor,ProductSpec,TransferAmt,CheckAmt,UnitPrice,TotalPrice,InputTime,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13})",
                                                ptii.GID, ptii.BillCode, ptii.BillType, ptii.ProductID, ptii.ProductName, ptii.UnitName, ptii.ProductColor, ptii.ProductSpec, ptii.TransferAmt, ptii.CheckAmt, ptii.UnitPrice, ptii.TotalPrice, ptii.InputTime, BaseProcess.SoftAccountID);
            if (recordnum > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// The AccountID condition makes a GID that belongs to another account match nothing, so
        /// the method returns false and deletes nothing.
        /// </summary>
        public bool Delete(string GID)
        {
            DbUtility du = BaseProcess.GetDbUtility();
            int recordnum = du.ExecuteNonQuery("delete from FZ_ProductTransferItem where GID={0} and AccountID={1}", GID, BaseProcess.SoftAccountID);

            if (recordnum > 0)
                return true;
            else
                return false;
        }

        #endregion

        #region 其他

        /// <summary>
        /// 获取商品的库存总金额
        /// </summary>
        /// <returns></returns>
        public decimal GetProductInTotalValue(string ProductID, string DepotID, ref decimal ProductCount)
        {
            // Both results start at zero, so a product with no balance row in that depot gives a
            // value of 0 and a count of 0.
            decimal InTotalValue = 0;
            decimal PCount = 0;
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select Balance,StoreCostValue from FZ_ProductBalance where DepotID={0} and ProductID={1} and AccountID={2}",
              DepotID, ProductID, BaseProcess.SoftAccountID);
            try
            {
                if (dr.Read())
                {
                    // Convert.ToDecimal accepts whichever numeric type the provider returns for
                    // these columns, unlike the direct casts in the list readers.
                    InTotalValue = Convert.ToDecimal(dr["StoreCostValue"]);
                    PCount = Convert.ToDecimal(dr["Balance"]);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            // ProductCount is assigned only after the reader is closed; if reading throws, the
            // caller's variable keeps its previous value.
            ProductCount = PCount;
            return InTotalValue;
        }
        #endregion

        #region 查询集合

        /// <summary>
        /// BillType is matched exactly as an integer and results are ordered by InputTime, newest
        /// first; no match gives an empty array.
        /// </summary>
        public ProductTransferItemInfo[] GetList(string ProductID, int BillType)
        {
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_ProductTransferItem where ProductID={0} and BillType={1} and AccountID={2} order by InputTime desc"
                                                , ProductID, BillType, BaseProcess.SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    ProductTransferItemInfo ptii = new ProductTransferItemInfo();
                    ptii.GID = (string)dr["GID"];
                    ptii.BillCode = (string)dr["BillCode"];
                    // Direct casts require every mapped column to be non-NULL and of exactly this
                    // type; a DBNull ends the whole read with InvalidCastException.
                    ptii.BillType = (Int32)dr["BillType"];
                    ptii.ProductID = (string)dr["ProductID"];
                    ptii.ProductName = (string)dr["ProductName"];
                    ptii.UnitName = (string)dr["UnitName"];
                    ptii.ProductColor = (string)dr["ProductColor"];
                    ptii.ProductSpec = (string)dr["ProductSpec"];
                    ptii.TransferAmt = (decimal)dr["TransferAmt"];
                    ptii.CheckAmt = (decimal)dr["CheckAmt"];
                    ptii.UnitPrice = (decimal)dr["UnitPrice"];
                    ptii.TotalPrice = (decimal)dr["TotalPrice"];
                    ptii.InputTime = (DateTime)dr["InputTime"];
                    ptii.AccountID = (long)dr["AccountID"];
                    ptii.ShopName = BaseProcess.GetShopName(ptii.AccountID);

                    al.Add(ptii);
                }
            }
            catch
            {
                // Rethrows unchanged so the finally still closes the reader.
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return (ProductTransferItemInfo[])al.ToArray(typeof(ProductTransferItemInfo));
        }
        /// <summary>
        /// 获取某张单据的商品信息集合
        /// </summary>
        /// <returns></returns>
        public ProductTransferItemInfo[] GetList(string BillCode)
        {
            // No ORDER BY here, so lines come back in database order; a bill code of another
            // account yields an empty array.
            ArrayList al = new ArrayList();
            DbUtility du = BaseProcess.GetDbUtility();
            DbDataReader dr = du.ExecuteReader("select * from FZ_ProductTransferItem where BillCode={0} and AccountID={1}"
                                                , BillCode, BaseProcess.SoftAccountID);
            try
            {
                while (dr.Read())
                {
                    ProductTransferItemInfo ptii = new ProductTransferItemInfo();
                    ptii.GID = (string)dr["GID"];
                    ptii.BillCode = (string)dr["BillCode"];
                    ptii.BillType = (Int32)dr["BillType"];
                    ptii.ProductID = (string)dr["ProductID"];
                    ptii.ProductName = (string)dr["ProductName"];
                    ptii.UnitName = (string)dr["UnitName"];
                    ptii.ProductColor = (string)dr["ProductColor"];
                    ptii.ProductSpec = (string)dr["ProductSpec"];
                    ptii.TransferAmt = (decimal)dr["TransferAmt"];
                    ptii.CheckAmt = (decimal)dr["CheckAmt"];
                    ptii.UnitPrice = (decimal)dr["UnitPrice"];
                    ptii.TotalPrice = (decimal)dr["TotalPrice"];
                    ptii.InputTime = (DateTime)dr["InputTime"];
                    ptii.AccountID = (long)dr["AccountID"];
                    ptii.ShopName = BaseProcess.GetShopName(ptii.AccountID);

                    al.Add(ptii);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }

            return (ProductTransferItemInfo[])al.ToArray(typeof(ProductTransferItemInfo));
        }

        #endregion
    }
}
