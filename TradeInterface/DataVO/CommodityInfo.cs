namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class CommodityInfo
    {
        public string CommodityName = string.Empty;
        /// <summary>
        /// 最小变动价位
        /// </summary>
        public double Spread;
        /// <summary>
        /// 涨停价
        /// </summary>
        public double SpreadUp;
        /// <summary>
        /// 跌停价
        /// </summary>
        public double SpreadDown;
    }
}
