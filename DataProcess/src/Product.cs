/*
 * Maps product records between the FZ_Product table and ProductInfo objects through inserts,
 * updates, deletes and several lookups. Each one sends SQL text with {n} placeholders, plus a
 * matching object array, to the DbUtility returned by the inherited GetDbUtility. Single-row
 * readers return a fresh ProductInfo that stays unfilled when no row matches. List readers collect
 * rows into an ArrayList and then copy them into a typed array. Every reader joins FZ_ProductType
 * to get TypeName and resolves ShopName from AccountID through BaseProcess.GetShopName. Delete
 * also removes the product's FZ_ProductBalance rows, which DepotSearch sums per product into a
 * stock figure.
 */
using System;
using System.Collections;
using Entity;
using DataAccess;
using FuncUtility;

namespace DataProcess
{
    /// <summary>
    /// 产品业务处理类。
    /// </summary>
    public class Product : BaseProcess
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="pi"></param>
        /// <returns></returns>
        public bool Add(ProductInfo pi)
        {
            // Placeholders are positional: {n} takes element n of the array, so a new column needs
            // its value inserted at the same position. AccountID is taken from
            // BaseProcess.SoftAccountID, not from pi, so whatever pi.AccountID holds is ignored
            // here.
            int o=GetDbUtility().ExecuteNonQuery("insert into FZ_Product(GID,ProductName,ProductCode,PinYin,TypeID,SalePrice,CostPrice,SaleCost,UnitName,ProductSpec,ProductColor,AlertThreshold,ExpiredDay,CanSale,ScoreScale,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15})",
                new object[]{pi.GID,pi.ProductName,pi.ProductCode,pi.PinYin,pi.TypeID,pi.SalePrice,pi.CostPrice,
                    pi.SaleCost,pi.UnitName,pi.ProductSpec,pi.ProductColor,pi.AlertThreshold,pi.ExpiredDay,pi.CanSale,
                    pi.ScoreScale,BaseProcess.SoftAccountID});
            // Success means at least one row was affected; an exception thrown inside
            // ExecuteNonQuery is not caught in this method.
            if(o>0)
                return true;
            return false;
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="pi"></param>
        /// <returns></returns>
        public bool Update(ProductInfo pi)
        {
            // GID is the last placeholder ({14}) and only selects the row; AccountID is not in the
            // set list, so this method never moves a product to another account.
            int o=GetDbUtility().ExecuteNonQuery("update FZ_Product set ProductName={0},ProductCode={1},PinYin={2},TypeID={3},SalePrice={4},CostPrice={5},SaleCost={6},UnitName={7},ProductSpec={8},ProductColor={9},AlertThreshold={10},ExpiredDay={11},CanSale={12},ScoreScale={13} where GID={14}",
                new object[]{pi.ProductName,pi.ProductCode,pi.PinYin,pi.TypeID,pi.SalePrice,pi.CostPrice,
                    pi.SaleCost,pi.UnitName,pi.ProductSpec,pi.ProductColor,pi.AlertThreshold,pi.ExpiredDay,pi.CanSale,
                    pi.ScoreScale,pi.GID});
            // An unknown GID affects zero rows and gives false.
            if(o>0)
                return true;
            return false;
        }
        /// <summary>
        /// 更新积分比例
        /// </summary>
        /// <param name="GID"></param>
        /// <param name="ScoreScale"></param>
        public bool UpdateScale(string GID,decimal ScoreScale)
        {
            // Only ScoreScale changes and every other column keeps its value; an unknown GID
            // affects no row and yields false.
            int o=GetDbUtility().ExecuteNonQuery("update FZ_Product set ScoreScale={0} where GID={1}",new object[]{ScoreScale,GID});
            if(o>0)
                return true;
            return false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public bool Delete(string GID)
        {
            // One DbUtility instance is kept so both deletes below go through the same object.
            DbUtility dbu=GetDbUtility();
            int o=dbu.ExecuteNonQuery("delete from FZ_Product where GID={0}",new object[]{GID});
            // Balance rows are removed only after the product row itself was deleted; when no
            // product matched, FZ_ProductBalance is left as it is.
            if(o>0)
            {
                //删除产品结余
                dbu.ExecuteNonQuery("delete from FZ_ProductBalance where ProductID={0}",new object[]{GID});
                // The result of the balance delete is not checked, so true is returned even when
                // the product had no balance rows.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取产品明细
        /// </summary>
        /// <param name="GID"></param>
        /// <returns></returns>
        public ProductInfo GetItem(string GID)
        {
            // Created before the query so that a GID with no match yields an object with default
            // fields instead of null.
            ProductInfo pi=new ProductInfo();
            // The comma join with p.TypeID=pt.GID acts as an inner join, so a product whose TypeID
            // has no FZ_ProductType row is not found at all.
            System.Data.Common.DbDataReader dr=GetDbUtility().ExecuteReader("select p.*,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.TypeID=pt.GID and p.GID={0}",new object[]{GID});
            try
            {
                // Only the first row is read; any further matching rows are ignored.
                if(dr.Read())
                {
                    // Each direct cast unboxes, so the column must be non-null and of exactly that
                    // CLR type; a DBNull value, or for example a numeric column returned as double
                    // instead of decimal, throws InvalidCastException.
                    pi.GID=(string)dr["GID"];
                    pi.ProductName=(string)dr["ProductName"];
                    pi.ProductCode=(string)dr["ProductCode"];
                    pi.PinYin=(string)dr["PinYin"];
                    pi.TypeID=(string)dr["TypeID"];
                    pi.TypeName=(string)dr["TypeName"];
                    pi.SalePrice=(decimal)dr["SalePrice"];
                    pi.CostPrice=(decimal)dr["CostPrice"];
                    pi.SaleCost=(decimal)dr["SaleCost"];
                    pi.UnitName=(string)dr["UnitName"];
                    pi.ProductSpec=(string)dr["ProductSpec"];
                    pi.ProductColor=(string)dr["ProductColor"];
                    pi.AlertThreshold=(int)dr["AlertThreshold"];
                    pi.ExpiredDay=(int)dr["ExpiredDay"];
                    pi.CanSale=(bool)dr["CanSale"];
                    pi.ScoreScale=(decimal)dr["ScoreScale"];
                    // AccountID must unbox as long, so the column has to come back as a 64-bit
                    // integer.
                    pi.AccountID=(long)dr["AccountID"];
                    // ShopName is resolved only after AccountID is set, because it is looked up
                    // from that value.
                    pi.ShopName=BaseProcess.GetShopName(pi.AccountID);
                }
            }
            catch(Exception exc)
            {
                // Rethrows with the original stack trace; the finally block still runs first.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed even when a cast throws
                // midway through a row.
                dr.Close();
                dr.Dispose();
            }
            return pi;
        }
        /// <summary>
        /// 根据拼音获取详细信息
        /// </summary>
        /// <param name="PinYin"></param>
        /// <returns></returns>
        public ProductInfo GetItemByPinYin(string PinYin)
        {
            ProductInfo pi=new ProductInfo();
            // The one value is matched against both PinYin and ProductCode, so either a code or a
            // pinyin string finds the product; when several rows match, the first one read wins.
            System.Data.Common.DbDataReader dr=GetDbUtility().ExecuteReader("select p.*,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.TypeID=pt.GID and (p.PinYin={0} or p.ProductCode={0})",new object[]{PinYin});
            try
            {
                if(dr.Read())
                {
                    pi.GID=(string)dr["GID"];
                    pi.ProductName=(string)dr["ProductName"];
                    pi.ProductCode=(string)dr["ProductCode"];
                    pi.PinYin=(string)dr["PinYin"];
                    pi.TypeID=(string)dr["TypeID"];
                    pi.TypeName=(string)dr["TypeName"];
                    pi.SalePrice=(decimal)dr["SalePrice"];
                    pi.CostPrice=(decimal)dr["CostPrice"];
                    pi.SaleCost=(decimal)dr["SaleCost"];
                    pi.UnitName=(string)dr["UnitName"];
                    pi.ProductSpec=(string)dr["ProductSpec"];
                    pi.ProductColor=(string)dr["ProductColor"];
                    pi.AlertThreshold=(int)dr["AlertThreshold"];
                    pi.ExpiredDay=(int)dr["ExpiredDay"];
                    pi.CanSale=(bool)dr["CanSale"];
                    pi.ScoreScale=(decimal)dr["ScoreScale"];
                    pi.AccountID=(long)dr["AccountID"];
                    pi.ShopName=BaseProcess.GetShopName(pi.AccountID);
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
            return pi;
        }
        /// <summary>
        /// 根据产品编码取某一个
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <returns></returns>
        public ProductInfo GetItemByProductCode(string ProductCode)
        {
            ProductInfo pi=new ProductInfo();
            // Unlike GetItem, only rows with CanSale=1 are found, so the code of a product not for
            // sale yields an unfilled ProductInfo.
            System.Data.Common.DbDataReader dr=GetDbUtility().ExecuteReader("select p.*,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.TypeID=pt.GID and p.CanSale=1 and p.ProductCode={0}",new object[]{ProductCode});
            try
            {
                if(dr.Read())
                {
                    pi.GID=(string)dr["GID"];
                    pi.ProductName=(string)dr["ProductName"];
                    pi.ProductCode=(string)dr["ProductCode"];
                    pi.PinYin=(string)dr["PinYin"];
                    pi.TypeID=(string)dr["TypeID"];
                    pi.TypeName=(string)dr["TypeName"];
                    pi.SalePrice=(decimal)dr["SalePrice"];
                    pi.CostPrice=(decimal)dr["CostPrice"];
                    pi.SaleCost=(decimal)dr["SaleCost"];
                    pi.UnitName=(string)dr["UnitName"];
                    pi.ProductSpec=(string)dr["ProductSpec"];
                    pi.ProductColor=(string)dr["ProductColor"];
                    pi.AlertThreshold=(int)dr["AlertThreshold"];
                    pi.ExpiredDay=(int)dr["ExpiredDay"];
                    pi.CanSale=(bool)dr["CanSale"];
                    pi.ScoreScale=(decimal)dr["ScoreScale"];
                    pi.AccountID=(long)dr["AccountID"];
                    pi.ShopName=BaseProcess.GetShopName(pi.AccountID);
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
            return pi;
        }
        /// <summary>
        /// 获取产品列表
        /// </summary>
        /// <returns></returns>
        public ProductInfo[] GetList(string TypeID)
        {
            // Rows are gathered in an untyped ArrayList and turned into ProductInfo[] at the end.
            ArrayList al=new ArrayList();
            DbUtility du=GetDbUtility();
            System.Data.Common.DbDataReader dr=null;
            // A null or empty TypeID drops the type filter and returns every product that has a
            // matching type row; that branch passes an empty argument array because its SQL has no
            // placeholders.
            if(TypeID!=null&&TypeID!="")
                dr=du.ExecuteReader("select p.*,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.TypeID=pt.GID and p.TypeID={0}",new object[]{TypeID});
            else
                dr=du.ExecuteReader("select p.*,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.TypeID=pt.GID",new object[]{});
            try
            {
                // Reads every row; an empty result gives an empty array, not null.
                while(dr.Read())
                {
                    ProductInfo pi=new ProductInfo();
                    pi.GID=(string)dr["GID"];
                    pi.ProductName=(string)dr["ProductName"];
                    pi.ProductCode=(string)dr["ProductCode"];
                    pi.PinYin=(string)dr["PinYin"];
                    pi.TypeID=(string)dr["TypeID"];
                    pi.TypeName=(string)dr["TypeName"];
                    pi.SalePrice=(decimal)dr["SalePrice"];
                    pi.CostPrice=(decimal)dr["CostPrice"];
                    pi.SaleCost=(decimal)dr["SaleCost"];
                    pi.UnitName=(string)dr["UnitName"];
                    pi.ProductSpec=(string)dr["ProductSpec"];
                    pi.ProductColor=(string)dr["ProductColor"];
                    pi.AlertThreshold=(int)dr["AlertThreshold"];
                    pi.ExpiredDay=(int)dr["ExpiredDay"];
                    pi.CanSale=(bool)dr["CanSale"];
                    pi.ScoreScale=(decimal)dr["ScoreScale"];
                    pi.AccountID=(long)dr["AccountID"];
                    pi.ShopName=BaseProcess.GetShopName(pi.AccountID);
                    al.Add(pi);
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
            // ToArray with typeof(ProductInfo) builds a typed array; this works because only
            // ProductInfo objects were added.
            return (ProductInfo[])al.ToArray(typeof(ProductInfo));
        }
        /// <summary>
        /// 取列表
        /// </summary>
        /// <returns></returns>
        public ProductInfo[] GetList(string TypeID,string key)
        {
            ArrayList al=new ArrayList();
            DbUtility du=GetDbUtility();
            System.Data.Common.DbDataReader dr=null;
            // Placeholder numbering depends on the branch: with a type filter the key is {1},
            // after TypeID at {0}, and without one the key is {0}. The argument array holds key in
            // both cases, even when no key condition was added.
            if(TypeID!=null&&TypeID!="")
            {
                string addCon="";
                if(key!=null&&key!="")
                {
                    // Wraps the key in % so LIKE matches it anywhere in name, code or pinyin; for
                    // example, key "ab" becomes "%ab%" and matches code "xabz".
                    key="%"+key+"%";
                    addCon=" and (p.ProductName like {1} or p.ProductCode like {1} or p.PinYin like {1})";
                }
                dr=du.ExecuteReader("select p.*,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.TypeID=pt.GID and p.TypeID={0}"+addCon,new object[]{TypeID,key});
            }
            else
            {
                string addCon="";
                if(key!=null&&key!="")
                {
                    key="%"+key+"%";
                    addCon=" and (p.ProductName like {0} or p.ProductCode like {0} or p.PinYin like {0})";
                }
                // When key is null or empty the SQL has no placeholder, and the unused key value
                // is still passed along unchanged.
                dr=du.ExecuteReader("select p.*,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.TypeID=pt.GID"+addCon,new object[]{key});
            }
            try
            {
                while(dr.Read())
                {
                    ProductInfo pi=new ProductInfo();
                    pi.GID=(string)dr["GID"];
                    pi.ProductName=(string)dr["ProductName"];
                    pi.ProductCode=(string)dr["ProductCode"];
                    pi.PinYin=(string)dr["PinYin"];
                    pi.TypeID=(string)dr["TypeID"];
                    pi.TypeName=(string)dr["TypeName"];
                    pi.SalePrice=(decimal)dr["SalePrice"];
                    pi.CostPrice=(decimal)dr["CostPrice"];
                    pi.SaleCost=(decimal)dr["SaleCost"];
                    pi.UnitName=(string)dr["UnitName"];
                    pi.ProductSpec=(string)dr["ProductSpec"];
                    pi.ProductColor=(string)dr["ProductColor"];
                    pi.AlertThreshold=(int)dr["AlertThreshold"];
                    pi.ExpiredDay=(int)dr["ExpiredDay"];
                    pi.CanSale=(bool)dr["CanSale"];
                    pi.ScoreScale=(decimal)dr["ScoreScale"];
                    pi.AccountID=(long)dr["AccountID"];
                    pi.ShopName=BaseProcess.GetShopName(pi.AccountID);
                    al.Add(pi);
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
            return (ProductInfo[])al.ToArray(typeof(ProductInfo));
        }

        /// <summary>
        /// 获取智能搜索表格
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetSmartDataTable()
        {
            // Selects only the columns a search table needs and only products with CanSale=1; the
            // DataTable keeps raw column values, so none of the readers' casts apply.
            return GetDbUtility().ExecuteData("select p.GID,p.PinYin,p.ProductCode,p.ProductName,p.SalePrice,pt.TypeName from FZ_Product as p,FZ_ProductType as pt where p.CanSale=1 and p.TypeID=pt.GID",new object[]{});
        }
        /// <summary>
        /// 是否已经存在编码
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="CurrGID"></param>
        /// <returns></returns>
        #region 是否已经存在编码
        public bool IsExistedCode(string Code,string CurrGID)
        {
            // Counts other products with the same code, leaving out the row with CurrGID so a
            // product being edited can keep its own code; for a new product, any CurrGID that
            // matches no row counts all rows. The count is unboxed as long, so ExecuteScalar must
            // return a 64-bit integer.
            long l=(long)GetDbUtility().ExecuteScalar("select count(*) from FZ_Product where ProductCode={0} and GID<>{1}",new object[]{Code,CurrGID});
            // A single other product with this code is enough to report it as taken.
            if(l>0)
                return true;
            return false;
        }
        #endregion
        /// <summary>
        /// 是否已存在拼音
        /// </summary>
        /// <param name="py"></param>
        /// <param name="CurrGID"></param>
        /// <returns></returns>
        #region 是否已存在拼音
        public bool IsExistedPy(string py,string CurrGID)
        {
            // Same check as IsExistedCode, applied to the PinYin column.
            long l=(long)GetDbUtility().ExecuteScalar("select count(*) from FZ_Product where PinYin={0} and GID<>{1}",new object[]{py,CurrGID});
            if(l>0)
                return true;
            return false;
        }
        #endregion
        /// <summary>
        /// 获取商品名称
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="GID"></param>
        /// <returns></returns>
        public static string GetProductName(ProductInfo[] pi,string GID)
        {
            // Linear search by GID over an already loaded array, such as one returned by GetList,
            // so no query is needed; the first match wins.
            for(int i=0;i<pi.Length;i++)
                if(pi[i].GID==GID)
                    return pi[i].ProductName;
            // When no element matches, the literal text "null" is returned, not a null reference.
            return "null";
        }
        /// <summary>
        /// Same linear lookup as GetProductName, returning ProductCode, with "null" text when
        /// nothing matches.
        /// </summary>
        public static string GetProductCode(ProductInfo[] pi,string GID)
        {
            for(int i=0;i<pi.Length;i++)
                if(pi[i].GID==GID)
                    return pi[i].ProductCode;
            return "null";
        }
        /// <summary>
        /// 获取商品拼音
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="GID"></param>
        /// <returns></returns>
        public static string GetProductPinYin(ProductInfo[] pi,string GID)
        {
            // Same linear lookup, returning PinYin.
            for(int i=0;i<pi.Length;i++)
                if(pi[i].GID==GID)
                    return pi[i].PinYin;
            return "null";
        }
        /// <summary>
        /// 获取产品列表
        /// </summary>
        /// <returns></returns>
        public Entity.ProductInfo[] DepotSearch(string Code,bool IsHasBalance,string DepotLimitID)
        {
            // The SQL is built from three fragments: addCon filters products by code or pinyin,
            // whereCon limits which balance rows are summed, and aftCon filters on the summed
            // result in the outer query.
            string addCon="";
            // Only the empty string disables the filter; a null Code passes this test and becomes
            // "%%" through string concatenation.
            if(Code!="")
            {
                Code="%"+Code+"%";
                // Placeholder {0} is always Code and {1} is always DepotLimitID, matching the
                // fixed argument array whichever fragments are included.
                addCon+=" and (pi.ProductCode like {0} or pi.PinYin like {0}) ";
            }
            // The base condition 1=1 lets the balance test be appended with "and".
            string aftCon="where 1=1";
            if(IsHasBalance)
                aftCon+=" and TmpTbl.DepotBalance>0";
            string whereCon="";
            // The depot filter sits inside the correlated subquery, so it narrows which balance
            // rows are summed, not which products are listed.
            if(DepotLimitID!="")
                whereCon+=" and pb.DepotID={1}";
            ArrayList al=new ArrayList();
            // For each product, DepotBalance is the sum of FZ_ProductBalance.Balance rows whose
            // ProductID is its GID. For example, balances 5 and 3 in two depots give 8, or only 5
            // when DepotLimitID names the first depot.
            System.Data.Common.DbDataReader dr=GetDbUtility().ExecuteReader("select * from (select pi.*,pt.TypeName,(select sum(pb.Balance) from FZ_ProductBalance as pb where pb.ProductID=pi.GID "+whereCon+") as DepotBalance from FZ_Product as pi,FZ_ProductType as pt where pt.GID=pi.TypeID "+addCon+") as TmpTbl "+aftCon,new object[]{Code,DepotLimitID});
            try
            {
                while(dr.Read())
                {
                    ProductInfo pi=new ProductInfo();
                    pi.GID=(string)dr["GID"];
                    pi.ProductName=(string)dr["ProductName"];
                    pi.ProductCode=(string)dr["ProductCode"];
                    pi.TypeID=(string)dr["TypeID"];
                    pi.TypeName=(string)dr["TypeName"];
                    pi.PinYin=(string)dr["PinYin"];
                    // Unlike the other readers, prices are converted through their text form with
                    // Utils.GetDecimal and Utils.FormatDecimal, not by a direct cast.
                    pi.SalePrice=Utils.FormatDecimal(Utils.GetDecimal(dr["SalePrice"].ToString()));
                    pi.CostPrice=Utils.FormatDecimal(Utils.GetDecimal(dr["CostPrice"].ToString()));
                    pi.SaleCost=Utils.FormatDecimal(Utils.GetDecimal(dr["SaleCost"].ToString()));
                    pi.ExpiredDay=(int)dr["ExpiredDay"];
                    pi.UnitName=(string)dr["UnitName"];
                    pi.ProductColor=(string)dr["ProductColor"];
                    pi.ProductSpec=(string)dr["ProductSpec"];
                    pi.AlertThreshold=(int)dr["AlertThreshold"];
                    pi.CanSale=(bool)dr["CanSale"];
                    pi.ScoreScale=(decimal)dr["ScoreScale"];
                    // A product without balance rows gets a null sum, which is mapped to 0 here.
                    if(dr["DepotBalance"]!=System.DBNull.Value)
                        pi.DepotBalance=Utils.GetInt(dr["DepotBalance"].ToString());
                    else
                        pi.DepotBalance=0;
                    pi.AccountID=(long)dr["AccountID"];
                    pi.ShopName=BaseProcess.GetShopName(pi.AccountID);
                    al.Add(pi);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return (ProductInfo[])al.ToArray(typeof(ProductInfo));
        }
    }
}
