using System;

namespace RetailShop.Business
{
    /// <summary>
    /// 业务单状态（BillMainInfo.Status）：1 已结账
    /// </summary>
    public enum StatusEnum
    {
        CashIn = 1
    }

    /// <summary>
    /// 消费类型（BillItemInfo.ConsumeType）：1 普通计次，2 循环计次，3 折扣套餐
    /// </summary>
    public enum ConsumeType
    {
        CountSuitItem = 1,
        WholeCountSuit = 2,
        DiscountSuit = 3
    }

    /// <summary>
    /// 消费明细类型（BillItemInfo.ItemType）：0 项目，1 产品
    /// </summary>
    public enum ItemType
    {
        Product = 1
    }

    /// <summary>
    /// 重打票据时交给 FrmPrint 的打印份数
    /// </summary>
    public enum PrintType
    {
        Bill = 1
    }
}
