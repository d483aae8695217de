/*
 * Carries the fields of one order request. Strings start empty and numbers start at 0, so any
 * field left unset reads as empty or zero.
 */
namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    /// <summary>
    /// 委托请求VO
    /// </summary>
    public class OrderRequestVO
    {
        public string UserID = string.Empty;
        public string MarketID = string.Empty;
        /// <summary>
        /// 买卖方向，见 BuySellState
        /// </summary>
        public int BuySell;
        public string CommodityID = string.Empty;
        public double Price;
        public long Quantity;
        public int OperType;
        public string TargetFirmID = string.Empty;
        public string TargetOrderNO = string.Empty;
        public string CustomerID = string.Empty;
        /// <summary>
        /// The enums SettleBasis, CloseMode and BillType share these names and need a cast to int
        /// to be stored here.
        /// </summary>
        public int SettleBasis;
        public int IsAnonymous;
        /// <summary>
        /// 0 自动转持仓，1 实物提货
        /// </summary>
        public int IsPhysical;
        public int CloseMode;
        public int BillType;
    }
}
