using System;

namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 库存单据类型（ProductTransferBillInfo.BillType）：9 捆绑单
    /// </summary>
    public enum ENProductBillType
    {
        BindProduct = 9
    }
}
