/*
 * Order-entry defaults held as a lazy singleton. The first GetInstance call reads Trade.ini from
 * the config folder line by line as key=value pairs. Later calls return the same object, so file
 * changes are not seen until restart. A missing file, an unknown key or an unparsable value leaves
 * the field at 0, the code that the field comments give as the default behaviour.
 */
using System.IO;
using ToolsLibrary.util;

namespace TradeClientApp.Zenvovel.ISSUE.Library
{
    /// <summary>
    /// 下单设置，读自配置文件夹中的 Trade.ini（键=值）
    /// </summary>
    public class IniData
    {
        private static IniData instance;

        /// <summary>
        /// 单笔委托数量上限
        /// </summary>
        public int BillCountUp;
        /// <summary>
        /// 0 下单前确认
        /// </summary>
        public int ShowDialog;
        /// <summary>
        /// 0 委托成功后弹出提示
        /// </summary>
        public int DelegateSucessConfirmYN;
        /// <summary>
        /// 默认价格：0 不锁定，1–5 对手一至五档，6 涨跌停价
        /// </summary>
        public int DefaultBuyPrice;
        public int DefaultSellPrice;
        /// <summary>
        /// 默认数量：0 不锁定，1–6 全部至六分之一，7 自定义
        /// </summary>
        public int DefaultBuyCount;
        public int DefaultSellCount;

        public static IniData GetInstance()
        {
            // Created on first use; every later call returns this one instance.
            if (instance == null)
                instance = new IniData();
            return instance;
        }

        private IniData()
        {
            string path = Global.ConfigPath + "Trade.ini";
            // Without the file, every field keeps its zero default.
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                // The split is capped at two parts, so "A=1=2" gives key "A" and value "1=2",
                // which StrToInt turns into 0.
                string[] pair = line.Split(new[] { '=' }, 2);
                if (pair.Length < 2)
                    continue;
                // Text that is not a whole integer, such as "1.5" or "yes", becomes 0.
                int value = Tools.StrToInt(pair[1]);
                // Keys are trimmed and matched case-sensitively; for a repeated key, the last line
                // wins.
                switch (pair[0].Trim())
                {
                    case "BillCountUp": BillCountUp = value; break;
                    case "ShowDialog": ShowDialog = value; break;
                    case "DelegateSucessConfirmYN": DelegateSucessConfirmYN = value; break;
                    case "DefaultBuyPrice": DefaultBuyPrice = value; break;
                    case "DefaultSellPrice": DefaultSellPrice = value; break;
                    case "DefaultBuyCount": DefaultBuyCount = value; break;
                    case "DefaultSellCount": DefaultSellCount = value; break;
                }
            }
        }
    }
}
