/*
 * Checks the static helpers of Utils and the lunar ChineseDate class, each by sample inputs with
 * exact expected outputs. The number parsers return 0 instead of throwing on bad, null or
 * out-of-range text. Serialize and Deserialize round-trip an object graph that holds a DataTable.
 * The week helpers treat Monday as the first day. The text helpers escape for Excel XML and RTF,
 * check and cut input, and make codes.
 */
using System;
using System.Data;
using FuncUtility;
using Xunit;

namespace RetailShop.Tests
{
    public class FuncUtilityTests
    {
        [Fact]
        public void Md5IsLowercaseHexMatchingSeededAdminPassword()
        {
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", Utils.MD5("123456"));
        }

        [Fact]
        public void NumberParsingIsTolerantAndGivesZeroOnBadInput()
        {
            Assert.Equal(12.50m, Utils.GetDecimal(" 12.50 "));
            Assert.Equal(0m, Utils.GetDecimal("abc"));
            Assert.Equal(0m, Utils.GetDecimal(null));
            // Leading zeros are accepted, but trailing junk such as "1x" gives 0 rather than a
            // partial number.
            Assert.Equal(123, Utils.GetInt("00123"));
            Assert.Equal(0, Utils.GetInt("1x"));
            Assert.Equal(9000000000L, Utils.GetLong("9000000000"));
            // 70000 is above the short range, so the result is 0 rather than an overflow.
            Assert.Equal((short)0, Utils.GetShort("70000"));
            // 120.01 × 0.05 = 6.0005, kept unrounded.
            Assert.Equal(6.0005m, Utils.GetDeductAmt(120.01m, 0.05m));
        }

        [Fact]
        public void SerializeRoundTripsObjectGraphsAndDeserializeRejectsBadInput()
        {
            // the central server answers a PublicMessageInfo carrying upload jobs with their rows
            DataTable dt = new DataTable("T");
            dt.Columns.Add("Name", typeof(string));
            dt.Rows.Add("张三");
            PublicEntity.PublicMessageInfo pmi = new PublicEntity.PublicMessageInfo();
            pmi.Title = "成功";
            pmi.Obj = new PublicEntity.TransferJobsInfo[] { new PublicEntity.TransferJobsInfo { GID = 5L, EffectDataTable = dt } };
            // The message, its job array and the table's row all come back through a single
            // serialize and deserialize.
            PublicEntity.PublicMessageInfo back = (PublicEntity.PublicMessageInfo)Utils.Deserialize(Utils.Serialize(pmi));
            PublicEntity.TransferJobsInfo job = ((PublicEntity.TransferJobsInfo[])back.Obj)[0];
            Assert.Equal("成功", back.Title);
            Assert.Equal(5L, job.GID);
            Assert.Equal("张三", job.EffectDataTable.Rows[0]["Name"]);
            // Both null and three arbitrary bytes make Deserialize throw rather than return null.
            Assert.ThrowsAny<Exception>(() => Utils.Deserialize(null));
            Assert.ThrowsAny<Exception>(() => Utils.Deserialize(new byte[] { 1, 2, 3 }));
        }

        [Fact]
        public void LunarDateConvertsBothWaysWithLeapMonthAndDayClamp()
        {
            // Spring Festival 2024
            ChineseDate cd = new ChineseDate(2024, 2, 10, null);
            // Solar to lunar gives month 1, day 1 on that festival day, and the lunar date
            // converts back to the same solar day.
            Assert.Equal(new[] { 2024, 1, 1 }, new[] { cd.ChineseYear, cd.ChineseMonth, cd.ChineseDay });
            Assert.Equal(new DateTime(2024, 2, 10), new ChineseDate(2024, 1, 1).SolarDate);
            // 2023-03-22 is the first day of the leap second month: counted as month 2
            cd = new ChineseDate(2023, 3, 22, null);
            Assert.Equal(new[] { 2, 1 }, new[] { cd.ChineseMonth, cd.ChineseDay });
            // mid-autumn 1990 falls after that year's leap fifth month
            Assert.Equal(new DateTime(1990, 10, 3), new ChineseDate(1990, 8, 15).SolarDate);
            // a day past the month end is taken as its last day
            cd = new ChineseDate(2024, 1, 30);
            // Day 30 is past this month's end, so ChineseDay equals the number of days listed for
            // the month.
            Assert.Equal(cd.ChineseDayList.Length, cd.ChineseDay);
            Assert.Equal("初一", cd.ChineseDayList[0].Name);
        }

        [Fact]
        public void WeekStartsMondayAndNamesFollowIt()
        {
            DateTime wed = new DateTime(2024, 5, 15, 13, 0, 0);
            // Wednesday 13:00 goes back to Monday at midnight, and the week ends Sunday at
            // 23:59:59.
            Assert.Equal(new DateTime(2024, 5, 13), Utils.GetFirstTimeOfWeek(wed));
            Assert.Equal(new DateTime(2024, 5, 19, 23, 59, 59), Utils.GetLastTimeOfWeek(wed));
            // Index 0 is Monday and index 6 is Sunday, matching the Monday-first week.
            Assert.Equal("星期一", Utils.GetWeekName(0));
            Assert.Equal("星期日", Utils.GetWeekName(6));
            // Three months earlier is a leap-year February, so the last second falls on day 29.
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), Utils.GetLastTimeOfMonth(wed.AddMonths(-3)));
        }

        [Fact]
        public void TextEscapingForExcelAndRtf()
        {
            // Each of & < > " ' becomes its entity, & is not escaped twice, and the \r\n pair
            // becomes one &#10;.
            Assert.Equal("a&amp;b &lt;c&gt; &quot;d&quot; &apos;e&apos;&#10;f", Utils.FormatExcelCellValue("a&b <c> \"d\" 'e'\r\nf"));
            Assert.Equal(@"\u21916?\{x\}\\\par ok", Utils.GetRichTextBoxString("喜{x}\\\r\nok"));
        }

        [Fact]
        public void InputChecksAndCodes()
        {
            Assert.True(Utils.IsValidMobile("13812345678"));
            Assert.False(Utils.IsValidMobile("2381234567"));
            Assert.True(Utils.IsNumberOrLetters("Shop01"));
            Assert.False(Utils.IsNumberOrLetters("shop_01"));
            // All four characters are removed, leaving nothing.
            Assert.Equal("", Utils.SafeString("'\"<>"));
            // 1234567 is 0x12D687, padded to eight uppercase hex digits. Input with non-digits
            // gives "".
            Assert.Equal("0012D687", Utils.GetHexCode("1234567"));
            Assert.Equal("", Utils.GetHexCode("12ab"));
            // Six is counted so that each Chinese character takes two and each letter one: 2 + 2 +
            // 1 + 1 = 6.
            Assert.Equal("炒饭AB", Utils.CutString("炒饭ABCD", 0, 6));
            string a = Utils.CreateSNNumber("KD-1"), b = Utils.CreateSNNumber("KD-1");
            Assert.StartsWith("KD-1", a);
            // Two numbers made one after the other with the same prefix still differ.
            Assert.NotEqual(a, b);
        }
    }
}
