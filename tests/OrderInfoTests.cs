/*
 * Tests the OrderInfo buy and sell panel, hosted in a window after Program.Setup, against
 * Global.TradeLibrary. The tests cover quote labels built from the order book, the price and
 * quantity menus, commodity linkage and name search, fund refresh, the commodity-ID helpers and
 * the caret keys. Book builds a known market for 100001 from one CrazyOrder buy and three direct
 * orders by trader 8002, then waits until the last-price label shows the trade. The constructor
 * resets the shared Global flags, the custom quantity list and the manager's fund info, so one
 * test's choices do not carry into the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using TradeClientApp.Zenvovel.ISSUE;
using TradeClientApp.Zenvovel.ISSUE.HQModule;
using TradeClientApp.Zenvovel.ISSUE.Library;
using TradeClientApp.Zenvovel.ISSUE.MyControl;
using TradeClientApp.Zenvovel.ISSUE.Operator.Manager;
using TradeInterface.Zenvovel.ISSUE.DataVO;
using Xunit;
using static GoldOutApp.Lib.InterFace;

public class OrderInfoTests : IDisposable
{
    readonly OrderInfo panel;
    readonly Form window;
    readonly List<CommodityInfoEventArgs> linked = new List<CommodityInfoEventArgs>();
    readonly OperationManager manager = OperationManager.GetInstance();

    public OrderInfoTests()
    {
        // As TradeClientApp's Program.Main joins it.
        Program.Setup();
        Global.OrderBuy = Global.OrderSell = false;
        Global.list.Clear();
        manager.orderOperator.FundInfo = null;
        // SetHQTrading is read again from HTConfig because one test sets it to 3 on the shared
        // manager.
        manager.SetHQTrading = Global.HTConfig["SetHQTrading"];
        panel = new OrderInfo();
        panel.State = 3;
        // Every linkage event the panel raises is recorded in linked.
        panel.linkageCallBack = e => linked.Add(e);
        window = Ui.Show(panel);
    }

    public void Dispose()
    {
        window.Dispose();
    }

    T Get<T>(string name) { return Ui.Get<T>(panel, name); }
    string Text(string label) { return Get<Label>(label).Text; }
    decimal Value(string box) { return Get<NumericUpDownEx>(box).Value; }

    /// <summary>Another trader's order, straight to the trade stand-in.</summary>
    static void Other(int buySell, double price, long quantity, string code = "100001")
    {
        // RetCode 0 shows that Order accepted the order, so trader 8002 must hold the commodity
        // for a sell and enough fund for a buy.
        Assert.Equal(0, Global.TradeLibrary.Order(new OrderRequestVO { UserID = "8002", CommodityID = code, BuySell = buySell, Price = price, Quantity = quantity }).RetCode);
    }

    /// <summary>A book for 100001: asks 26 × 30 and 27 × 5; the trader's bid 25 × 10 from CrazyOrder, 5 of it traded.</summary>
    void Book()
    {
        // ShowDialog 1 sends the wizard's buy without a confirming form, and the wizard stays on
        // its first commodity, 100001.
        IniData.GetInstance().ShowDialog = 1;
        using (CrazyOrder wizard = new CrazyOrder())
        {
            wizard.Show();
            Ui.Get<NumericUpDownEx>(wizard, "numericPrice_co").Value = 25;
            Ui.Get<NumericUpDownEx>(wizard, "numericQty_co").Value = 10;
            Ui.Get<Button>(wizard, "btnBuy").PerformClick();
            Ui.Until(() => Ui.Get<Label>(wizard, "lbInfo").Text.Contains("委托成功"));
        }
        // Both asks rest above the bid of 25, so neither of them trades.
        Other(2, 26, 30);
        Other(2, 27, 5);
        // This ask meets the bid of 10 at 25: 5 trade at 25, Last becomes 25, the bid keeps 5 and
        // the trader's position gains 5.
        Other(2, 25, 5);
        Ui.Until(() => Text("labNewest") == "25.00");
    }

    /// <summary>
    /// Items of the two quantity menus go straight to their menu's ItemClicked handler, with the
    /// item as ClickedItem; any other item is clicked itself.
    /// </summary>
    void Click(ToolStripItem item)
    {
        ToolStripItemClickedEventArgs e = new ToolStripItemClickedEventArgs(item);
        if (item.Owner == Get<ContextMenuStrip>("contextMenuStripNum"))
            Ui.Call(panel, "contextMenuStripNum_ItemClicked", item.Owner, e);
        else if (item.Owner == Get<ContextMenuStrip>("contextMenuStripNumS"))
            Ui.Call(panel, "contextMenuStripNumS_ItemClicked", item.Owner, e);
        else
            item.PerformClick();
    }

    [Fact]
    public void QuotesShowTheBookThatCrazyOrdersFill()
    {
        Book();
        Assert.Equal("26.00", Text("labOnePriceS"));
        Assert.Equal("30", Text("labOneNumS"));
        Assert.Equal("27.00", Text("labTwoPriceS"));
        Assert.Equal("25.00", Text("labOnePriceB"));
        Assert.Equal("5", Text("labOneNumB"));
        // Levels leaves unused levels at 0, so the second bid level reads 0.00.
        Assert.Equal("0.00", Text("labTwoPriceB"));
        // (25 − 25.5) ÷ 25.5
        Assert.Equal("-1.96%", Text("labGrowDegree"));
        // Both limits lie 2.55 from the previous clearing price of 25.5.
        Assert.Equal("28.05", Text("labGrowStop"));
        Assert.Equal("22.95", Text("labDownStop"));
        Assert.Equal(Global.HighColor, Get<Label>("labOnePriceS").ForeColor);
        Assert.Equal(Global.LowColor, Get<Label>("labNewest").ForeColor);
        Assert.Equal(Global.LowColor, Get<Label>("labGrowDegree").ForeColor);
        // The bars follow the quantities: 30 lots give width 60 and 5 lots give width 10.
        Assert.Equal(60, Get<Label>("labOneRatioS").Width);
        Assert.Equal(10, Get<Label>("labTwoRatioS").Width);
        Assert.Equal(10, Get<Label>("labOneRatioB").Width);
    }

    [Fact]
    public void ChangeIsZeroWithoutPreviousClearingPriceOrLastPrice()
    {
        // GrowDegree gives 0 when either price is 0, and otherwise (Last − PrevClear) ÷ PrevClear,
        // so (15 − 10) ÷ 10 = 0.5.
        Assert.Equal(0.0, Ui.Call(panel, "GrowDegree", new CommData { PrevClear = 0, Last = 5 }));
        Assert.Equal(0.0, Ui.Call(panel, "GrowDegree", new CommData { PrevClear = 10, Last = 0 }));
        Assert.Equal(0.5, Ui.Call(panel, "GrowDegree", new CommData { PrevClear = 10, Last = 15 }));
        Assert.Equal(Global.EqualsColor, Ui.Call(panel, "ColorSet", 0.0, 0.0));
        // Before any trade the last price is 0: no change, shown as "0".
        Ui.Until(() => Text("labGrowDegree") == "0");
    }

    [Fact]
    public void PriceMenusAndQuoteLabelsFillThePriceBoxes()
    {
        Book();
        // TsmOne puts the best ask, 26, into the buy price and sets Global.OrderBuy; TsmOneS puts
        // the best bid, 25, into the sell price.
        Click(Get<ToolStripMenuItem>("TsmOne"));
        Assert.Equal(26m, Value("NudPriceB"));
        Assert.True(Global.OrderBuy);
        Click(Get<ToolStripMenuItem>("TsmOneS"));
        Assert.Equal(25m, Value("NudPriceS"));
        // The limit items fill a price only while SetHQTrading is 3; until then the box stays 0.
        Click(Get<ToolStripMenuItem>("TsmFour"));
        Assert.Equal(0m, Value("NudPriceB"));
        manager.SetHQTrading = "3";
        Click(Get<ToolStripMenuItem>("TsmFour"));
        Assert.Equal(28.05m, Value("NudPriceB"));
        Click(Get<ToolStripMenuItem>("TsmFourS"));
        Assert.Equal(22.95m, Value("NudPriceS"));

        // While the price follows the quote, a better ask moves it at the next refresh.
        Click(Get<ToolStripMenuItem>("TsmOne"));
        // A sell of 1 at 25.8 is below the ask of 26 and above the bid of 25, so it rests as the
        // new best ask without trading. The ask levels become 25.8 × 1, 26 × 30 and 27 × 5.
        Other(2, 25.8, 1);
        Ui.Until(() => Value("NudPriceB") == 25.8m);

        // Quote labels fill the buy side, or the sell side once the sell panel is entered.
        Ui.Call(panel, "labTwoPriceS_Click", Get<Label>("labTwoPriceS"), EventArgs.Empty);
        // After the new ask, the first level's quantity is 1, and clicking it fills the buy
        // quantity.
        Ui.Call(panel, "labOneNumS_Click", Get<Label>("labOneNumS"), EventArgs.Empty);
        Assert.Equal(1m, Value("NudNumB"));
        // Once the sell panel is entered, the labels fill the sell side: the best bid's 25 and the
        // second ask level's 30.
        Ui.Call(panel, "panelS_Enter", panel, EventArgs.Empty);
        Ui.Call(panel, "labOnePriceB_Click", Get<Label>("labOnePriceB"), EventArgs.Empty);
        Ui.Call(panel, "labTwoNumS_Click", Get<Label>("labTwoNumS"), EventArgs.Empty);
        Assert.Equal(25m, Value("NudPriceS"));
        Assert.Equal(30m, Value("NudNumS"));
    }

    [Fact]
    public void QuantityMenuFillsFractionsAndCustomQuantities()
    {
        Book();
        Get<NumericUpDownEx>("NudPriceB").Value = 25;
        // Usable fund 100000 − 250 frozen for the bid, over 25.
        Click(Get<ToolStripMenuItem>("TsmNumFull"));
        Assert.Equal(3990m, Value("NudNumB"));
        Assert.False(Get<NumericUpDownEx>("NudNumB").Enabled);
        // Full also locks the quantity box. A third is 3990 ÷ 3 = 1330, and the menu keeps only
        // the chosen item checked.
        Click(Get<ToolStripMenuItem>("TsmNumThird"));
        Assert.Equal(1330m, Value("NudNumB"));
        Assert.True(Get<ToolStripMenuItem>("TsmNumThird").Checked);
        Assert.False(Get<ToolStripMenuItem>("TsmNumFull").Checked);
        // The trader holds 600 of 100001 and 5 more from the trade.
        Click(Get<ToolStripMenuItem>("TsmNumHalfS"));
        // Half of the 605 available truncates to 302, and a sixth truncates to 100.
        Assert.Equal(302m, Value("NudNumS"));
        Click(Get<ToolStripMenuItem>("TsmNumSixthS"));
        Assert.Equal(100m, Value("NudNumS"));
        // TsmNumNotLock clears the quantity and unlocks the box.
        Click(Get<ToolStripMenuItem>("TsmNumNotLock"));
        Assert.Equal(0m, Value("NudNumB"));
        Assert.True(Get<NumericUpDownEx>("NudNumB").Enabled);

        Ui.Modal(1, () => Click(Get<ToolStripMenuItem>("TsmNumDefine")), f =>
        {
            Ui.Get<TextBox>(f, "txtNumbers").Text = "50, 80";
            Ui.Get<Button>(f, "btnOK").PerformClick();
        });
        // The custom form parses the comma-separated quantities into Global.list.
        Assert.Equal(new[] { 50, 80 }, Global.list);
        ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuStripNum"), menuS = Get<ContextMenuStrip>("contextMenuStripNumS");
        // Each menu now ends with the two custom quantities, index 8 for 50 and index 9 for 80,
        // and the chosen one is checked.
        Assert.Equal(10, menu.Items.Count);
        Assert.Equal(10, menuS.Items.Count);
        Click(menu.Items[9]);
        Assert.Equal(80m, Value("NudNumB"));
        Assert.True(((ToolStripMenuItem)menu.Items[9]).Checked);
        Click(menuS.Items[8]);
        Assert.Equal(50m, Value("NudNumS"));
    }

    [Fact]
    public void CommodityChoiceLinkageResetRefreshAndNameSearch()
    {
        ComboBoxEx codeB = Get<ComboBoxEx>("cobComCodeB"), codeS = Get<ComboBoxEx>("CobComCodeS"), nameS = Get<ComboBoxEx>("cobComNameS");
        Assert.Empty(linked);
        // Choosing a buy code sets the sell code too and raises one linkage event, MinLineEvent,
        // carrying the new code.
        codeB.SelectedIndex = 1;
        Assert.Equal("100002", codeS.Text);
        Assert.Equal("MinLineEvent", linked[0].EventInfo);
        Assert.Equal("100002", linked[0].CommodityCode);

        // From the quote module: only a known code changes the box, and it is not echoed back.
        panel.SetComText("999999", 0, 0);
        Assert.Equal("100002", codeB.Text);
        panel.SetComText("100003", 0, 0);
        Assert.Equal("100003", codeB.Text);
        Assert.Single(linked);

        Get<NumericUpDownEx>("NudPriceB").Value = 12;
        Get<NumericUpDownEx>("NudNumB").Value = 7;
        // Reset sets both the price and the quantity back to 0.
        Get<Button>("BtnReset").PerformClick();
        Assert.Equal(0m, Value("NudPriceB"));
        Assert.Equal(0m, Value("NudNumB"));

        Get<Button>("BtnRefresh").PerformClick();
        // Refresh stores the account's fund info on the manager's orderOperator.
        Assert.Equal(100000, manager.orderOperator.FundInfo.UsableFund);
        Other(1, 300, 1, "100002");
        manager.orderOperator.FundInfo = null;
        Get<Button>("BtnRefresh").PerformClick();
        Assert.Null(manager.orderOperator.FundInfo);

        ListBox list = Get<ListBox>("lbmain");
        // Typing 币 lists the two names that contain it. Down moves to the second, and Return
        // closes the list and fills both sell boxes with 100002 and its name.
        nameS.Text = "币";
        Ui.Call(panel, "cobComNameS_TextUpdate", nameS, EventArgs.Empty);
        Assert.True(list.Visible);
        Assert.Equal(2, list.Items.Count);
        Ui.Call(panel, "cobComNameS_KeyDown", nameS, new KeyEventArgs(Keys.Down));
        Assert.Equal(1, list.SelectedIndex);
        Ui.Call(panel, "cobComNameS_KeyDown", nameS, new KeyEventArgs(Keys.Return));
        Assert.False(list.Visible);
        Assert.Equal("100002", codeS.Text);
        Assert.Equal("生肖银币", nameS.Text);
    }

    [Fact]
    public void GetCommodityIDDropsTheMarketPrefix()
    {
        // GetCommodityID drops the 1_ prefix and leaves a plain code as it is. An unknown code
        // gets null from TradeLibrary.GetCommodityInfo.
        Assert.Equal("100001", manager.orderOperator.GetCommodityID("1_100001"));
        Assert.Equal("100001", manager.orderOperator.GetCommodityID("100001"));
        Assert.Equal("熊猫金币", manager.orderOperator.GetCommodityInfo("1_100001").CommodityName);
        Assert.Null(manager.orderOperator.GetCommodityInfo("999999"));
    }

    [Fact]
    public void ArrowKeysMoveTheCaretInANumericBox()
    {
        NumericUpDownEx price = Get<NumericUpDownEx>("NudPriceB");
        price.Value = 12.5m;
        price.Focus();
        // The numeric box's second child is its text box, and the caret is placed after "12".
        TextBox text = (TextBox)price.Controls[1];
        text.Select(2, 0);
        Message message = new Message();
        // ProcessCmdKey moves the caret one place per arrow key and reports the key as handled:
        // Left moves it 2 → 1, then two Rights move it 1 → 3.
        Assert.True((bool)Ui.Call(panel, "ProcessCmdKey", message, Keys.Left));
        Assert.Equal(1, text.SelectionStart);
        Ui.Call(panel, "ProcessCmdKey", message, Keys.Right);
        Ui.Call(panel, "ProcessCmdKey", message, Keys.Right);
        Assert.Equal(3, text.SelectionStart);
    }
}
