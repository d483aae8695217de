/*
 * Checks the GoldOutApply screen against an in-memory TradeLibrary. The screen turns a money
 * amount into whole notes, and each note it sends takes 100 of the fund. The tests cover its
 * opening texts and account figures, the amount box's key filter and rounding, the two modes, the
 * confirm dialogs, refusals and refresh. The constructor sets the Global IDs and a new
 * TradeLibrary, so every test starts from Market.xml, then waits until the balance label has text.
 * SpendElsewhere places a buy for user 8001 on the library directly, which changes the server's
 * fund but not the screen until the screen queries again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GoldOutApp.Lib;
using GoldOutApp.MyControls;
using TradeInterface.Zenvovel.ISSUE;
using TradeInterface.Zenvovel.ISSUE.DataVO;
using Xunit;

public class GoldOutAppTests : IDisposable
{
    readonly GoldOutApply apply;
    readonly Form window;

    public GoldOutAppTests()
    {
        // As GoldOutApp's Program.Main joins it, with the IDs of its App.config.
        Global.UserID = "8001";
        Global.FirmID = "8001";
        Global.MarketID = "1";
        // Each new TradeLibrary reads Market.xml again, so orders placed in an earlier test do not
        // carry over.
        Global.TradeLibrary = new TradeLibrary();
        apply = new GoldOutApply();
        // The balance query queued by the constructor answers before the window exists.
        System.Threading.Thread.Sleep(300);
        window = Ui.Show(apply);
        Ui.Until(() => Text("lbUsableFundVal") != "");
    }

    public void Dispose()
    {
        window.Dispose();
    }

    string Text(string control)
    {
        return Ui.Get<Control>(apply, control).Text;
    }

    TextBox Amount
    {
        get { return Ui.Get<TextBox>(apply, "txtOut"); }
    }

    /// <summary>
    /// Both message-box kinds are accepted through btnConfirm; any other form is closed without
    /// being accepted.
    /// </summary>
    static void ConfirmDialogs(Form form)
    {
        if (form is MessageBoxInfo || form is MessageBoxInfoTwo)
            Ui.Get<Button>(form, "btnConfirm").PerformClick();
        else
            form.Close();
    }

    /// <summary>Buys notes outside the screen, so the screen's balance is stale.</summary>
    static void SpendElsewhere(long notes)
    {
        // Order moves Price × Quantity of a buy from Fund to Frozen. So 999 notes at 100 leave
        // 100000 − 99900 = 100 usable, and 10 notes leave 99000.
        Global.TradeLibrary.Order(new OrderRequestVO { UserID = "8001", CommodityID = "200001", BuySell = 1, Price = 100, Quantity = notes });
    }

    [Fact]
    public void OpeningShowsTraditionalTextsAndTheAccountFigures()
    {
        Assert.Equal("轉出", Text("lblTitle"));
        Assert.Equal("交易賬戶資金匯總", Text("lbFundTitle"));
        Assert.Equal("100000CNH", Text("lbUsableFundVal"));
        // 600 × 25.5 + 120 × 300 at the previous clearing prices.
        Assert.Equal("51300CNH", Text("lbMarketValueVal"));
        // Usable and desirable fund both come from the account's Fund, while current right adds
        // Frozen and market value: 100000 + 0 + 51300 = 151300.
        Assert.Equal("100000CNH", Text("lbDesirableFundVal"));
        Assert.Equal("151300CNH", Text("lbCurrentRightVal"));
        // In the first mode the maximum is the usable fund over 100 a note: 100000 ÷ 100 = 1000.
        Assert.Equal("航天鈔（提出）最大數量1000", Text("txtMax"));
    }

    [Fact]
    public void EnteringTheAmountFiltersKeysRoundsAndSummarises()
    {
        // Setting Handled to true drops the key, so only digits and backspace reach the box;
        // letters, the decimal point and the minus sign are refused.
        foreach (char key in new[] { 'a', '.', '-', '5', '\b' })
        {
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            Ui.Call(apply, "txtOut_KeyPress", Amount, press);
            Assert.Equal(key != '5' && key != '\b', press.Handled);
        }

        Amount.Text = "1250";
        // Until the box is left, the text stays as typed and the card tip is hidden.
        Assert.False(Ui.Get<Label>(apply, "lblCardTip").Visible);
        // The proceeds follow the whole notes: 12 × 100 less the fee.
        Assert.Equal("1198", Text("lb6"));
        // Leaving rounds down to whole hundreds, 1250 → 1200. It also shows the tip and fills the
        // count, 1200 ÷ 100 = 12.
        Ui.Call(apply, "txtOut_Leave", Amount, EventArgs.Empty);
        Assert.Equal("1200", Amount.Text);
        Assert.True(Ui.Get<Label>(apply, "lblCardTip").Visible);
        Assert.Equal("12", Text("lb2"));
        Assert.Equal("1198", Text("lb6"));
        Assert.Equal("航天鈔（提出）數量12", Text("txtCount"));

        // Two digits are left for the confirm check; the proceeds never go below 0.
        Amount.Text = "1";
        Ui.Call(apply, "txtOut_Leave", Amount, EventArgs.Empty);
        Assert.Equal("1", Amount.Text);
        Assert.Equal("0", Text("lb6"));

        // Leaving an empty box puts in the silver hint and XX for the proceeds; entering the box
        // clears the hint again.
        Amount.Text = "";
        Ui.Call(apply, "txtOut_Leave", Amount, EventArgs.Empty);
        Assert.Equal("请输入100的整数倍", Amount.Text);
        Assert.Equal(Color.Silver, Amount.ForeColor);
        Assert.Equal("XX", Text("lb6"));
        Ui.Call(apply, "txtOut_Enter", Amount, EventArgs.Empty);
        Assert.Equal("", Amount.Text);
    }

    [Fact]
    public void SwitchingModeSwapsMarksColoursAndDivisor()
    {
        PictureBox one = Ui.Get<PictureBox>(apply, "pbOne"), two = Ui.Get<PictureBox>(apply, "pbTwo");
        Image selected = Ui.Get<PictureBox>(apply, "pbThree").Image, unselected = Ui.Get<PictureBox>(apply, "pbFour").Image;

        // The selected and unselected marks are the images of pbThree and pbFour. Choosing a mode
        // gives its box the selected image and its label red, and turns the other label silver.
        Ui.Call(apply, "pbTwo_Click", two, EventArgs.Empty);
        Assert.Same(unselected, one.Image);
        Assert.Same(selected, two.Image);
        Assert.Equal(Color.Red, Ui.Get<Label>(apply, "lbTwo").ForeColor);
        Assert.Equal(Color.Silver, Ui.Get<Label>(apply, "lbOne").ForeColor);
        // 100000 ÷ 103, truncated.
        Assert.Equal("航天鈔（提出）最大數量970", Text("txtMax"));

        // Going back to the first mode restores the divisor of 100.
        Ui.Call(apply, "pbOne_Click", one, EventArgs.Empty);
        Assert.Same(selected, one.Image);
        Assert.Equal(Color.Red, Ui.Get<Label>(apply, "lbOne").ForeColor);
        Assert.Equal("航天鈔（提出）最大數量1000", Text("txtMax"));
    }

    [Fact]
    public void ConfirmingResaleSendsTheOrderAndRefreshesTheBalance()
    {
        // No Leave is called, yet the dialog counts 12 notes, so confirming takes whole notes from
        // the raw 1250 itself.
        Amount.Text = "1250";
        var seen = Ui.Modal(2, () => Ui.Get<Button>(apply, "btnConfirm").PerformClick(), ConfirmDialogs);
        // The dialog shows the count and the proceeds after the fee, then the success message.
        Assert.Contains("1198", seen[0]);
        Assert.Contains(" 12 ", seen[0]);
        Assert.Equal("出金成功！", seen[1]);
        // 12 notes take 12 × 100 = 1200 from the fund, 100000 − 1200 = 98800, and after success
        // the box is cleared.
        Ui.Until(() => Text("lbUsableFundVal") == "98800CNH");
        Assert.Equal("", Amount.Text);
    }

    [Fact]
    public void ConfirmingCollectionSendsAPhysicalOrder()
    {
        Ui.Call(apply, "pbTwo_Click", apply, EventArgs.Empty);
        // In this mode 1030 ÷ 103 gives 10 notes, yet the fund still falls by 10 × 100 = 1000, to
        // 99000.
        Amount.Text = "1030";
        Ui.Call(apply, "txtOut_Leave", Amount, EventArgs.Empty);
        var seen = Ui.Modal(2, () => Ui.Get<Button>(apply, "btnConfirm").PerformClick(), ConfirmDialogs);
        Assert.Contains(" 10 ", seen[0]);
        Assert.Equal("實物提貨成功！", seen[1]);
        Ui.Until(() => Text("lbUsableFundVal") == "99000CNH");
    }

    [Fact]
    public void ConfirmingRefusesBadAmountsAndShowsTheServersRefusal()
    {
        // Each bad amount gets a single message and sends nothing. An empty box and the hint text
        // both count as empty, 50 is below the 100 minimum, and 200000 is over the 100000 the
        // screen shows.
        string[,] cases = { { "", "出金金額不能爲空" }, { "请输入100的整数倍", "出金金額不能爲空" }, { "50", "出金金額不能少於100元" }, { "200000", "你的資金餘額不足" } };
        for (int i = 0; i < cases.GetLength(0); i++)
        {
            Amount.Text = cases[i, 0];
            Assert.Equal(new[] { cases[i, 1] }, Ui.Modal(1, () => Ui.Get<Button>(apply, "btnConfirm").PerformClick()));
        }

        // The screen's balance is stale: the server refuses and its message shows as an error.
        SpendElsewhere(999);
        // 1000 passes the screen's check against its stale 100000, so the refusal comes from
        // TradeLibrary.Order and shows in traditional characters. The balance label then updates
        // to the server's 100.
        Amount.Text = "1000";
        var refused = Ui.Modal(2, () => Ui.Get<Button>(apply, "btnConfirm").PerformClick(), ConfirmDialogs);
        Assert.Equal("可用資金不足", refused[1]);
        Ui.Until(() => Text("lbUsableFundVal") == "100CNH");
    }

    [Fact]
    public void ClosingADialogWithoutConfirmSendsNothing()
    {
        Amount.Text = "500";
        // Closing the single dialog without btnConfirm sends nothing, so the server's usable fund
        // is still 100000.
        Assert.Single(Ui.Modal(1, () => Ui.Get<Button>(apply, "btnConfirm").PerformClick()));
        Assert.Equal(100000, Global.TradeLibrary.GetFirmInfo("8001").UsableFund);
    }

    [Fact]
    public void RefreshQueriesTheBalanceAgain()
    {
        SpendElsewhere(10);
        // The label keeps the stale figure until btnRefer queries again, which then shows 100000 −
        // 1000 = 99000.
        Assert.Equal("100000CNH", Text("lbUsableFundVal"));
        Ui.Get<Button>(apply, "btnRefer").PerformClick();
        Ui.Until(() => Text("lbUsableFundVal") == "99000CNH");
    }
}
