// Stand-in for the quote module's quote record (the quote module can't be had): the fields
// that OrderInfo.fillGNInfo reads, filled by the trade-server stand-in from its order book.
namespace TradeClientApp.Zenvovel.ISSUE.HQModule
{
    public class CommData
    {
        public string CommodityName = string.Empty;
        public double PrevClear, Last;
        public double SPrice1, SPrice2, SPrice3, SPrice4, SPrice5;
        public long SValue1, SValue2, SValue3, SValue4, SValue5;
        public double BPrice1, BPrice2, BPrice3, BPrice4, BPrice5;
        public long BValue1, BValue2, BValue3, BValue4, BValue5;
    }
}
