namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    /// <summary>
    /// 交易商资金应答VO
    /// </summary>
    public class FirmInfoResponseVO : ResponseVO
    {
        /// <summary>
        /// 可用资金
        /// </summary>
        public double UsableFund;
        /// <summary>
        /// 持有市值
        /// </summary>
        public double MarketValue;
        /// <summary>
        /// 可取资金
        /// </summary>
        public double DesirableFund;
        /// <summary>
        /// 当前权益
        /// </summary>
        public double CurrentRight;
    }
}
