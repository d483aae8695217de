/*
 * Drives the CrazyOrder form through its named controls, then checks what the form shows and what
 * reaches Global.TradeLibrary's order book, read back through QueryCommData. Each test builds and
 * shows a new form after Program.Setup, with IniData's ShowDialog set to 0 and
 * DelegateSucessConfirmYN set to 1. One test switches ShowDialog to 1 for its second half. Dispose
 * restores the static Global.CommCodeXml, because the last test points it at a file that does not
 * exist.
 */
using System;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using TradeClientApp.Zenvovel.ISSUE;
using TradeClientApp.Zenvovel.ISSUE.Library;
using TradeClientApp.Zenvovel.ISSUE.MyControl;
using Xunit;

public class CrazyOrderTests : IDisposable
{
    readonly CrazyOrder wizard;
    readonly IniData ini = IniData.GetInstance();

    public CrazyOrderTests()
    {
        Program.Setup();
        ini.ShowDialog = 0;
        ini.DelegateSucessConfirmYN = 1;
        wizard = new CrazyOrder();
        wizard.Show();
        // DoEvents runs the messages queued while showing, so work the form queues on showing is
        // done before a test reads it.
        Application.DoEvents();
    }

    public void Dispose()
    {
        wizard.Dispose();
        Global.CommCodeXml = "CommCode.xml";
    }

    ComboBoxEx Codes { get { return Ui.Get<ComboBoxEx>(wizard, "comboCommodity_co"); } }
    ComboBoxEx Names { get { return Ui.Get<ComboBoxEx>(wizard, "comboName_co"); } }
    NumericUpDownEx Price { get { return Ui.Get<NumericUpDownEx>(wizard, "numericPrice_co"); } }
    NumericUpDownEx Quantity { get { return Ui.Get<NumericUpDownEx>(wizard, "numericQty_co"); } }
    string Info { get { return Ui.Get<Label>(wizard, "lbInfo").Text; } }

    /// <summary>
    /// A MessageForm is accepted through its btnOK; any other form is closed without being
    /// accepted.
    /// </summary>
    static void Confirm(Form form)
    {
        if (form is MessageForm)
            Ui.Get<Button>(form, "btnOK").PerformClick();
        else
            form.Close();
    }

    void Enter(string code, decimal price, decimal quantity)
    {
        Codes.Text = code;
        Price.Value = price;
        Quantity.Value = quantity;
    }

    [Fact]
    public void LoadsChoosesConfirmsAndSendsAnOrder()
    {
        Assert.Equal("委托", Ui.Get<GroupBox>(wizard, "groupBoxCO").Text);
        // On load the three codes are listed and the first one, 100001, is selected.
        Assert.Equal(3, Codes.Items.Count);
        Assert.Equal("100001", Codes.Text);
        Assert.Equal("熊猫金币", Names.Text);

        // Choosing by code fills the name box, and choosing by name fills the code box; the price
        // step follows the chosen commodity.
        Codes.SelectedIndex = 1;
        Assert.Equal("生肖银币", Names.Text);
        Assert.Equal(1m, Price.Increment);
        Names.SelectedIndex = 2;
        Assert.Equal("100003", Codes.Text);

        // Entering the price box writes the commodity's allowed price range into lbInfo, and for
        // 100003 the box keeps one decimal place.
        Ui.Call(wizard, "numericPrice_co_Enter", Price, EventArgs.Empty);
        Ui.Until(() => Info == "提示:价格区间:10.8 – 13.2");
        Assert.Equal(1, Price.DecimalPlaces);

        Enter("100002", 290, 3);
        var seen = Ui.Modal(1, () => Ui.Get<Button>(wizard, "btnBuy").PerformClick(), Confirm);
        Assert.Contains("藏品代码：100002", seen[0]);
        Assert.Contains("买卖方式：买入", seen[0]);
        Ui.Until(() => Info == "信息提示: 委托成功！");
        // QueryCommData groups the bids by price from the highest, so this bid of 3 at 290 shows
        // as level 1.
        Assert.Equal(290, Global.TradeLibrary.QueryCommData("100002").BPrice1);
        Assert.Equal(3, Global.TradeLibrary.QueryCommData("100002").BValue1);

        // The server's refusal: the trader holds none of 100003.
        Enter("100003", 12, 5);
        Ui.Modal(1, () => Ui.Get<Button>(wizard, "btnSell").PerformClick(), Confirm);
        // TradeLibrary.Order checks the available position before anything enters the book, and
        // the form shows the refusal text after 信息提示:.
        Ui.Until(() => Info == "信息提示:可用持仓不足");
    }

    [Fact]
    public void AQuantityAboveBillCountUpOnlyGivesItsMessage()
    {
        // One unit above ini.BillCountUp is caught by the form itself, before any confirming form,
        // so nothing reaches 100001's book.
        Enter("100001", 25, ini.BillCountUp + 1);
        Ui.Get<Button>(wizard, "btnBuy").PerformClick();
        MessageForm message = null;
        // The click returns with the message still open, so the message is found among
        // Application.OpenForms, keeping the last MessageForm there.
        foreach (Form form in Application.OpenForms)
            message = form as MessageForm ?? message;
        Assert.Equal("数量错误", message.Text);
        Assert.Contains("委托数量超过单笔上限", Ui.TextOf(message));
        message.Close();
        Assert.Equal(0, Global.TradeLibrary.QueryCommData("100001").BValue1);
    }

    [Fact]
    public void CancelSendsNothingAndShowDialogOtherThanZeroSendsAtOnce()
    {
        Enter("100001", 25, 10);
        // Cancel on the confirming form leaves the book without a bid.
        Ui.Modal(1, () => Ui.Get<Button>(wizard, "btnBuy").PerformClick(), f => Ui.Get<Button>(f, "btnCancel").PerformClick());
        Assert.Equal(0, Global.TradeLibrary.QueryCommData("100001").BValue1);

        // With ShowDialog at 1 the same click sends the order at once, and the 10 at 25 becomes
        // the top bid.
        ini.ShowDialog = 1;
        Assert.Empty(Ui.Modal(0, () => Ui.Get<Button>(wizard, "btnBuy").PerformClick()));
        Ui.Until(() => Info == "信息提示: 委托成功！");
        Assert.Equal(10, Global.TradeLibrary.QueryCommData("100001").BValue1);
    }

    [Fact]
    public void AMissingCommodityFileLeavesNothingSelected()
    {
        Global.CommCodeXml = "missing.xml";
        using (CrazyOrder other = new CrazyOrder())
        {
            other.Show();
            Application.DoEvents();
            // With the commodity file missing, the form still loads, with no items and nothing
            // selected.
            Assert.Equal(-1, Ui.Get<ComboBoxEx>(other, "comboCommodity_co").SelectedIndex);
            Assert.Empty(Ui.Get<ComboBoxEx>(other, "comboCommodity_co").Items);
        }
    }
}
