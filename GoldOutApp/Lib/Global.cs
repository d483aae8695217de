/*
 * Holds process-wide static state that startup code fills in, and converts simplified Chinese text
 * to traditional. The conversion table is built on the first call from an embedded UTF-8 resource
 * and cached in a static field for later calls. Each input char is looked up in the table and
 * replaced by its mapped string, or copied unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using TradeInterface.Zenvovel.ISSUE;

namespace GoldOutApp.Lib
{
    /// <summary>
    /// 全局变量：交易接口与当前交易员
    /// </summary>
    public class Global
    {
        public static TradeLibrary TradeLibrary;
        public static string UserID = string.Empty;
        public static string FirmID = string.Empty;
        public static string MarketID = string.Empty;

        private static Dictionary<char, string> traditional;

        /// <summary>
        /// 简体转繁体：按 s2t-chars.txt 的字对照表逐字转换，表外字符不变
        /// </summary>
        public static string ToTraditionalChinese(string text)
        {
            // The table is built once; a later call skips the resource read entirely.
            if (traditional == null)
            {
                Dictionary<char, string> table = new Dictionary<char, string>();
                using (StreamReader reader = new StreamReader(typeof(Global).Assembly.GetManifestResourceStream("s2t-chars.txt"), Encoding.UTF8))
                {
                    // The resource is one run of pairs: a simplified char, then its traditional
                    // form of one char or a surrogate pair. Trace "AB": i=0 maps 'A' to "B", i
                    // becomes 1, and the loop's i++ moves to 2.
                    string pairs = reader.ReadToEnd().Trim();
                    for (int i = 0; i < pairs.Length; i++)
                    {
                        // A traditional form outside the BMP takes two chars.
                        int length = char.IsHighSurrogate(pairs[i + 1]) ? 2 : 1;
                        table[pairs[i]] = pairs.Substring(i + 1, length);
                        // Skips the value chars just consumed, so that with the loop increment the
                        // next key sits at i + length + 1.
                        i += length;
                    }
                }
                traditional = table;
            }
            // Null text returns null, but only after the table has been loaded.
            if (text == null)
                return null;
            // The capacity is only a starting size, since a surrogate-pair value adds two chars
            // for one input char.
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                string t;
                if (traditional.TryGetValue(c, out t))
                    result.Append(t);
                else
                    result.Append(c);
            }
            return result.ToString();
        }
    }
}
