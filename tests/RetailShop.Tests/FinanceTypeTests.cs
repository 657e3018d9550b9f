/*
 * Checks FinanceType, the category name derived from FinanceTypeValue: one enum member from each
 * of three categories maps to that category's text.
 */
using Entity;
using Xunit;

namespace RetailShop.Tests
{
    public class FinanceTypeTests
    {
        [Fact]
        public void FormEntryNamesFallInTheListedCategory()
        {
            Assert.Equal("营业收支", new FinanceBalanceInfo { FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.会员进账 }.FinanceType);
            Assert.Equal("预存款", new FinanceBalanceInfo { FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.支出 }.FinanceType);
            Assert.Equal("杂项收支", new FinanceBalanceInfo { FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.单位往来账收支 }.FinanceType);
        }
    }
}
