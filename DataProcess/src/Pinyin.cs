/*
 * Turns text into a short code of pinyin initials. ASCII letters and digits are kept as they are,
 * and each Chinese character is mapped to a letter by where its GB code falls in AreaCode.
 */
using System;
using System.Text;

namespace DataProcess
{
    /// <summary>
    /// 汉字转简拼（拼音首字母）
    /// </summary>
    public class Pinyin
    {
        /// <summary>
        /// GB2312 一级汉字按拼音排序，每个首字母的起始编码（无 I、U、V）
        /// </summary>
        private static readonly int[] AreaCode = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private static readonly string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取得文字的简拼
        /// </summary>
        /// <param name="Text">文字</param>
        /// <param name="MaxLength">最多取几位</param>
        /// <param name="Type">1：大写字母，其它：小写字母</param>
        /// <returns>简拼，如"张三"得"ZS"</returns>
        public static string Convert(string Text, int MaxLength, int Type)
        {
            StringBuilder sb = new StringBuilder();
            if (Text == null)
            {
                return "";
            }
            // Code page 936 gives each Chinese character two bytes; a character it cannot encode
            // comes back as a single byte and is skipped below.
            Encoding gb = Encoding.GetEncoding(936);
            foreach (char c in Text)
            {
                // MaxLength counts output letters, not input characters; zero or less yields an
                // empty result.
                if (sb.Length >= MaxLength)
                {
                    break;
                }
                if (c < 128)
                {
                    // Letters and digits are kept; spaces and signs are dropped.
                    if (char.IsLetterOrDigit(c))
                    {
                        sb.Append(c);
                    }
                    continue;
                }
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length < 2)
                {
                    continue;
                }
                // Lead byte times 256 plus trail byte, so bytes 0xC4 and 0xE3 give 0xC4E3.
                int code = b[0] * 256 + b[1];
                // Only level-1 characters are ordered by pinyin; others have no initial here.
                for (int i = 0; i < Letters.Length; i++)
                {
                    // Letters[i] is used when the code lies from AreaCode[i] up to but not
                    // including AreaCode[i + 1]; a code below the first entry or at or above the
                    // last adds nothing.
                    if (code >= AreaCode[i] && code < AreaCode[i + 1])
                    {
                        sb.Append(Letters[i]);
                        break;
                    }
                }
            }
            // Type 1 upper-cases the whole result, kept ASCII letters included; any other value
            // lower-cases it.
            return Type == 1 ? sb.ToString().ToUpper() : sb.ToString().ToLower();
        }
    }
}
