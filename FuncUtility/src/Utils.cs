/*
 * Static helpers shared across the program: Guid strings and time-stamped document numbers, MD5
 * hex digests, number parsing that falls back to zero, away-from-zero rounding, string filtering,
 * width-aware cutting and escaping for SpreadsheetML and RTF, BinaryFormatter round-tripping, DES
 * decryption of Base64 text, and week, month and year boundary dates. The only shared mutable
 * state is the pair snTime and snSeq, which CreateSNNumber reads and writes under snLock. Every
 * other method works only on its arguments or the clock. The "last moment" date helpers are built
 * from the matching "first moment" helper plus one period minus one second.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace FuncUtility
{
    /// <summary>
    /// 通用函数：编号、数值转换、日期区间、字符串处理、序列化与加密
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Guards snTime and snSeq as a pair, so two threads in the same second cannot both read
        /// the same sequence value.
        /// </summary>
        private static readonly object snLock = new object();
        /// <summary>
        /// Last yyMMddHHmmss stamp handed out; it starts empty, so the first call always takes the
        /// new-second branch.
        /// </summary>
        private static string snTime = "";
        /// <summary>
        /// Running counter within the second in snTime; only its value mod 1000 reaches the output.
        /// </summary>
        private static int snSeq = 0;

        /// <summary>
        /// 每次读取都返回一个新的唯一编号
        /// </summary>
        public static string GID
        {
            // Default Guid formatting: 32 lowercase hex digits in hyphen-separated groups, 36
            // characters in all.
            get { return Guid.NewGuid().ToString(); }
        }

        /// <summary>
        /// 单据编号：前缀 + 年月日时分秒 + 三位序号，同一秒内序号递增
        /// </summary>
        public static string CreateSNNumber(string prefix)
        {
            lock (snLock)
            {
                // Local time to the second; all calls within one second get equal strings and
                // share one counter.
                string now = DateTime.Now.ToString("yyMMddHHmmss");
                if (now == snTime)
                {
                    // Same second as the last call: take the next number.
                    snSeq++;
                }
                else
                {
                    snTime = now;
                    // New second: the counter starts at a random point in 0..499 instead of 0, and
                    // a fresh Random is built each time this branch runs.
                    snSeq = new Random().Next(0, 500);
                }
                // Example: with prefix "XS" and snSeq 1003 the suffix is "003"; the mod keeps it
                // at three digits, so counts past 999 wrap to 000 onward.
                return prefix + now + (snSeq % 1000).ToString("000");
            }
        }

        /// <summary>
        /// 32位小写十六进制MD5
        /// </summary>
        public static string MD5(string s)
        {
            // The full namespace is needed because inside this class the bare name MD5 refers to
            // this method.
            using (HashAlgorithm md5 = System.Security.Cryptography.MD5.Create())
            {
                // Null is hashed as the empty string; UTF-8 encoding gives the same digest for the
                // same text on any machine.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    // "x2" writes each byte as two zero-padded lowercase hex digits, so the
                    // 16-byte hash gives exactly 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Trims, then parses with the current culture; null, blank, non-numeric or out-of-range
        /// text all return 0, so a result of 0 does not show whether parsing failed.
        /// </summary>
        public static int GetInt(string s)
        {
            int v;
            return int.TryParse((s ?? "").Trim(), out v) ? v : 0;
        }

        /// <summary>
        /// Same fallback rules as GetInt, over the long range.
        /// </summary>
        public static long GetLong(string s)
        {
            long v;
            return long.TryParse((s ?? "").Trim(), out v) ? v : 0;
        }

        /// <summary>
        /// Same fallback rules as GetInt; text outside -32768..32767 gives 0.
        /// </summary>
        public static short GetShort(string s)
        {
            short v;
            return short.TryParse((s ?? "").Trim(), out v) ? v : (short)0;
        }

        public static decimal GetDecimal(string s)
        {
            decimal v;
            // Unlike the integer parsers, this uses InvariantCulture with NumberStyles.Number: "."
            // is always the decimal point and "," a thousands separator, so " 1,234.5 " gives
            // 1234.5 on any machine.
            return decimal.TryParse((s ?? "").Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        public static decimal RoundDecimal(decimal d, int digits)
        {
            // AwayFromZero: 2.34565 to 4 digits gives 2.3457 and -2.34565 gives -2.3457, where
            // Math.Round's default to-even rule would give 2.3456.
            return Math.Round(d, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 金额规整为四位小数
        /// </summary>
        public static decimal FormatDecimal(decimal d)
        {
            // Four decimal places, using the same midpoint rule as RoundDecimal.
            return RoundDecimal(d, 4);
        }

        /// <summary>
        /// 提成金额 = 业绩 × 提成比例，保留四位小数
        /// </summary>
        public static decimal GetDeductAmt(decimal perforAmt, decimal scale)
        {
            // The product is formed first and rounded once: 123.45 × 0.035 = 4.32075, which
            // becomes 4.3208.
            return RoundDecimal(perforAmt * scale, 4);
        }

        /// <summary>
        /// 去掉单双引号和尖括号
        /// </summary>
        public static string SafeString(string s)
        {
            // Null becomes the empty string, so callers never get null back.
            if (s == null)
            {
                return "";
            }
            // Removes every ', ", < and > character; all other characters, including & and
            // backslash, pass through unchanged.
            return Regex.Replace(s, "['\"<>]", "");
        }

        /// <summary>
        /// 按显示宽度截取（汉字占两位），不足时返回剩余部分
        /// </summary>
        public static string CutString(string s, int start, int length)
        {
            // A start past the end gives "", and a negative start is clamped to 0 in the loop
            // below.
            if (s == null || start >= s.Length)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            int width = 0;
            for (int i = Math.Max(start, 0); i < s.Length; i++)
            {
                // Any char above 255 counts as width 2, not only Chinese ones. Example: "ab汉字c"
                // with start 0 and length 5 keeps a(1), b(2), 汉(4), then stops at 字 (6 > 5),
                // giving "ab汉".
                int w = s[i] > 255 ? 2 : 1;
                // Stops before a wide char that would overflow, so the result can be one column
                // short of length; a length of zero or less returns "".
                if (width + w > length)
                {
                    break;
                }
                width += w;
                sb.Append(s[i]);
            }
            return sb.ToString();
        }

        public static bool IsValidMobile(string s)
        {
            // Exactly 11 digits with the first being 1; no spaces, plus sign or country code. In
            // .NET, \d also matches non-ASCII decimal digits.
            return s != null && Regex.IsMatch(s, @"^1\d{10}$");
        }

        public static bool IsValidEmail(string s)
        {
            return s != null && Regex.IsMatch(s, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        public static bool IsNumberOrLetters(string s)
        {
            // ASCII letters and digits only, at least one; the empty string returns false.
            return s != null && Regex.IsMatch(s, "^[A-Za-z0-9]+$");
        }

        /// <summary>
        /// 刷卡得到的十进制卡号转为十六进制芯片码，不是有效卡号时返回空串
        /// </summary>
        public static string GetHexCode(string cardRaw)
        {
            string s = (cardRaw ?? "").Trim();
            ulong v;
            // The regex rejects a leading "+" that ulong.TryParse would accept. Zero and values
            // above ulong.MaxValue also give "".
            if (!Regex.IsMatch(s, "^[0-9]+$") || !ulong.TryParse(s, out v) || v == 0)
            {
                return "";
            }
            // X8 is uppercase hex padded to at least eight digits: 305419896 gives "12345678" and
            // 255 gives "000000FF". Values above 0xFFFFFFFF get more digits.
            return v.ToString("X8");
        }

        /// <summary>
        /// SpreadsheetML 单元格文本转义
        /// </summary>
        public static string FormatExcelCellValue(string s)
        {
            if (s == null)
            {
                return "";
            }
            // & is replaced first so the entities added after it are not escaped again; CRLF is
            // handled before lone LF and CR, so a Windows line break becomes a single &#10;.
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;")
                .Replace("\r\n", "&#10;").Replace("\n", "&#10;").Replace("\r", "&#10;");
        }

        /// <summary>
        /// 转为RTF正文，转义控制符，汉字写成 \uN?（Mono 的 RichTextBox 只认这种写法）
        /// </summary>
        public static string GetRichTextBoxString(string s)
        {
            if (s == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                // Backslash and braces are RTF syntax, so each is written with a leading
                // backslash.
                if (c == '\\' || c == '{' || c == '}')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c == '\n')
                {
                    // The space after \par ends the control word and is not shown; CR is dropped
                    // by the empty branch below, so CRLF gives a single \par.
                    sb.Append("\\par ");
                }
                else if (c == '\t')
                {
                    sb.Append("\\tab ");
                }
                else if (c == '\r')
                {
                }
                else if (c < 0x80)
                {
                    // ASCII below 0x80 is copied as is.
                    sb.Append(c);
                }
                else
                {
                    sb.Append("\\u").Append((int)(short)c).Append('?');
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// BinaryFormatter writes the whole object graph; o and every object it references must be
        /// [Serializable], as the PublicEntity classes are, or Serialize throws.
        /// </summary>
        public static byte[] Serialize(object o)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, o);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads one object graph from the start of data and returns it as object for the caller to
        /// cast; null data makes the MemoryStream constructor throw.
        /// </summary>
        public static object Deserialize(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }

        /// <summary>
        /// 合作伙伴文件的DES密钥
        /// </summary>
        public static string DesKey = "FZ@86#31";

        /// <summary>
        /// DES解密Base64密文（密钥与向量均取密钥前8字节）
        /// </summary>
        public static string DesDecrypt(string cipherText, string key)
        {
            // The key is padded with spaces or cut to 8 chars, and the same bytes serve as both
            // key and IV. Only an ASCII key stays at 8 bytes once encoded as UTF-8, and a null key
            // throws.
            byte[] k = Encoding.UTF8.GetBytes(key.PadRight(8).Substring(0, 8));
            // Trim drops surrounding whitespace and line breaks; text that is not valid Base64
            // throws FormatException.
            byte[] data = Convert.FromBase64String(cipherText.Trim());
            // The provider keeps its defaults, CBC mode with PKCS7 padding.
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform t = des.CreateDecryptor(k, k))
            {
                // Decrypts the whole buffer at once and strips the padding; a wrong key usually
                // shows up as a CryptographicException about bad padding.
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 日期控件可接受的日期，超出范围时取当前时间
        /// </summary>
        public static DateTime CheckDateTime(DateTime d)
        {
            // These bounds match WinForms DateTimePicker's MinimumDateTime and MaximumDateTime.
            // The upper bound is midnight, so any later time on 9998-12-31 also falls back to now.
            if (d < new DateTime(1753, 1, 1) || d > new DateTime(9998, 12, 31))
            {
                return DateTime.Now;
            }
            return d;
        }

        /// <summary>
        /// 本周星期一 00:00:00
        /// </summary>
        public static DateTime GetFirstTimeOfWeek(DateTime d)
        {
            // DayOfWeek counts Sunday as 0; adding 6 mod 7 makes Monday 0 and Sunday 6. Sunday
            // gives (0+6)%7 = 6 and steps back six days to Monday; Wednesday gives 2.
            int offset = ((int)d.DayOfWeek + 6) % 7;
            return d.Date.AddDays(-offset);
        }

        /// <summary>
        /// 本周星期日 23:59:59
        /// </summary>
        public static DateTime GetLastTimeOfWeek(DateTime d)
        {
            // Next Monday at midnight minus one second is Sunday 23:59:59; fractions of a second
            // after that moment fall outside the week.
            return GetFirstTimeOfWeek(d).AddDays(7).AddSeconds(-1);
        }

        public static DateTime GetFirstTimeOfMonth(DateTime d)
        {
            // Day 1 at midnight; the time of day is dropped.
            return new DateTime(d.Year, d.Month, 1);
        }

        public static DateTime GetLastTimeOfMonth(DateTime d)
        {
            // Adding one month to day 1, then taking one second off, handles 28- to 31-day months:
            // in a leap year February ends on the 29th at 23:59:59.
            return GetFirstTimeOfMonth(d).AddMonths(1).AddSeconds(-1);
        }

        public static DateTime GetFirstTimeOfYear(DateTime d)
        {
            return new DateTime(d.Year, 1, 1);
        }

        public static DateTime GetLastTimeOfYear(DateTime d)
        {
            // Built directly and not from GetFirstTimeOfYear; the result is the same 23:59:59 on
            // December 31.
            return new DateTime(d.Year, 12, 31, 23, 59, 59);
        }

        public static DateTime GetPreMonthFirstDate()
        {
            // Starting from day 1 means AddMonths never has to clamp a day; in January the result
            // rolls back to December 1 of the year before.
            return GetFirstTimeOfMonth(DateTime.Now).AddMonths(-1);
        }

        public static DateTime GetCurrentMonthFirstDate()
        {
            return GetFirstTimeOfMonth(DateTime.Now);
        }

        /// <summary>
        /// 0..6 对应 星期一..星期日，与 GetFirstTimeOfWeek 的起始日一致
        /// </summary>
        public static string GetWeekName(int i)
        {
            string[] names = { "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日" };
            // The double mod maps any int, negatives included, into 0..6: -1 gives ((-1 % 7) + 7)
            // % 7 = 6, 星期日, and 7 gives 0, 星期一.
            return names[((i % 7) + 7) % 7];
        }
    }
}
