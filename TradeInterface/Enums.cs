/*
 * Numeric codes for order side, settle basis, close mode and bill type.
 */
namespace TradeInterface.Zenvovel.ISSUE
{
    public enum BuySellState { 买 = 1, 卖 = 2 }

    public enum SettleBasis { 货款 = 1, 交收 = 2 }

    public enum CloseMode { 现货反向交易 = 1 }

    public enum BillType { 限价委托 = 1 }
}
