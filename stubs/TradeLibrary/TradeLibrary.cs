// Stand-in for the exchange's trade and quote servers, which can't be had: one in-memory
// market loaded from Market.xml beside the program, with an order book for each commodity.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using TradeClientApp.Zenvovel.ISSUE.HQModule;
using TradeInterface.Zenvovel.ISSUE.DataVO;

namespace TradeInterface.Zenvovel.ISSUE
{
    public class TradeLibrary
    {
        private class Position { public long Total, Available; }

        private class Account
        {
            public double Fund, Frozen;
            public Dictionary<string, Position> Positions = new Dictionary<string, Position>();
        }

        private class BookEntry { public Account Owner; public double Price; public long Qty; }

        private class Commodity
        {
            public CommodityInfo Info;
            public double PrevClear, Last;
            // Bids from the highest price, asks from the lowest; equal prices keep their time order.
            public List<BookEntry> Bids = new List<BookEntry>(), Asks = new List<BookEntry>();
        }

        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        private readonly Dictionary<string, Commodity> commodities = new Dictionary<string, Commodity>();
        private readonly object sync = new object();

        public TradeLibrary()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Market.xml"));
            foreach (XmlElement a in doc.SelectNodes("Market/Account"))
            {
                Account account = new Account { Fund = Number(a, "Fund") };
                foreach (XmlElement p in a.SelectNodes("Position"))
                {
                    long qty = (long)Number(p, "Qty");
                    account.Positions[p.GetAttribute("CommodityID")] = new Position { Total = qty, Available = qty };
                }
                accounts[a.GetAttribute("UserID")] = account;
            }
            foreach (XmlElement c in doc.SelectNodes("Market/Commodity"))
            {
                CommodityInfo info = new CommodityInfo { CommodityName = c.GetAttribute("Name"), Spread = Number(c, "Spread"), SpreadUp = Number(c, "SpreadUp"), SpreadDown = Number(c, "SpreadDown") };
                commodities[c.GetAttribute("Code")] = new Commodity { Info = info, PrevClear = Number(c, "PrevClear") };
            }
        }

        private static double Number(XmlElement e, string name)
        {
            return double.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture);
        }

        private static ResponseVO Refuse(string message)
        {
            return new ResponseVO { RetCode = -1, RetMessage = message };
        }

        private static Position PositionOf(Account account, string code)
        {
            Position position;
            if (!account.Positions.TryGetValue(code, out position))
                account.Positions[code] = position = new Position();
            return position;
        }

        /// <summary>
        /// 下单：买入冻结资金，卖出冻结持仓；与对手最优价成交，余量挂入委托簿
        /// </summary>
        public ResponseVO Order(OrderRequestVO request)
        {
            lock (sync)
            {
                Account account;
                Commodity commodity;
                if (!accounts.TryGetValue(request.UserID ?? "", out account))
                    return Refuse("交易员不存在");
                if (!commodities.TryGetValue(request.CommodityID ?? "", out commodity))
                    return Refuse("商品不存在");
                if (request.Price <= 0 || request.Quantity <= 0)
                    return Refuse("委托价格和数量必须大于0");
                bool buy = request.BuySell == (int)BuySellState.买;
                if (buy)
                {
                    double amount = request.Price * request.Quantity;
                    if (account.Fund < amount)
                        return Refuse("可用资金不足");
                    account.Fund -= amount;
                    account.Frozen += amount;
                }
                else
                {
                    Position position = PositionOf(account, request.CommodityID);
                    if (position.Available < request.Quantity)
                        return Refuse("可用持仓不足");
                    position.Available -= request.Quantity;
                }

                BookEntry entry = new BookEntry { Owner = account, Price = request.Price, Qty = request.Quantity };
                List<BookEntry> opposite = buy ? commodity.Asks : commodity.Bids;
                while (entry.Qty > 0 && opposite.Count > 0 && (buy ? opposite[0].Price <= entry.Price : opposite[0].Price >= entry.Price))
                {
                    BookEntry best = opposite[0];
                    long qty = Math.Min(entry.Qty, best.Qty);
                    Trade(commodity, request.CommodityID, buy ? entry : best, buy ? best : entry, best.Price, qty);
                    entry.Qty -= qty;
                    best.Qty -= qty;
                    if (best.Qty == 0)
                        opposite.RemoveAt(0);
                }
                if (entry.Qty > 0)
                {
                    List<BookEntry> own = buy ? commodity.Bids : commodity.Asks;
                    int index = own.FindIndex(e => buy ? e.Price < entry.Price : e.Price > entry.Price);
                    own.Insert(index < 0 ? own.Count : index, entry);
                }
                return new ResponseVO { RetMessage = "委托成功" };
            }
        }

        private void Trade(Commodity commodity, string code, BookEntry bid, BookEntry ask, double price, long qty)
        {
            // The buyer froze its own price; what the trade price leaves over goes back to it.
            bid.Owner.Frozen -= bid.Price * qty;
            bid.Owner.Fund += (bid.Price - price) * qty;
            Position bought = PositionOf(bid.Owner, code);
            bought.Total += qty;
            bought.Available += qty;
            ask.Owner.Fund += price * qty;
            PositionOf(ask.Owner, code).Total -= qty;
            commodity.Last = price;
        }

        /// <summary>
        /// 查询交易商资金
        /// </summary>
        public FirmInfoResponseVO GetFirmInfo(string userID)
        {
            lock (sync)
            {
                Account account;
                if (!accounts.TryGetValue(userID ?? "", out account))
                    return new FirmInfoResponseVO { RetCode = -1, RetMessage = "交易员不存在" };
                double marketValue = 0;
                foreach (KeyValuePair<string, Position> position in account.Positions)
                {
                    Commodity commodity;
                    if (commodities.TryGetValue(position.Key, out commodity))
                        marketValue += position.Value.Total * (commodity.Last != 0 ? commodity.Last : commodity.PrevClear);
                }
                return new FirmInfoResponseVO
                {
                    UsableFund = Math.Round(account.Fund, 2),
                    MarketValue = Math.Round(marketValue, 2),
                    DesirableFund = Math.Round(account.Fund, 2),
                    CurrentRight = Math.Round(account.Fund + account.Frozen + marketValue, 2)
                };
            }
        }

        /// <summary>
        /// 商品信息，未知商品为 null
        /// </summary>
        public CommodityInfo GetCommodityInfo(string code)
        {
            Commodity commodity;
            return commodities.TryGetValue(code ?? "", out commodity) ? commodity.Info : null;
        }

        /// <summary>
        /// 查询一种商品的持仓余额
        /// </summary>
        public DoPositionResponseVO DoPosition(DoPositionRequestVO request)
        {
            lock (sync)
            {
                Account account;
                if (!accounts.TryGetValue(request.UserID ?? "", out account))
                    return new DoPositionResponseVO { RetCode = -1, RetMessage = "交易员不存在", CommodityID = request.CommodityID };
                Position position = PositionOf(account, request.CommodityID);
                return new DoPositionResponseVO { CommodityID = request.CommodityID, TotalPosition = position.Total, AvailablePosition = position.Available };
            }
        }

        /// <summary>
        /// 五档行情，由委托簿汇总
        /// </summary>
        public CommData QueryCommData(string code)
        {
            lock (sync)
            {
                Commodity commodity;
                if (!commodities.TryGetValue(code ?? "", out commodity))
                    return null;
                double[] sp = new double[5], bp = new double[5];
                long[] sv = new long[5], bv = new long[5];
                Levels(commodity.Asks, sp, sv);
                Levels(commodity.Bids, bp, bv);
                return new CommData
                {
                    CommodityName = commodity.Info.CommodityName, PrevClear = commodity.PrevClear, Last = commodity.Last,
                    SPrice1 = sp[0], SPrice2 = sp[1], SPrice3 = sp[2], SPrice4 = sp[3], SPrice5 = sp[4],
                    SValue1 = sv[0], SValue2 = sv[1], SValue3 = sv[2], SValue4 = sv[3], SValue5 = sv[4],
                    BPrice1 = bp[0], BPrice2 = bp[1], BPrice3 = bp[2], BPrice4 = bp[3], BPrice5 = bp[4],
                    BValue1 = bv[0], BValue2 = bv[1], BValue3 = bv[2], BValue4 = bv[3], BValue5 = bv[4]
                };
            }
        }

        private static void Levels(List<BookEntry> book, double[] prices, long[] values)
        {
            int level = -1;
            foreach (BookEntry entry in book)
            {
                if (level < 0 || prices[level] != entry.Price)
                {
                    if (++level == prices.Length)
                        return;
                    prices[level] = entry.Price;
                }
                values[level] += entry.Qty;
            }
        }
    }
}
