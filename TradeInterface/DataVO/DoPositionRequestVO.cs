namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    /// <summary>
    ///DT请求VO <br/>
    /// 查询一种商品的底仓持仓余额
    /// </summary>
	public class DoPositionRequestVO
	{
		/// <summary>
		/// 操作人用户ID
		/// </summary>
		public string UserID = string.Empty;

		/// <summary>
        /// 需要查询的品种ID
		/// </summary>
		public string CommodityID = string.Empty;
	}
}
