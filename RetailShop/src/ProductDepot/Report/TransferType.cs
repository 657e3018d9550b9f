/*
 * Holds three constant integer codes, 4 to 6, for loss, surplus and stocktake inventory bills.
 */
using System;

namespace RetailShop.ProductDepot.Report
{
    /// <summary>
    /// 库存单据类型编号，与 ProductTransferBillInfo.BillTypeName 一致
    /// </summary>
    public static class TransferType
    {
        public const int 报损单 = 4;
        public const int 报溢单 = 5;
        public const int 盘点单 = 6;
    }
}
