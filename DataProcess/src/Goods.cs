/*
 * Looks up one goods record by barcode in the goods database and copies its name, unit, model,
 * barcode and origin fields into a GoodsInfo.
 */
using DataAccess;
using Entity;
using System.Windows.Forms;

namespace DataProcess
{
    public class Goods : BaseProcess
    {
        public GoodsInfo GetItem(string BarCode)
        {
            GoodsInfo gii = new GoodsInfo();
            DbUtility dU = GetGoodsDbUtility();
            // With no goods database available the caller gets a blank GoodsInfo rather than null,
            // the same result as when the barcode matches no row.
            if (dU == null) return gii;
            using (System.Data.Common.DbDataReader dr = dU.ExecuteReader("select * from xtgoods where Barcode={0}", BarCode))
            {
                if (dr.Read())
                {
                    gii.GoodsName = (string)dr["GoodsName"];
                    gii.UnitName = (string)dr["UnitName"];
                    gii.Model=(string)dr["Model"];
                    gii.Barcode = (string)dr["Barcode"];
                    gii.PArea = (string)dr["PArea"];
                }
            }
            return gii;
        }
    }
}
