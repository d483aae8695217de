// Desc   : 布局控件----出金申请

using System;
using System.Windows.Forms;

using System.Drawing;
using System.Threading;
using GoldOutApp.Lib;
using TradeInterface.Zenvovel.ISSUE;
using TradeInterface.Zenvovel.ISSUE.DataVO;

namespace GoldOutApp.MyControls
{
    public partial class GoldOutApply : UserControl
    {
        //首先声明一个SetControlOrderInfo 的委托
        public delegate void SetControlOrderInfo(ResponseVO resultMessage);
        /// <summary>
        /// Public entry point for order results, bound to SetOrder in the constructor; it can be
        /// called from any thread because SetOrder moves the work onto the UI thread.
        /// </summary>
        public SetControlOrderInfo SetConOrderInfo;
        //首先声明一个SetOrderInfo 的委托
        private delegate void SetOrderInfo(ResponseVO responseInfo);
        /// <summary>
        /// UI-thread half of the order-result path: SetOrder marshals through this delegate to
        /// SetOrdInfo.
        /// </summary>
        private SetOrderInfo SetOrderInfos;
        private delegate void SetBalance(FirmInfoResponseVO response);
        /// <summary>
        /// Lets the thread-pool balance query hand its FirmInfoResponseVO to SetBalanceValue on the
        /// UI thread.
        /// </summary>
        private SetBalance DelSetBalance;
        //点击模式
        private int clickModle = 1;
        //已提交委托的模式
        private int orderModle = 1;


        /// <summary>
        /// The order of steps matters: SetText rewrites the texts that InitializeComponent has just
        /// set, and the delegates must exist before QueryBalance queues the worker that invokes
        /// DelSetBalance.
        /// </summary>
        public GoldOutApply()
        {
            InitializeComponent();
            SetText();
            SetConOrderInfo = new SetControlOrderInfo(SetOrder);
            SetOrderInfos = new SetOrderInfo(SetOrdInfo);
            DelSetBalance = new SetBalance(SetBalanceValue);
            // This query starts before the control has a window handle; QueryFundsInfo waits for
            // that handle before it invokes back.
            QueryBalance();
        }

        /// <summary>
        /// 给可用资金赋值
        /// </summary>
        /// <param name="response"></param>
        private void SetBalanceValue(FirmInfoResponseVO response)
        {
            // txtCard keeps the raw usable fund as text, and btnConfirm_Click, pbOne_Click and
            // pbTwo_Click parse it back with double.Parse, so it must stay a plain number with no
            // unit appended.
            txtCard.Text = response.UsableFund.ToString();
            // The maximum note count is the usable fund divided by the mode's divisor (100, or 103
            // for physical collection) and truncated; for example, 1,250.5 gives 12 at 100.
            txtMax.Text = Global.ToTraditionalChinese("航天钞（提出）最大数量" + ((int)(response.UsableFund / (clickModle == 2 ? 103 : 100))).ToString());
            lbUsableFundVal.Text = response.UsableFund.ToString() + "CNH";
            lbMarketValueVal.Text = response.MarketValue.ToString() + "CNH";
            lbDesirableFundVal.Text = response.DesirableFund.ToString() + "CNH";
            lbCurrentRightVal.Text = response.CurrentRight.ToString() + "CNH";
        }

        /// <summary>
        /// Runs on the UI thread for every order response and refreshes the balance whether the
        /// order succeeded or failed. A RetCode of 0 counts as success and any other code shows
        /// RetMessage as an error.
        /// </summary>
        private void SetOrdInfo(ResponseVO responseInfo)
        {
            QueryBalance();
            if (responseInfo.RetCode == 0)
            {
                // The mode is the one the order was sent with, not the one selected now.
                if (orderModle == 2)
                {
                    MessageBox.Show(Global.ToTraditionalChinese("实物提货成功！"), Global.ToTraditionalChinese("提示"), MessageBoxButtons.OK);
                    ClearData();
                }
                else
                {
                    MessageBox.Show(Global.ToTraditionalChinese("出金成功！"), Global.ToTraditionalChinese("提示"), MessageBoxButtons.OK);
                    ClearData();
                }
            }
            else
                MessageBox.Show(Global.ToTraditionalChinese(responseInfo.RetMessage), Global.ToTraditionalChinese("错误"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 获取出金委托 返回值
        /// </summary>
        /// <param name="resultMessage"></param>
        private void SetOrder(ResponseVO resultMessage)
        {
            // Invoke is synchronous, so the thread-pool worker from HandledOrder stays blocked
            // until SetOrdInfo returns, including while its modal message box is open.
            this.Invoke(this.SetOrderInfos, resultMessage);
        }

        /// <summary>
        /// 给控件赋值
        /// </summary>
        private void SetText()
        {
            // Each designer text is passed through Global.ToTraditionalChinese once. The txtOut
            // placeholder is deliberately left out, because several handlers compare txtOut.Text
            // against the literal simplified placeholder string.
            lblTitle.Text = Global.ToTraditionalChinese(lblTitle.Text);
            lblTip.Text = Global.ToTraditionalChinese(lblTip.Text);
            lblOut.Text = Global.ToTraditionalChinese(lblOut.Text);
            lblOutUnit.Text = Global.ToTraditionalChinese(lblOutUnit.Text);
            lblCardNum.Text = Global.ToTraditionalChinese(lblCardNum.Text);
            lblCardTip.Text = Global.ToTraditionalChinese(lblCardTip.Text);
            lblNotice.Text = Global.ToTraditionalChinese(lblNotice.Text);
            btnConfirm.Text = Global.ToTraditionalChinese(btnConfirm.Text);
            lbFundTitle.Text = Global.ToTraditionalChinese(lbFundTitle.Text);
            btnRefer.Text = Global.ToTraditionalChinese(btnRefer.Text);

            lbUsableFund.Text = Global.ToTraditionalChinese(lbUsableFund.Text);
            lbDesirableFund.Text = Global.ToTraditionalChinese(lbDesirableFund.Text);
            lbMarketValue.Text = Global.ToTraditionalChinese(lbMarketValue.Text);
            lbCurrentRight.Text = Global.ToTraditionalChinese(lbCurrentRight.Text);

            // lb2, lb4, lb6 and lb12 start as "XX" and are overwritten by txtOut_TextChanged
            // whenever a real amount is entered.
            lb1.Text = Global.ToTraditionalChinese(lb1.Text);
            lb2.Text = Global.ToTraditionalChinese(lb2.Text);
            lb3.Text = Global.ToTraditionalChinese(lb3.Text);
            lb4.Text = Global.ToTraditionalChinese(lb4.Text);
            lb5.Text = Global.ToTraditionalChinese(lb5.Text);
            lb6.Text = Global.ToTraditionalChinese(lb6.Text);
            lb7.Text = Global.ToTraditionalChinese(lb7.Text);
            lb8.Text = Global.ToTraditionalChinese(lb8.Text);
            lbAgree.Text = Global.ToTraditionalChinese(lbAgree.Text);

            lbOne.Text = Global.ToTraditionalChinese(lbOne.Text);
            lbTwo.Text = Global.ToTraditionalChinese(lbTwo.Text);

            lb11.Text = Global.ToTraditionalChinese(lb11.Text);
            lb12.Text = Global.ToTraditionalChinese(lb12.Text);
            lb13.Text = Global.ToTraditionalChinese(lb13.Text);
        }

        private void GoldOutApply_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOut.Text) || txtOut.Text.Equals("0"))
            {
                txtCount.Visible = false;
            }
        }

        /// <summary>
        /// 查询资金
        /// </summary>
        private void QueryBalance()
        {
            // The trade-library call runs on a pool thread, and its result reaches the UI only
            // through DelSetBalance. The state object is a placeholder that QueryFundsInfo
            // ignores.
            ThreadPool.QueueUserWorkItem(new WaitCallback(QueryFundsInfo), new object());
        }
        /// <summary>
        /// 查询资金方法
        /// </summary>
        /// <param name="state"></param>
        private void QueryFundsInfo(object state)
        {
            FirmInfoResponseVO response = Global.TradeLibrary.GetFirmInfo(Global.UserID);
            // Invoke needs a window handle, and the constructor can queue this query before one
            // exists, so the worker polls every 100 ms until the handle is created.
            while (!this.IsHandleCreated)
                Thread.Sleep(100);
            this.Invoke(DelSetBalance, response);
        }

        /// <summary>
        /// 确认转出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Empty input and the placeholder text are both rejected here, before any double.Parse
            // call below.
            if (string.IsNullOrEmpty(txtOut.Text.Trim()) || txtOut.Text.Equals("请输入100的整数倍"))
            {
                MessageBox.Show(Global.ToTraditionalChinese("出金金额不能为空"), Global.ToTraditionalChinese("提示"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtOut.Focus();
                return;
            }
            // Amounts under 100 are rejected. Longer amounts that are not multiples of 100 are
            // rounded down by txtOut_Leave and pnlApply_Click before this check runs.
            if (double.Parse(txtOut.Text) < 100)
            {
                MessageBox.Show(Global.ToTraditionalChinese("出金金额不能少于100元"), Global.ToTraditionalChinese("提示"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtOut.Focus();
                return;
            }
            // The amount is compared with the usable fund cached in txtCard, which may be stale
            // until QueryBalance's result arrives.
            if (double.Parse(txtCard.Text) < double.Parse(txtOut.Text))
            {
                MessageBox.Show(Global.ToTraditionalChinese("你的资金余额不足"), Global.ToTraditionalChinese("提示"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtOut.Focus();
                return;
            }

            // Each mode shows its own confirmation dialog built from the amount, and the order is
            // sent only when that dialog returns Yes. Any other clickModle value sends nothing.
            if (clickModle == 1)
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo(txtOut.Text);
                if (messageBoxInfo.ShowDialog() == DialogResult.Yes)
                {
                    OutGoldRequest();
                }
            }
            else if (clickModle == 2)
            {
                MessageBoxInfoTwo messageBoxInfo = new MessageBoxInfoTwo(txtOut.Text);
                if (messageBoxInfo.ShowDialog() == DialogResult.Yes)
                {
                    OutGoldRequest();
                }
            }
        }

        private void OutGoldRequest()
        {
            // Builds a buy order whose total is Price times Quantity. The amount is turned into a
            // whole count of 100-unit notes by integer division, so 1,250 becomes Quantity 12
            // (1,200 in total).
            OrderRequestVO orderRequest = new OrderRequestVO();
            orderRequest.UserID = Global.UserID;
            orderRequest.MarketID = Global.MarketID;
            orderRequest.BuySell = (int)BuySellState.买;
            orderRequest.CommodityID = "200001";
            //买卖委托中，单价乘以数量等于总额
            orderRequest.Price = 100;
            orderRequest.Quantity = long.Parse(txtOut.Text.Trim()) / 100;
            orderRequest.OperType = 1;
            orderRequest.TargetFirmID = "";
            orderRequest.TargetOrderNO = "";
            // The customer ID is the firm ID with the fixed suffix "00" appended.
            orderRequest.CustomerID = Global.FirmID + "00";
            orderRequest.SettleBasis = (int)SettleBasis.货款;
            orderRequest.IsAnonymous = 1;
            // The mode is recorded at the moment of sending, so SetOrdInfo reports the mode this
            // order used even if the user switches modes before the response arrives.
            orderModle = clickModle;
            if (clickModle == 1)
            {
                orderRequest.IsPhysical = 0;
            }
            else
            {
                orderRequest.IsPhysical = 1;
            }
            // The trade call runs on a pool thread, and its response returns through SetOrder.
            ThreadPool.QueueUserWorkItem(new WaitCallback(HandledOrder), orderRequest);
        }

        private void HandledOrder(object state)
        {
            OrderRequestVO orderRequest = state as OrderRequestVO;
            // Runs off the UI thread, so it touches no controls directly; the response goes
            // through SetOrder, which marshals it to the UI thread.
            ResponseVO responseInfo = Global.TradeLibrary.Order(orderRequest);
            SetOrder(responseInfo);
        }


        private void txtOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只可以输入数字和退格键
            if (e.KeyChar != 8)
                if (e.KeyChar > 57 || e.KeyChar < 48)
                    e.Handled = true;
        }

        /// <summary>
        /// Clearing the box fires txtOut_TextChanged with empty text, which resets the note labels
        /// to "XX". Focusing it fires txtOut_Enter, which sets the text colour back to black.
        /// </summary>
        public void ClearData()
        {
            QueryBalance();
            txtOut.Clear();
            txtOut.Focus();
        }

        private void txtOut_TextChanged(object sender, EventArgs e)
        {
            // Any edit hides the rounding notice. txtOut_Leave and pnlApply_Click show it again
            // only after their own Text assignment, since that assignment re-enters this handler.
            pbTitle.Visible = lblCardTip.Visible = false;
            if (string.IsNullOrEmpty(txtOut.Text) || txtOut.Text.Equals("0") || txtOut.Text.Equals("请输入100的整数倍"))
            {
                txtCount.Visible = false;
                txtMax.Visible = true;
                lb4.Text = lb2.Text = lb6.Text = lb12.Text = "XX";
            }
            else
            {
                txtCount.Visible = true;
                txtMax.Visible = false;
                // KeyPress lets only digits and backspace through, so typed text parses as an
                // integer. For example, 1,250 gives 12 notes.
                long out1 = Convert.ToInt64(txtOut.Text) / 100;
                txtCount.Text = Global.ToTraditionalChinese("航天钞（提出）数量" + out1.ToString());
                // lb6 shows the whole notes' proceeds after the flat 2-per-request fee from lb8,
                // floored at zero; for example, 500 shows 498 and 550 also shows 498.
                double d = out1 * 100 - 2;
                if (d < 0)
                    d = 0;
                // The same note count fills the blank in all three sentences (lb2, lb4, lb12),
                // whichever mode is selected.
                lb4.Text = lb2.Text = lb12.Text = out1.ToString();
                lb6.Text = d.ToString();
            }
        }

        private void btnRefer_Click(object sender, EventArgs e)
        {
            QueryBalance();
        }

        private void txtOut_Leave(object sender, EventArgs e)
        {
            // Restoring the placeholder in silver re-enters txtOut_TextChanged, which takes its
            // placeholder branch and shows txtMax again.
            if (string.IsNullOrEmpty(txtOut.Text.Trim()))
            {
                txtOut.ForeColor = Color.Silver;
                txtOut.Text = "请输入100的整数倍";
            }
            else if (txtOut.Text.Length > 2 && Convert.ToInt64(txtOut.Text) % 100 != 0)
            {
                long bufferOut = Convert.ToInt64(txtOut.Text) / 100;
                txtOut.Text = (bufferOut * 100).ToString();
                //文本框提示显示
                pbTitle.Visible = lblCardTip.Visible = true;
                // Assigning Text moves the caret to the start, so it is put back at the end.
                txtOut.Select(txtOut.TextLength, 0);
            }
        }

        private void txtOut_Enter(object sender, EventArgs e)
        {
            txtOut.ForeColor = Color.Black;
            // Clears the placeholder on entry so the user types into an empty box.
            if (txtOut.Text.Trim().Equals("请输入100的整数倍"))
            {
                txtOut.Text = "";
            }
        }

        /// <summary>
        /// Also wired to the control's own Click, so clicking any blank area moves focus to txtOut
        /// and applies the same round-down-to-100 rule as txtOut_Leave.
        /// </summary>
        private void pnlApply_Click(object sender, EventArgs e)
        {
            if (txtOut.Focus())
            {
                if (!string.IsNullOrEmpty(txtOut.Text.Trim()) && txtOut.Text.Length > 2 && Convert.ToInt64(txtOut.Text) % 100 != 0)
                {
                    long bufferOut = Convert.ToInt64(txtOut.Text) / 100;
                    txtOut.Text = (bufferOut * 100).ToString();
                    //文本框提示显示
                    pbTitle.Visible = lblCardTip.Visible = true;
                    txtOut.Select(txtOut.TextLength, 0);
                }
            }
        }

        //自动转持仓
        private void pbOne_Click(object sender, EventArgs e)
        {
            // Acts only when switching away from mode 2, so clicking the already selected option
            // does nothing. The hidden pbThree and pbFour hold the selected and unselected images
            // that are copied into pbOne and pbTwo.
            if (clickModle == 2)
            {
                pbOne.Image = pbThree.Image;
                lbOne.ForeColor = Color.Red;
                // lb2, lb4 and lb6 are LinkLabels, so their colour is set through LinkColor rather
                // than ForeColor.
                lb1.ForeColor = lb2.LinkColor = lb3.ForeColor = lb4.LinkColor = lb5.ForeColor = lb6.LinkColor = lb7.ForeColor = Color.FromArgb(67, 78, 96);
                lb8.ForeColor = Color.Red;
                pbTwo.Image = pbFour.Image;
                lbTwo.ForeColor = Color.Silver;
                lb11.ForeColor = lb12.LinkColor = lb13.ForeColor = Color.Silver;

                clickModle = 1;
                // Recomputes the maximum with divisor 100 from the cached fund. For example, 5,150
                // gives 51.
                txtMax.Text = Global.ToTraditionalChinese("航天钞（提出）最大数量" + ((int)(double.Parse(txtCard.Text) / 100)).ToString());

            }
        }
        //实物提货
        private void pbTwo_Click(object sender, EventArgs e)
        {
            // Mirror of pbOne_Click: it selects mode 2, greys out the mode-1 sentence and
            // highlights the pickup sentence.
            if (clickModle == 1)
            {
                pbOne.Image = pbFour.Image;
                lbOne.ForeColor = Color.Silver;
                lb1.ForeColor = lb2.LinkColor = lb3.ForeColor = lb4.LinkColor = lb5.ForeColor = lb6.LinkColor = lb7.ForeColor = Color.Silver;
                lb8.ForeColor = Color.Silver;
                pbTwo.Image = pbThree.Image;
                lbTwo.ForeColor = Color.Red;
                lb11.ForeColor = lb12.LinkColor = lb13.ForeColor = Color.FromArgb(67, 78, 96);

                clickModle = 2;
                // Physical pickup uses divisor 103 for the maximum, so a cached fund of 5,150
                // gives 50 here instead of 51.
                txtMax.Text = Global.ToTraditionalChinese("航天钞（提出）最大数量" + ((int)(double.Parse(txtCard.Text) / 103)).ToString());
            }
        }
    }
}
