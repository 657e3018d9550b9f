using System;

namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 库存单据类型（ProductTransferBillInfo.BillType）：8 拆分单
    /// </summary>
    public enum BillType
    {
        产品拆分 = 8
    }
}
