/*
 * Wraps order-related queries to Global.TradeLibrary. The market prefix is stripped from codes
 * before each call, and the last fund reply is cached in FundInfo for callers such as
 * OrderInfo.FillQuantity.
 */
using TradeClientApp.Zenvovel.ISSUE.HQModule;
using TradeClientApp.Zenvovel.ISSUE.Library;
using TradeInterface.Zenvovel.ISSUE.DataVO;

namespace TradeClientApp.Zenvovel.ISSUE.Operator
{
    /// <summary>
    /// 委托相关的查询
    /// </summary>
    public class OrderOperator
    {
        /// <summary>
        /// GetFundInfo 最近一次的应答
        /// </summary>
        public FirmInfoResponseVO FundInfo;

        /// <summary>
        /// 商品代码，去掉 "市场_" 前缀
        /// </summary>
        public string GetCommodityID(string text)
        {
            // Takes the text after the first '_', so "M_ABC" gives "ABC". A code without '_' makes
            // IndexOf return -1, so the whole text comes back.
            return text.Substring(text.IndexOf('_') + 1);
        }

        /// <summary>
        /// 商品信息，未知代码为 null
        /// </summary>
        public CommodityInfo GetCommodityInfo(string code)
        {
            return Global.TradeLibrary.GetCommodityInfo(GetCommodityID(code));
        }

        /// <summary>
        /// 是否可交易的商品
        /// </summary>
        public bool CheckCommodity(string code)
        {
            // Looks the code up exactly as given, without stripping the prefix.
            return Global.ht_EnableCommodityInfo.ContainsKey(code);
        }

        /// <summary>
        /// 商品的五档行情
        /// </summary>
        public CommData QueryGNCommodityInfo(string market, string code)
        {
            return Global.TradeLibrary.QueryCommData(GetCommodityID(code));
        }

        /// <summary>
        /// 查询资金
        /// </summary>
        public FirmInfoResponseVO GetFundInfo()
        {
            // Each call overwrites the cached reply.
            FundInfo = Global.TradeLibrary.GetFirmInfo(Global.UserID);
            return FundInfo;
        }
    }
}
