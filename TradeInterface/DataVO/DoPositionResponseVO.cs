namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    /// <summary>
    ///DT指令状态响应VO <br/>
    /// 查询一种商品的底仓持仓余额
    /// </summary>
	public class DoPositionResponseVO: RecResponseVO
	{
        /// <summary>
        /// 总数
        /// </summary>
        public long TotalPosition = 0;
        /// <summary>
        /// 可用数
        /// </summary>
        public long AvailablePosition = 0;
        /// <summary>
        /// 需要查询的品种ID
        /// </summary>
        public string CommodityID = string.Empty;
	}
}
