/*
 * Holds one order's commodity, price, quantity and side. CustomerID is read from Global.HTConfig
 * whenever an instance is created.
 */
using TradeClientApp.Zenvovel.ISSUE.Library;

namespace TradeClientApp.Zenvovel.ISSUE.Operator
{
    /// <summary>
    /// 一笔委托的设置
    /// </summary>
    public class OrderConfig
    {
        public string commodityID = string.Empty;
        public string commodityName = string.Empty;
        /// <summary>
        /// These are plain fields with no range checks; price and number start at 0.
        /// </summary>
        public double price;
        public int number;
        /// <summary>
        /// 买卖方向，见 BuySellState
        /// </summary>
        public int bySell;
        /// <summary>
        /// 交易员的客户代码，来自系统设置
        /// </summary>
        public string CustomerID = Global.HTConfig["CustomerID"];
    }
}
