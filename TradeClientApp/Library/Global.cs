/*
 * Static fields shared by the whole trading client: resource lookup, commodity and market maps,
 * the config folder, the current user and market, the trade interface, order-entry flags, the
 * custom quantity list and price-movement colors. Nothing is loaded here. Other code fills the
 * collections and assigns the fields, so the collections start empty and TradeLibrary stays null
 * until that happens. ConfigPath ends with a directory separator, so a file name can be appended
 * by plain concatenation, as IniData does with "Trade.ini".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Resources;
using TradeInterface.Zenvovel.ISSUE;

namespace TradeClientApp.Zenvovel.ISSUE.Library
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public class Global
    {
        /// <summary>
        /// The base name must match the embedded resource's full name, or lookups throw
        /// MissingManifestResourceException.
        /// </summary>
        public static ResourceManager M_ResourceManager = new ResourceManager("TradeClientApp.Zenvovel.ISSUE.Library.TradeRes", typeof(Global).Assembly);
        /// <summary>
        /// 可交易商品：代码 → 名称
        /// </summary>
        public static Hashtable ht_EnableCommodityInfo = new Hashtable();
        /// <summary>
        /// 配置文件夹
        /// </summary>
        public static string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config") + Path.DirectorySeparatorChar;
        public static string CommCodeXml = "CommCode.xml";
        public static string UserID = string.Empty;
        public static string MarketID = string.Empty;
        /// <summary>
        /// 市场：代码 → 名称；多于一个市场时商品代码前加 "市场_"
        /// </summary>
        public static Hashtable MarketHT = new Hashtable();
        /// <summary>
        /// Null until assigned elsewhere; callers must not use it before that.
        /// </summary>
        public static TradeLibrary TradeLibrary;
        /// <summary>
        /// 以 BuySell 为下标：1 买入，2 卖出
        /// </summary>
        public static string[] BuySellStrArr = { "", "买入", "卖出" };
        /// <summary>
        /// 系统设置
        /// </summary>
        public static NameValueCollection HTConfig = new NameValueCollection();
        /// <summary>
        /// 买入、卖出价格跟随行情
        /// </summary>
        public static bool OrderBuy = false;
        /// <summary>
        /// Set independently of OrderBuy, so buy and sell sides can differ.
        /// </summary>
        public static bool OrderSell = false;
        /// <summary>
        /// 点击了自定义数量菜单
        /// </summary>
        public static bool IsSetCustom = false;
        /// <summary>
        /// 自定义数量
        /// </summary>
        public static List<int> list = new List<int>();
        /// <summary>
        /// 涨、跌、平的颜色
        /// </summary>
        public static Color HighColor = Color.Red;
        /// <summary>
        /// These three colors pair with HighColor for falling, rising and unchanged prices.
        /// </summary>
        public static Color LowColor = Color.Green;
        public static Color EqualsColor = Color.Black;
    }
}
