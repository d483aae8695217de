/*
 * Holds the state and handlers of the order entry control. It always shows a buy panel, and shows
 * a second sell panel only when State is 3. Loading fills both commodity boxes and then starts
 * timerRefreshHQ, and the panel Enter handlers record which side has focus. Default prices and
 * quantities come from IniData. UpdatePrice copies a quote label into a price box. FillQuantity
 * divides the fund or position amount, fetched through OperationManager's orderOperator or
 * Global.TradeLibrary, by a code. The quantity menus, the name lookup list and arrow-key handling
 * all write to the same boxes, which are chosen by State or by the menu that was used.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using TradeClientApp.Zenvovel.ISSUE.Library;
using TradeClientApp.Zenvovel.ISSUE.Operator.Manager;
using TradeInterface.Zenvovel.ISSUE.DataVO;
using ToolsLibrary.util;

namespace TradeClientApp.Zenvovel.ISSUE.MyControl
{
    public partial class OrderInfo : UserControl
    {
        /// <summary>
        /// 商品联动：由宿主传入
        /// </summary>
        public LinkageCallBack linkageCallBack;
        /// <summary>
        /// This is the one OperationManager instance, so the FundInfo cached on its orderOperator
        /// is shared by every caller of GetInstance.
        /// </summary>
        private OperationManager operationManager = OperationManager.GetInstance();
        /// <summary>
        /// Starts at 0. Only the State setter updates panelS visibility, so writing this field
        /// directly leaves the panel out of step.
        /// </summary>
        private int state = 0;
        /// <summary>
        /// 交易员所在的面板：买入面板或卖出面板
        /// </summary>
        private bool isPanelBBorder = true;
        /// <summary>
        /// The two Enter handlers keep this flag as the opposite of isPanelBBorder.
        /// </summary>
        private bool isPanelSBorder = false;
        /// <summary>
        /// 首次加载未完成
        /// </summary>
        private bool isFirstLogon = true;
        /// <summary>
        /// 商品代码的改变来自交易员而不是行情联动
        /// </summary>
        private bool ConnectHQ = true;
        /// <summary>
        /// 行情和资金的刷新周期（毫秒），来自系统设置
        /// </summary>
        private int timerRefresh = Tools.StrToInt(Global.HTConfig["HQRefreshTime"]);
        /// <summary>
        /// These are read when the control is constructed, so Global.HTConfig must already be
        /// loaded, as Program.Setup does.
        /// </summary>
        private int MinFundRefreshTime = Tools.StrToInt(Global.HTConfig["FundRefreshTime"]);
        private int timerRefreshCount = 0;
        private int fundRefreshCount = 0;
        private bool isRefreshFlag = true;
        private bool refreshGNFlag = true;
        private StringObjCallback fillGNText;
        /// <summary>
        /// 比例条的最大长度
        /// </summary>
        private const int RatioWidth = 60;

        public OrderInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 买入面板，1 卖出面板，3 买卖两个面板
        /// </summary>
        public int State
        {
            get { return state; }
            // Only 3 shows panelS. Values 0 and 1 both use panelB alone, and code such as
            // NudNumB_Enter reads State to decide whether that panel buys or sells.
            set
            {
                state = value;
                panelS.Visible = state == 3;
            }
        }

        /// <summary>
        /// 买入面板的商品代码
        /// </summary>
        private string currentCobComCode
        {
            // This is always the panelB box, even when State is 1 and that panel serves the sell
            // side.
            get { return cobComCodeB.Text; }
        }

        private void OrderInfo_Load(object sender, EventArgs e)
        {
            // Both panels are loaded whatever State is. The timer starts only after both loads, so
            // its first tick comes after the boxes are filled.
            CobComCodeLoad(cobComCodeB, cobComNameB);
            CobComCodeLoad(CobComCodeS, cobComNameS);
            isFirstLogon = false;
            timerRefreshHQ.Start();
        }

        private void HandleCreated()
        {
            // Returns at once if the handle already exists; otherwise it polls every 100 ms. The
            // IsDisposed check ends the wait if the control goes away first.
            while (!this.IsHandleCreated && !this.IsDisposed)
                Thread.Sleep(100);
        }

        private string ToString(double value, int decimals)
        {
            // Fixed-point format in the current culture: ToString(3.14159, 2) gives "3.14", and 0
            // decimals gives "3".
            return value.ToString("f" + decimals);
        }

        private void panelB_Enter(object sender, EventArgs e)
        {
            isPanelBBorder = true;
            isPanelSBorder = false;
        }

        private void panelS_Enter(object sender, EventArgs e)
        {
            isPanelBBorder = false;
            isPanelSBorder = true;
        }

        /// <summary>
        /// 价格跟随行情时，价格框取默认价格所指的行情价
        /// </summary>
        private void UpdatePrice()
        {
            // Index 0 is never read, because the > 0 checks below skip a code of 0. Codes 1 to 5
            // pick a depth level, and code 6 picks labGrowStop or labDownStop.
            Label[] asks = { null, labOnePriceS, labTwoPriceS, labThreePriceS, labFourPriceS, labFivePriceS, labGrowStop };
            Label[] bids = { null, labOnePriceB, labTwoPriceB, labThreePriceB, labFourPriceB, labFivePriceB, labDownStop };
            IniData iniData = IniData.GetInstance();
            // Buying takes its price from the S-side labels. For example, DefaultBuyPrice 2 copies
            // labTwoPriceS into NudPriceB.
            if (Global.OrderBuy && State != 1 && iniData.DefaultBuyPrice > 0)
            {
                NudPriceB.Value = StrToDecimal(asks[iniData.DefaultBuyPrice].Text);
            }
            // Selling takes its price from the B-side labels. When State is 1, panelB is the sell
            // panel and gets the price; with State 3, NudPriceS gets it.
            if (Global.OrderSell && State != 0 && iniData.DefaultSellPrice > 0)
            {
                (State == 1 ? NudPriceB : NudPriceS).Value = StrToDecimal(bids[iniData.DefaultSellPrice].Text);
            }
        }

        /// <summary>
        /// 比例条的长度与各档数量成比例，最大的一档最长
        /// </summary>
        private void DrawRatio(double[] sValues, double[] bValues)
        {
            Label[] sRatios = { labOneRatioS, labTwoRatioS, labThreeRatioS, labFourRatioS, labFiveRatioS };
            Label[] bRatios = { labOneRatioB, labTwoRatioB, labThreeRatioB, labFourRatioB, labFiveRatioB };
            // One maximum is taken across both sides, so the largest of the ten quantities gets
            // the full RatioWidth. Both arrays need at least five entries.
            double max = 0;
            for (int i = 0; i < 5; i++)
            {
                max = Math.Max(max, Math.Max(sValues[i], bValues[i]));
            }
            for (int i = 0; i < 5; i++)
            {
                // With max 200, a quantity of 50 gives 60 * 50 / 200 = 15 pixels. When every
                // quantity is 0, all widths are 0 instead of dividing by zero.
                sRatios[i].Width = max == 0 ? 0 : (int)(RatioWidth * sValues[i] / max);
                bRatios[i].Width = max == 0 ? 0 : (int)(RatioWidth * bValues[i] / max);
            }
        }

        /// <summary>
        /// 数量代码 1–6（全部、1/2 … 1/6）：数量框取最大可交易数量除以代码
        /// </summary>
        private void FillQuantity(NumericUpDownEx box, int code, bool buy, string commodityCode, decimal price)
        {
            // A code outside 1 to 6 leaves the box unchanged.
            if (code < 1 || code > 6)
                return;
            long tradable = 0;
            if (buy)
            {
                // Uses the cached fund reply if there is one and queries only when none exists, so
                // the figure may come from an earlier query.
                FirmInfoResponseVO fundInfo = operationManager.orderOperator.FundInfo ?? operationManager.orderOperator.GetFundInfo();
                // Without a positive price, tradable stays 0. For example, UsableFund 10000 at
                // price 3 gives 3333.
                if (price > 0)
                    tradable = (long)Math.Floor((decimal)fundInfo.UsableFund / price);
            }
            else
            {
                DoPositionRequestVO request = new DoPositionRequestVO();
                request.UserID = Global.UserID;
                request.CommodityID = operationManager.orderOperator.GetCommodityID(commodityCode);
                // Selling is limited by AvailablePosition, and the market prefix is stripped from
                // the code first.
                tradable = Global.TradeLibrary.DoPosition(request).AvailablePosition;
            }
            // Integer division, then a cap at the box Maximum. For example, 3333 with code 2 gives
            // 1666.
            box.Value = Math.Min(tradable / code, (long)box.Maximum);
        }

        private void NudNumB_Enter(object sender, EventArgs e)
        {
            // On this panel State 1 means the sell side.
            if (State == 1)
                FillQuantity(NudNumB, IniData.GetInstance().DefaultSellCount, false, cobComCodeB.Text, NudPriceB.Value);
            else
                FillQuantity(NudNumB, IniData.GetInstance().DefaultBuyCount, true, cobComCodeB.Text, NudPriceB.Value);
        }

        private void NudNumS_Enter(object sender, EventArgs e)
        {
            FillQuantity(NudNumS, IniData.GetInstance().DefaultSellCount, false, CobComCodeS.Text, NudPriceS.Value);
        }

        private void AddMenuB()
        {
            AddCustomItems(contextMenuStripNum);
        }

        private void AddMenuS()
        {
            AddCustomItems(contextMenuStripNumS);
        }

        /// <summary>
        /// 自定义数量菜单项：每个 Global.list 数量一项，排在八个固定项之后
        /// </summary>
        private void AddCustomItems(ContextMenuStrip menu)
        {
            // The first eight items are fixed. Everything after them is removed and rebuilt from
            // Global.list, so repeated calls do not pile up duplicate entries.
            while (menu.Items.Count > 8)
            {
                menu.Items.RemoveAt(8);
            }
            foreach (int number in Global.list)
            {
                menu.Items.Add(new ToolStripMenuItem(number.ToString()));
            }
        }

        /// <summary>
        /// 自定义数量菜单项：数量填入该菜单一侧的数量框
        /// </summary>
        private void conMenStripNum_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Both quantity menus share this handler. The owning menu picks the box, and any menu
            // other than contextMenuStripNumS fills NudNumB.
            ContextMenuStrip menu = (ContextMenuStrip)e.ClickedItem.Owner;
            NumericUpDownEx box = menu == contextMenuStripNumS ? NudNumS : NudNumB;
            box.Value = Convert.ToDecimal(e.ClickedItem.Text);
            AddCheck(menu, (ToolStripMenuItem)e.ClickedItem);
        }

        /// <summary>
        /// 输入商品名称：列出相符的商品
        /// </summary>
        private void cobComNameS_TextUpdate(object sender, EventArgs e)
        {
            // An item matches when its name contains the trimmed text or its code starts with it.
            // Empty text matches nothing, which hides the list.
            string text = cobComNameS.Text.Trim();
            lbmain.Items.Clear();
            foreach (CBListItem item in cobComNameS.Items)
            {
                if (text.Length > 0 && (item.Value.Contains(text) || item.Key.StartsWith(text)))
                    lbmain.Items.Add(item);
            }
            lbmain.Visible = lbmain.Items.Count > 0;
            if (lbmain.Visible)
            {
                // The first match is preselected, and the list is raised above neighbouring
                // controls.
                lbmain.SelectedIndex = 0;
                lbmain.BringToFront();
            }
        }

        private void lbmain_KeyDown(object sender, KeyEventArgs e)
        {
            // One page is the number of whole rows that fit, with a minimum of 1.
            int page = Math.Max(1, lbmain.ClientSize.Height / lbmain.ItemHeight);
            // Any other key, including Down and Right, moves one row forward.
            int step = 1;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
                step = -1;
            else if (e.KeyCode == Keys.Prior)
                step = -page;
            else if (e.KeyCode == Keys.Next)
                step = page;
            // The index is clamped to the list. For example, with 10 items at index 8, Page Down
            // with a page of 5 gives 9.
            lbmain.SelectedIndex = Math.Max(0, Math.Min(lbmain.Items.Count - 1, lbmain.SelectedIndex + step));
        }

        private void lbmain_Click(object sender, EventArgs e)
        {
            // Only a selected CBListItem is copied into the sell boxes; the list is hidden either
            // way.
            CBListItem item = lbmain.SelectedItem as CBListItem;
            if (item != null)
            {
                CobComCodeS.Text = item.Key;
                cobComNameS.Text = item.Value;
            }
            lbmain.Visible = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left and Right inside any of the five number boxes go to SetPosition and are
            // consumed by returning true, so neither the box nor focus navigation sees them. Other
            // keys and controls take the default path.
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                foreach (NumericUpDown box in new NumericUpDown[] { NudPriceB, NudNumB, NudAssignPrice, NudPriceS, NudNumS })
                {
                    if (box.ContainsFocus)
                    {
                        SetPosition(box, keyData);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
