/*
 * Converts between lunar and Gregorian dates by counting days from BaseDate, the first lunar day
 * of 1900, with the packed month lengths in LunarInfo. The lunar constructor adds whole years,
 * then months, then days. The solar constructor subtracts years and months from the day offset
 * until what remains fits in one month. Out-of-range input is clamped rather than rejected, and
 * the ItemInfo lists supply values and display names for birthday pickers.
 */
using System;

namespace FuncUtility
{
    /// <summary>
    /// 农历与公历互换（1900-2100），并提供生日选择用的年、月、日列表。
    /// 三个参数的构造函数接受农历日期，四个参数的（最后一个传 null）接受公历日期。
    /// 闰月按同名月份计。
    /// </summary>
    public class ChineseDate
    {
        /// <summary>
        /// Holds a value and a display name for one picker entry; ToString returns the name, so
        /// list controls show it.
        /// </summary>
        public class ItemInfo
        {
            private int _Value;
            private string _Name;

            public ItemInfo()
            {
            }

            public ItemInfo(int value, string name)
            {
                _Value = value;
                _Name = name;
            }

            public int Value
            {
                get { return _Value; }
                set { _Value = value; }
            }

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            public override string ToString()
            {
                return _Name;
            }
        }

        // 每年一项：低4位为闰月（0无闰月），第4-15位自正月起为各月大小（1为30天），第16位为闰月大小
        private static readonly int[] LunarInfo = {
            0x04bd8,0x04ae0,0x0a570,0x054d5,0x0d260,0x0d950,0x16554,0x056a0,0x09ad0,0x055d2,
            0x04ae0,0x0a5b6,0x0a4d0,0x0d250,0x1d255,0x0b540,0x0d6a0,0x0ada2,0x095b0,0x14977,
            0x04970,0x0a4b0,0x0b4b5,0x06a50,0x06d40,0x1ab54,0x02b60,0x09570,0x052f2,0x04970,
            0x06566,0x0d4a0,0x0ea50,0x16a95,0x05ad0,0x02b60,0x186e3,0x092e0,0x1c8d7,0x0c950,
            0x0d4a0,0x1d8a6,0x0b550,0x056a0,0x1a5b4,0x025d0,0x092d0,0x0d2b2,0x0a950,0x0b557,
            0x06ca0,0x0b550,0x15355,0x04da0,0x0a5b0,0x14573,0x052b0,0x0a9a8,0x0e950,0x06aa0,
            0x0aea6,0x0ab50,0x04b60,0x0aae4,0x0a570,0x05260,0x0f263,0x0d950,0x05b57,0x056a0,
            0x096d0,0x04dd5,0x04ad0,0x0a4d0,0x0d4d4,0x0d250,0x0d558,0x0b540,0x0b6a0,0x195a6,
            0x095b0,0x049b0,0x0a974,0x0a4b0,0x0b27a,0x06a50,0x06d40,0x0af46,0x0ab60,0x09570,
            0x04af5,0x04970,0x064b0,0x074a3,0x0ea50,0x06b58,0x05ac0,0x0ab60,0x096d5,0x092e0,
            0x0c960,0x0d954,0x0d4a0,0x0da50,0x07552,0x056a0,0x0abb7,0x025d0,0x092d0,0x0cab5,
            0x0a950,0x0b4a0,0x0baa4,0x0ad50,0x055d9,0x04ba0,0x0a5b0,0x15176,0x052b0,0x0a930,
            0x07954,0x06aa0,0x0ad50,0x05b52,0x04b60,0x0a6e6,0x0a4e0,0x0d260,0x0ea65,0x0d530,
            0x05aa0,0x076a3,0x096d0,0x04afb,0x04ad0,0x0a4d0,0x1d0b6,0x0d250,0x0d520,0x0dd45,
            0x0b5a0,0x056d0,0x055b2,0x049b0,0x0a577,0x0a4b0,0x0aa50,0x1b255,0x06d20,0x0ada0,
            0x14b63,0x09370,0x049f8,0x04970,0x064b0,0x168a6,0x0ea50,0x06b20,0x1a6c4,0x0aae0,
            0x092e0,0x0d2e3,0x0c960,0x0d557,0x0d4a0,0x0da50,0x05d55,0x056a0,0x0a6d0,0x055d4,
            0x052d0,0x0a9b8,0x0a950,0x0b4a0,0x0b6a6,0x0ad50,0x055a0,0x0aba4,0x0a5b0,0x052b0,
            0x0b273,0x06930,0x07337,0x06aa0,0x0ad50,0x14b55,0x04b60,0x0a570,0x054e4,0x0d260,
            0x0e968,0x0d520,0x0daa0,0x16aa6,0x056d0,0x04ae0,0x0a9d4,0x0a4d0,0x0d150,0x0f252,
            0x0d520
        };

        /// <summary>
        /// LunarInfo is indexed by year minus 1900; its 201 entries cover 1900 through 2100.
        /// </summary>
        private const int MinYear = 1900;
        private const int MaxYear = 2100;
        // 农历1900年正月初一
        private static readonly DateTime BaseDate = new DateTime(1900, 1, 31);

        private static readonly string[] MonthNames = { "正月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "冬月", "腊月" };
        private static readonly string[] DayNames = {
            "初一","初二","初三","初四","初五","初六","初七","初八","初九","初十",
            "十一","十二","十三","十四","十五","十六","十七","十八","十九","二十",
            "廿一","廿二","廿三","廿四","廿五","廿六","廿七","廿八","廿九","三十" };

        private int _ChineseYear;
        private int _ChineseMonth;
        private int _ChineseDay;
        private DateTime _SolarDate;

        /// <summary>
        /// 农历日期；日数超出该月天数时取月末
        /// </summary>
        public ChineseDate(int year, int month, int day)
        {
            // Year is clamped to 1900-2100, and day is clamped to the length of the regular month,
            // so (2000, 13, 40) becomes the last day of month 12.
            _ChineseYear = Clamp(year, MinYear, MaxYear);
            _ChineseMonth = Clamp(month, 1, 12);
            _ChineseDay = Clamp(day, 1, MonthDays(_ChineseYear, _ChineseMonth));
            int offset = 0;
            for (int y = MinYear; y < _ChineseYear; y++)
            {
                offset += YearDays(y);
            }
            int leap = LeapMonth(_ChineseYear);
            // Each earlier month adds 29 or 30 days, and the leap month's days are added right
            // after the month it follows. With leap month 4 and month 6, the sum covers months 1,
            // 2, 3, 4, leap 4 and 5.
            for (int m = 1; m < _ChineseMonth; m++)
            {
                offset += MonthDays(_ChineseYear, m);
                if (m == leap)
                {
                    offset += LeapDays(_ChineseYear);
                }
            }
            // Day 1 adds no extra days, hence the minus one.
            _SolarDate = BaseDate.AddDays(offset + _ChineseDay - 1);
        }

        /// <summary>
        /// 公历日期；最后一个参数不使用（调用处传 null）
        /// </summary>
        public ChineseDate(int year, int month, int day, object solar)
        {
            // Input is clamped into a valid Gregorian date, and dates before BaseDate are moved up
            // to it, so the offset below is never negative.
            year = Clamp(year, 1, 9999);
            month = Clamp(month, 1, 12);
            DateTime d = new DateTime(year, month, Clamp(day, 1, DateTime.DaysInMonth(year, month)));
            if (d < BaseDate)
            {
                d = BaseDate;
            }
            _SolarDate = d;
            int offset = (d - BaseDate).Days;
            int y = MinYear;
            // Whole lunar years are removed while the offset is at least a year long; the loop
            // stops at MaxYear, so later dates keep the excess offset in 2100.
            while (y < MaxYear && offset >= YearDays(y))
            {
                offset -= YearDays(y);
                y++;
            }
            int leap = LeapMonth(y);
            int mon = 1;
            // The loop never goes past month 12, so any leftover days land in month 12.
            while (mon < 12)
            {
                int days = MonthDays(y, mon);
                if (offset < days)
                {
                    break;
                }
                offset -= days;
                // Days in the leap month are reported under the same month number, so ChineseMonth
                // alone cannot tell the two apart.
                if (mon == leap)
                {
                    if (offset < LeapDays(y))
                    {
                        break;
                    }
                    offset -= LeapDays(y);
                }
                mon++;
            }
            _ChineseYear = y;
            _ChineseMonth = mon;
            // Capped at 30, so an offset past the end of the table reports day 30.
            _ChineseDay = Math.Min(offset + 1, 30);
        }

        public int ChineseYear
        {
            get { return _ChineseYear; }
        }

        public int ChineseMonth
        {
            get { return _ChineseMonth; }
        }

        public int ChineseDay
        {
            get { return _ChineseDay; }
        }

        public DateTime SolarDate
        {
            get { return _SolarDate; }
        }

        /// <summary>
        /// 1902年到今年
        /// </summary>
        public ItemInfo[] ChineseYearList
        {
            // Both year lists are the same: one entry per year from 1902 to the current year, or
            // 1902 alone if the clock reads an earlier year.
            get { return YearList(); }
        }

        public ItemInfo[] SolarYearList
        {
            get { return YearList(); }
        }

        public ItemInfo[] ChineseMonthList
        {
            get
            {
                ItemInfo[] items = new ItemInfo[12];
                for (int i = 0; i < 12; i++)
                {
                    items[i] = new ItemInfo(i + 1, MonthNames[i]);
                }
                return items;
            }
        }

        public ItemInfo[] SolarMonthList
        {
            get
            {
                ItemInfo[] items = new ItemInfo[12];
                for (int i = 0; i < 12; i++)
                {
                    items[i] = new ItemInfo(i + 1, (i + 1).ToString());
                }
                return items;
            }
        }

        public ItemInfo[] ChineseDayList
        {
            get
            {
                // Uses the regular month's length even for a date in the leap month.
                int n = MonthDays(_ChineseYear, _ChineseMonth);
                ItemInfo[] items = new ItemInfo[n];
                for (int i = 0; i < n; i++)
                {
                    items[i] = new ItemInfo(i + 1, DayNames[i]);
                }
                return items;
            }
        }

        public ItemInfo[] SolarDayList
        {
            get
            {
                // Counts the days of SolarDate's Gregorian month, not of the lunar month.
                int n = DateTime.DaysInMonth(_SolarDate.Year, _SolarDate.Month);
                ItemInfo[] items = new ItemInfo[n];
                for (int i = 0; i < n; i++)
                {
                    items[i] = new ItemInfo(i + 1, (i + 1).ToString());
                }
                return items;
            }
        }

        private static ItemInfo[] YearList()
        {
            int last = Math.Max(DateTime.Now.Year, 1902);
            ItemInfo[] items = new ItemInfo[last - 1902 + 1];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new ItemInfo(1902 + i, (1902 + i).ToString());
            }
            return items;
        }

        private static int Clamp(int v, int min, int max)
        {
            return v < min ? min : (v > max ? max : v);
        }

        private static int LeapMonth(int y)
        {
            // The low four bits hold 0 when there is no leap month, otherwise the leap month's
            // number.
            return LunarInfo[y - MinYear] & 0xf;
        }

        private static int LeapDays(int y)
        {
            if (LeapMonth(y) == 0)
            {
                return 0;
            }
            // Bit 0x10000 gives the leap month's length and is read only when a leap month exists.
            return (LunarInfo[y - MinYear] & 0x10000) != 0 ? 30 : 29;
        }

        private static int MonthDays(int y, int m)
        {
            // Reads bit 0x10000 >> m: month 1 reads 0x8000 and month 12 reads 0x10, and a set bit
            // means 30 days.
            return (LunarInfo[y - MinYear] & (0x10000 >> m)) != 0 ? 30 : 29;
        }

        private static int YearDays(int y)
        {
            // 348 is twelve 29-day months. Each set month bit from 0x8000 down to 0x10 adds one
            // day, and the leap month's 29 or 30 days go on top.
            int sum = 348;
            for (int bit = 0x8000; bit > 0x8; bit >>= 1)
            {
                if ((LunarInfo[y - MinYear] & bit) != 0)
                {
                    sum++;
                }
            }
            return sum + LeapDays(y);
        }
    }
}
