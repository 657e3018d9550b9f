/*
 * Checks two derived display properties: a bill's StatusName reads settled only when Status is 1,
 * and a member card with no member name shows the not-issued text.
 */
using Entity;
using Xunit;

namespace RetailShop.Tests
{
    public class EntityTests
    {
        [Fact]
        public void BillStatusNameShowsSettledOnlyForStatusOne()
        {
            Assert.Equal("已结账", new BillMainInfo { Status = 1 }.StatusName);
            Assert.Equal("未结账", new BillMainInfo { Status = 0 }.StatusName);
            // Any status other than 1, here 2, also counts as unsettled.
            Assert.Equal("未结账", new BillMainInfo { Status = 2 }.StatusName);
        }

        [Fact]
        public void UnassignedCardShowsNotIssued()
        {
            Assert.Equal("未发卡", new MemberCardInfo().MemberName);
            Assert.Equal("张三", new MemberCardInfo { MemberName = "张三" }.MemberName);
        }
    }
}
