/*
 * Plain data object holding the fields of a counterparty information query: trader, trade,
 * customer, commodity, side, price and quantity.
 */
using System;

namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    public class OppInfoQueryRequestVO
    {
        /// <summary>
        /// 交易员代码
        /// </summary>
        public String UserID;
        public String TradeID;
        public String CustomerID;
        public String CommodityID;
        public short BuySell;
        public double Price;
        public long Quantity;
    }
}
