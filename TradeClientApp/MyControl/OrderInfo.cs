/*
 * Runs the order-entry control's commodity pickers, the right-click menus that lock a default
 * price level or quantity, and a periodic quote refresh. Price-menu clicks store a level code in
 * the IniData singleton (DefaultBuyPrice or DefaultSellPrice) and copy the matching depth-price
 * label into NudPriceB or NudPriceS. Quantity-menu clicks store DefaultBuyCount or
 * DefaultSellCount and switch the quantity box between typed and locked. timerRefreshHQ_Tick
 * counts ticks and calls RefreshGN, which queries the quote on a thread-pool thread and uses
 * Invoke to hand the result to fillGNInfo on the UI thread. fillGNInfo repaints the depth, last
 * price, change and limit labels, and the price menus later read those label texts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using TradeClientApp.Zenvovel.ISSUE.HQModule;
using TradeClientApp.Zenvovel.ISSUE.Library;
using TradeClientApp.Zenvovel.ISSUE.Operator.Manager;
using TradeInterface.Zenvovel.ISSUE.DataVO;
using ToolsLibrary.util;
using static GoldOutApp.Lib.InterFace;

namespace TradeClientApp.Zenvovel.ISSUE.MyControl
{
    public partial class OrderInfo : UserControl
    {
        //KeyDown事件
        private void cobComNameS_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are intercepted only while the suggestion list lbmain is shown. Otherwise the
            // combo box handles them as usual.
            if (lbmain.Visible)
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Next || e.KeyCode == Keys.Prior)
                {
                    // Navigation keys are forwarded to the list's own KeyDown handler. Marking
                    // them handled stops the combo box from also moving its selection.
                    lbmain_KeyDown(lbmain, e);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter is treated as a click on the list, with the combo box passed as the
                    // sender.
                    lbmain_Click(cobComNameS, e);
                    e.Handled = true;
                }
            }

        }

        //页面加载
        public void CobComCodeLoad(ComboBox comboBox, ComboBox cobComName)
        {
            try
            {
                // The code-to-name table is emptied first, so after the loop it holds only the
                // rows from this load. The combo boxes themselves are not cleared here.
                Global.ht_EnableCommodityInfo.Clear();
                // The commodity list is read from an XML file under Global.ConfigPath into a
                // DataSet.
                XmlDataSet xml = new XmlDataSet(Global.ConfigPath + Global.CommCodeXml);
                DataSet dsComCode = xml.GetDataSetByXml();

                // If the DataSet has no table at all, indexing Tables[0] throws, and the catch
                // below leaves the box with no selection.
                if (dsComCode.Tables[0] != null && dsComCode.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsComCode.Tables[0].Rows)
                    {
                        // The two boxes receive each pair in opposite order: cobComName gets
                        // (code, name) and comboBox gets (name, code).
                        cobComName.Items.Add(new CBListItem(row["commodityCode"].ToString(), row["commodityName"].ToString()));
                        comboBox.Items.Add(new CBListItem(row["commodityName"].ToString(), row["commodityCode"].ToString()));
                        Global.ht_EnableCommodityInfo.Add(row["commodityCode"].ToString(), row["commodityName"].ToString());
                    }
                    // Setting SelectedIndex raises the combo box's SelectedIndexChanged event, so
                    // its handler runs during loading.
                    comboBox.SelectedIndex = 0;
                }
                else
                {
                    // An empty table leaves no item selected.
                    comboBox.SelectedIndex = -1;
                }
            }
            catch (Exception)
            {
                // Any failure while reading or filling also ends with no selection, and items
                // added before the failure remain in the boxes.
                comboBox.SelectedIndex = -1;
            }
        }

        //改变commondity
        private void cobComCodeB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected buy-side text into the sell-side code box and hides the
            // suggestion list.
            CobComCodeS.Text = cobComCodeB.Text;
            lbmain.Visible = false;

            //添加联动
            if (Tools.StrToBool(Global.HTConfig["AutoDisplayMinLine"]) && ConnectHQ && (!this.isFirstLogon))
            {
                // The minute-chart linkage runs only when the AutoDisplayMinLine setting is true,
                // ConnectHQ is already true and isFirstLogon is false. The market passed is always
                // empty here.
                displayMinLine("", currentCobComCode);

            }
            // ConnectHQ is set after the check, so a change made while it is false skips the
            // linkage but enables it for later changes.
            ConnectHQ = true;
        }

        //reset
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Restores the button border and zeroes quantity, price and assign price, then returns
            // focus to the commodity box.
            BtnReset.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.NudNumB.Value = 0;
            this.NudPriceB.Value = 0;
            this.NudAssignPrice.Value = 0;
            cobComCodeB.Focus();
        }

        //买输入框
        #region 买输入框

        #region 菜单项操作
        //选中菜单
        private void AddCheck(ContextMenuStrip obj, ToolStripMenuItem subObj)
        {

            // Every item is cast to ToolStripMenuItem, so the menu passed in must hold only menu
            // items. A separator would make the cast throw.
            foreach (ToolStripMenuItem item in obj.Items)
            {
                item.Checked = false;
            }

            // Clearing all items and then checking one gives radio-style behaviour, with one item
            // checked after each call.
            subObj.Checked = true;
        }

        //转换为decimal

        public decimal StrToDecimal(string text)
        {
            // Text that Convert.ToDecimal rejects yields 0. For example, "3521.5" gives 3521.5,
            // while "abc" throws internally and returns 0.
            try
            {
                return Convert.ToDecimal(text);
            }
            catch
            {
                return 0;
            }
        }

        //价格部分
        private void TsmNotLock_Click(object sender, EventArgs e)
        {
            // State 0 or 3 updates the buy default and State 1 updates the sell default; any other
            // State only moves the check mark. Both branches write NudPriceB. Level code 0 means
            // the price is unlocked.
            if (State == 0||State==3)
            {
                IniData.GetInstance().DefaultBuyPrice = 0;
                NudPriceB.Value = 0;
            }
            else if (State == 1)
            {
                IniData.GetInstance().DefaultSellPrice = 0;
                NudPriceB.Value = 0;
            }
            AddCheck(contextMenuStripLock, TsmNotLock);
        }

        //郑商所是卖一
        private void TsmOne_Click(object sender, EventArgs e)
        {

            // On the buy side the first sell-level label (labOnePriceS) is used, and on the sell
            // side the first buy-level label (labOnePriceB). The stored code 1 matches the item's
            // position.
            if (State == 0 || State == 3)
            {
                IniData.GetInstance().DefaultBuyPrice = 1;
                Global.OrderBuy = true;
                // Assigning a NumericUpDown Value outside its Minimum–Maximum range throws
                // ArgumentOutOfRangeException. A label that fails to parse becomes 0.
                NudPriceB.Value = StrToDecimal(labOnePriceS.Text);
            }
            else if (State == 1)
            {
                IniData.GetInstance().DefaultSellPrice = 1;
                Global.OrderSell = true;
                NudPriceB.Value = StrToDecimal(labOnePriceB.Text);
            }
            AddCheck(contextMenuStripLock, TsmOne);
        }

        /// <summary>
        /// Same pattern as TsmOne_Click, using level code 2 and the second-level labels.
        /// </summary>
        private void TsmTwo_Click(object sender, EventArgs e)
        {
            if (State == 0||State==3)
            {
                IniData.GetInstance().DefaultBuyPrice = 2;
                Global.OrderBuy = true;
                NudPriceB.Value = StrToDecimal(labTwoPriceS.Text);
            }
            else if (State == 1)
            {
                IniData.GetInstance().DefaultSellPrice = 2;
                Global.OrderSell = true;
                NudPriceB.Value = StrToDecimal(labTwoPriceB.Text);
            }
            AddCheck(contextMenuStripLock, TsmTwo);
        }

        /// <summary>
        /// Same pattern, using level code 3 and the third-level labels.
        /// </summary>
        private void TsmThree_Click(object sender, EventArgs e)
        {
            if (State == 0||State==3)
            {
                IniData.GetInstance().DefaultBuyPrice = 3;
                Global.OrderBuy = true;
                NudPriceB.Value = StrToDecimal(labThreePriceS.Text);
            }
            else if (State == 1)
            {
                IniData.GetInstance().DefaultSellPrice = 3;
                Global.OrderSell = true;
                NudPriceB.Value = StrToDecimal(labThreePriceB.Text);
            }
            AddCheck(contextMenuStripLock, TsmThree);
        }

        private void TsmFour_Click(object sender, EventArgs e)
        {

            if (State == 0||State==3)
            {
                // When SetHQTrading is "3", this item stores code 6, the same code TsmUpStop_Click
                // stores, and reads the limit-price label. Otherwise it stores code 4 and reads
                // the fourth depth level.
                if (operationManager.SetHQTrading == "3")
                {
                    IniData.GetInstance().DefaultBuyPrice = 6;
                    NudPriceB.Value = StrToDecimal(labGrowStop.Text);
                }
                else
                {
                    IniData.GetInstance().DefaultBuyPrice = 4;
                    NudPriceB.Value = StrToDecimal(labFourPriceS.Text);
                }
                // The order flag is set in both branches, whichever label was read.
                Global.OrderBuy = true;
            }
            else if (State == 1)
            {
                if (operationManager.SetHQTrading == "3")
                {
                    IniData.GetInstance().DefaultSellPrice = 6;
                    NudPriceB.Value = StrToDecimal(labDownStop.Text);
                }
                else
                {
                    IniData.GetInstance().DefaultSellPrice = 4;
                    NudPriceB.Value = StrToDecimal(labFourPriceB.Text);
                }
                Global.OrderSell = true;
            }
            AddCheck(contextMenuStripLock, TsmFour);


        }

        /// <summary>
        /// Same pattern, using level code 5 and the fifth-level labels.
        /// </summary>
        private void TsmFive_Click(object sender, EventArgs e)
        {
            if (State == 0||State==3)
            {
                IniData.GetInstance().DefaultBuyPrice = 5;
                Global.OrderBuy = true;
                NudPriceB.Value = StrToDecimal(labFivePriceS.Text);
            }
            else if (State == 1)
            {
                IniData.GetInstance().DefaultSellPrice = 5;
                Global.OrderSell = true;
                NudPriceB.Value = StrToDecimal(labFivePriceB.Text);
            }
            AddCheck(contextMenuStripLock, TsmFive);
        }

        /// <summary>
        /// Both sides store code 6, but the buy side reads labGrowStop and the sell side reads
        /// labDownStop.
        /// </summary>
        private void TsmUpStop_Click(object sender, EventArgs e)
        {
            if (State == 0 || State == 3)
            {
                IniData.GetInstance().DefaultBuyPrice = 6;
                Global.OrderBuy = true;
                NudPriceB.Value = StrToDecimal(labGrowStop.Text);
            }
            else if (State == 1)
            {
                IniData.GetInstance().DefaultSellPrice = 6;
                Global.OrderSell = true;

                NudPriceB.Value = StrToDecimal(labDownStop.Text);
            }
            AddCheck(contextMenuStripLock, TsmUpStop);
        }




        //数量部分

        private void contextMenuStripNum_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are matched by Name. The numbers 0–7 double as indexes into
            // contextMenuStripNum.Items in ClickItem, so they must follow the menu's item order.
            // Any other item is passed to conMenStripNum_ItemClicked with a null sender.
            switch (e.ClickedItem.Name)
            {
                case "TsmNumNotLock":
                    ClickItem(0);
                    break;
                case "TsmNumFull":
                    ClickItem(1);
                    break;
                case "TsmNumHalf":
                    ClickItem(2);
                    break;
                case "TsmNumThird":
                    ClickItem(3);
                    break;
                case "TsmNumQuarter":
                    ClickItem(4);
                    break;
                case "TsmNumFifth":
                    ClickItem(5);
                    break;
                case "TsmNumSixth":
                    ClickItem(6);
                    break;
                case "TsmNumDefine":
                    // Only a call with a real sender sets IsSetCustom. A call with a null sender
                    // keeps whatever value the flag already has.
                    if (sender != null)
                    {
                        Global.IsSetCustom = true;
                    }
                    ClickItem(7);
                    break;
                default:
                    conMenStripNum_ItemClicked(null, e);
                    break;
            }
        }

        private void ClickItem(int number)
        {
            if (State == 0||State==3)
            {
                // The quantity mode is stored for the buy side when State is 0 or 3, and for the
                // sell side when State is 1.
                IniData.GetInstance().DefaultBuyCount = number;
            }
            else if (State == 1)
            {
                IniData.GetInstance().DefaultSellCount = number;
            }

            if (number == 0)
            {
                // Mode 0 unlocks the box for typing and clears it.
                NudNumB.Enabled = true;
                NudNumB.Value = 0;
            }
            else if (number < 7)
            {
                // Modes 1–6 lock the box and call its Enter handler directly with null sender and
                // args, so that handler must accept nulls.
                NudNumB.Enabled = false;
                NudNumB_Enter(null, null);
            }
            else if (number == 7)
            {

                // Mode 7 opens the CustomNum dialog only when IsSetCustom is true. After the modal
                // dialog closes, both the buy and sell menus are rebuilt, but only if Global.list
                // is non-empty.
                if (Global.IsSetCustom)
                {
                    CustomNum CustomForm = new CustomNum();

                    CustomForm.ShowDialog();
                    if (Global.list.Count != 0)
                    {
                        AddMenuB();
                        AddMenuS();
                    }
                }

            }
            // The item checked is the one at position number, not e.ClickedItem, which is why the
            // index mapping above must line up.
            AddCheck(contextMenuStripNum, contextMenuStripNum.Items[number] as ToolStripMenuItem);
        }




        #endregion


        #endregion

        #region 卖输入框

        #region 菜单项操作




        //价格部分

        private void TsmNotLockS_Click(object sender, EventArgs e)
        {
            // The sell-side menus always update DefaultSellPrice, whatever State is, and write
            // NudPriceS.
            IniData.GetInstance().DefaultSellPrice = 0;
            NudPriceS.Value = 0;

            AddCheck(contextMenuStripLockS, TsmNotLockS);
        }

        //郑商所是卖一
        private void TsmOneS_Click(object sender, EventArgs e)
        {
            // Selling reads the first buy-level label. The check mark is moved before the price is
            // assigned, so it has already moved if the assignment throws.
            IniData.GetInstance().DefaultSellPrice = 1;
            Global.OrderSell = true;
            AddCheck(contextMenuStripLockS, TsmOneS);
            NudPriceS.Value = StrToDecimal(labOnePriceB.Text);
        }

        /// <summary>
        /// Same pattern, using level code 2 and labTwoPriceB.
        /// </summary>
        private void TsmTwoS_Click(object sender, EventArgs e)
        {
            IniData.GetInstance().DefaultSellPrice = 2;
            Global.OrderSell = true;
            AddCheck(contextMenuStripLockS, TsmTwoS);
            NudPriceS.Value = StrToDecimal(labTwoPriceB.Text);

        }

        /// <summary>
        /// Same pattern, using level code 3 and labThreePriceB.
        /// </summary>
        private void TsmThreeS_Click(object sender, EventArgs e)
        {
            IniData.GetInstance().DefaultSellPrice = 3;
            Global.OrderSell = true;
            AddCheck(contextMenuStripLockS, TsmThreeS);
            NudPriceS.Value = StrToDecimal(labThreePriceB.Text);
        }

        private void TsmFourS_Click(object sender, EventArgs e)
        {
            // As on the buy side, SetHQTrading "3" turns the fourth item into the down-limit price
            // with code 6.
            if (operationManager.SetHQTrading == "3")
            {
                IniData.GetInstance().DefaultSellPrice = 6;
                NudPriceS.Value = StrToDecimal(labDownStop.Text);
            }
            else
            {
                IniData.GetInstance().DefaultSellPrice = 4;
                NudPriceS.Value = StrToDecimal(labFourPriceB.Text);
            }
            Global.OrderSell = true;
            AddCheck(contextMenuStripLockS, TsmFourS);
        }

        /// <summary>
        /// Same pattern, using level code 5 and labFivePriceB.
        /// </summary>
        private void TsmFiveS_Click(object sender, EventArgs e)
        {
            IniData.GetInstance().DefaultSellPrice = 5;
            Global.OrderSell = true;
            AddCheck(contextMenuStripLockS, TsmFiveS);
            NudPriceS.Value = StrToDecimal(labFivePriceB.Text);


        }

        private void TsmUpStopS_Click(object sender, EventArgs e)
        {

            IniData.GetInstance().DefaultSellPrice = 6;
            Global.OrderSell = true;
            AddCheck(contextMenuStripLockS, TsmUpStopS);
            // Unlike the other items, this one assigns the label text to Text instead of
            // converting it to Value through StrToDecimal.
            NudPriceS.Text = labDownStop.Text;

        }




        //数量部分
        private void contextMenuStripNumS_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same name-to-index mapping as the buy menu, with the S suffix. There is no sender
            // check here, so IsSetCustom is never set from this menu.
            switch (e.ClickedItem.Name)
            {
                case "TsmNumNotLockS":
                    ClickItemS(0);
                    break;
                case "TsmNumFullS":
                    ClickItemS(1);
                    break;
                case "TsmNumHalfS":
                    ClickItemS(2);
                    break;
                case "TsmNumThirdS":
                    ClickItemS(3);
                    break;
                case "TsmNumQuarterS":
                    ClickItemS(4);
                    break;
                case "TsmNumFifthS":
                    ClickItemS(5);
                    break;
                case "TsmNumSixthS":
                    ClickItemS(6);
                    break;
                case "TsmNumDefineS":
                    ClickItemS(7);
                    break;
                default:
                    conMenStripNum_ItemClicked(null, e);
                    break;
            }
        }

        private void ClickItemS(int number)
        {
            // DefaultSellCount is written regardless of State.
            IniData.GetInstance().DefaultSellCount = number;
            if (number == 0)
            {
                NudNumS.Enabled = true;
                NudNumS.Value = 0;
            }
            else if (number < 7)
            {
                NudNumS.Enabled = false;
                NudNumS_Enter(null, null);
            }
            else if (number == 7)
            {
                // The sell-side custom mode opens the dialog unconditionally and rebuilds both
                // menus, whether or not Global.list has entries.
                CustomNum CustomForm = new CustomNum();

                CustomForm.ShowDialog();
                AddMenuB();
                AddMenuS();
            }
            AddCheck(contextMenuStripNumS, contextMenuStripNumS.Items[number] as ToolStripMenuItem);
        }



        #endregion
        #endregion

        //刷新行情
        private void timerRefreshHQ_Tick(object sender, EventArgs e)
        {
            // The threshold is the number of ticks per quote refresh. With timerRefresh 3000 and
            // an Interval of 500 it is 6. After a refresh the counter is reset to 0 and then
            // incremented to 1, so the next refresh comes six ticks later.
            if (timerRefresh / timerRefreshHQ.Interval <= timerRefreshCount)
            {
                RefreshGN();
                timerRefreshCount = 0;
            }
            if (MinFundRefreshTime / timerRefreshHQ.Interval <= fundRefreshCount)
            {
                // This branch only raises isRefreshFlag and restarts its own counter; it performs
                // no refresh itself.
                isRefreshFlag = true;
                fundRefreshCount = 0;

            }
            timerRefreshCount++;
            fundRefreshCount++;
        }

        //刷新行情
        private void RefreshGN()
        {
            // The query runs on a thread-pool thread so the UI timer is not blocked.
            // Global.MarketID is passed as the work item's state.
            WaitCallback callBack = new WaitCallback(refreshGNCommodity);
            ThreadPool.QueueUserWorkItem(callBack, Global.MarketID);
        }

        private void refreshGNCommodity(object market)
        {
            // refreshGNFlag works as a busy marker. It is cleared while a query is in progress and
            // restored in finally, so ticks that arrive in the meantime return at once.
            if (!refreshGNFlag)
            {
                return;
            }

            try
            {

                refreshGNFlag = false;
                // The state object is cast back to the market string. The query is for the
                // commodity code current at the moment it runs.
                CommData commData = operationManager.orderOperator.QueryGNCommodityInfo((string)market, currentCobComCode);
                fillGNText = new StringObjCallback(fillGNInfo);
                this.HandleCreated();
                // Invoke runs fillGNInfo on the UI thread and waits for it to finish. Exceptions
                // raised there, or by the query, are swallowed by the empty catch.
                this.Invoke(fillGNText, commData);
            }
            catch { }
            finally
            {
                refreshGNFlag = true;
            }

        }

        //画面刷新
        private void fillGNInfo(object _commData)
        {
            // The fetched quote is used only if commodity info exists for the current code.
            // Otherwise, or if the quote is null, the labels are left untouched.
            CommData commData = null;
            if (operationManager.orderOperator.GetCommodityInfo(currentCobComCode) != null)
            {
                commData = (CommData)_commData;
            }

            if (commData == null)
            {
                return;
            }

            // All ten depth-ratio labels are made visible once a quote has arrived.
            labOneRatioS.Visible = true;
            labTwoRatioS.Visible = true;
            labThreeRatioS.Visible = true;
            labFourRatioS.Visible = true;
            labFiveRatioS.Visible = true;
            labOneRatioB.Visible = true;
            labTwoRatioB.Visible = true;
            labThreeRatioB.Visible = true;
            labFourRatioB.Visible = true;
            labFiveRatioB.Visible = true;
            string commodityName = commData.CommodityName.Trim();
            CommodityInfo commodityInfo = operationManager.orderOperator.GetCommodityInfo(currentCobComCode);
            if(commodityInfo == null)
            {
                commodityInfo = new CommodityInfo();
            }
            
            // A quoted name shorter than two characters after trimming is replaced with the name
            // from CommodityInfo.
            if (commodityName.Length < 2)
            {
                commodityName = commodityInfo.CommodityName;
            }
            // tradeCoefficient is the number of decimals used for prices and for the change. A
            // Spread below 1 (for example 0.2) gives 2 decimals; a Spread of 1 or more gives 0.
            int tradeCoefficient = 0;
            if (commodityInfo.Spread < 1)
            {
                tradeCoefficient = 2;
            }
            // Price labels are coloured by comparing them with commData.PrevClear, using ColorSet.
            labFivePriceS.ForeColor = ColorSet(commData.SPrice5, commData.PrevClear);
            labFivePriceS.Text = ToString(commData.SPrice5, tradeCoefficient);

            labFourPriceS.ForeColor = ColorSet(commData.SPrice4, commData.PrevClear);
            labFourPriceS.Text = ToString(commData.SPrice4, tradeCoefficient);

            labThreePriceS.ForeColor = ColorSet(commData.SPrice3, commData.PrevClear);
            labThreePriceS.Text = ToString(commData.SPrice3, tradeCoefficient);

            labTwoPriceS.ForeColor = ColorSet(commData.SPrice2, commData.PrevClear);
            labTwoPriceS.Text = ToString(commData.SPrice2, tradeCoefficient);

            labOnePriceS.ForeColor = ColorSet(commData.SPrice1, commData.PrevClear);
            labOnePriceS.Text = ToString(commData.SPrice1, tradeCoefficient);

            // Volume labels are compared with themselves, so ColorSet always returns EqualsColor
            // for them.
            labFiveNumS.ForeColor = ColorSet(commData.SValue5, commData.SValue5);
            labFiveNumS.Text = commData.SValue5.ToString();

            labFourNumS.ForeColor = ColorSet(commData.SValue4, commData.SValue4);
            labFourNumS.Text = commData.SValue4.ToString();

            labThreeNumS.ForeColor = ColorSet(commData.SValue3, commData.SValue3);
            labThreeNumS.Text = commData.SValue3.ToString();

            labTwoNumS.ForeColor = ColorSet(commData.SValue2, commData.SValue2);
            labTwoNumS.Text = commData.SValue2.ToString();

            labOneNumS.ForeColor = ColorSet(commData.SValue1, commData.SValue1);
            labOneNumS.Text = commData.SValue1.ToString();

            labOnePriceB.ForeColor = ColorSet(commData.BPrice1, commData.PrevClear);
            labOnePriceB.Text = ToString(commData.BPrice1, tradeCoefficient);

            labTwoPriceB.ForeColor = ColorSet(commData.BPrice2, commData.PrevClear);
            labTwoPriceB.Text = ToString(commData.BPrice2, tradeCoefficient);

            labThreePriceB.ForeColor = ColorSet(commData.BPrice3, commData.PrevClear);
            labThreePriceB.Text = ToString(commData.BPrice3, tradeCoefficient);

            labFourPriceB.ForeColor = ColorSet(commData.BPrice4, commData.PrevClear);
            labFourPriceB.Text = ToString(commData.BPrice4, tradeCoefficient);

            labFivePriceB.ForeColor = ColorSet(commData.BPrice5, commData.PrevClear);
            labFivePriceB.Text = ToString(commData.BPrice5, tradeCoefficient);

            labOneNumB.ForeColor = ColorSet(commData.BValue1, commData.BValue1);
            labOneNumB.Text = commData.BValue1.ToString();

            labTwoNumB.ForeColor = ColorSet(commData.BValue2, commData.BValue2);
            labTwoNumB.Text = commData.BValue2.ToString();

            labThreeNumB.ForeColor = ColorSet(commData.BValue3, commData.BValue3);
            labThreeNumB.Text = commData.BValue3.ToString();

            labFourNumB.ForeColor = ColorSet(commData.BValue4, commData.BValue4);
            labFourNumB.Text = commData.BValue4.ToString();

            labFiveNumB.ForeColor = ColorSet(commData.BValue5, commData.BValue5);
            labFiveNumB.Text = commData.BValue5.ToString();

            // The last price uses the same colour rule and decimal count as the depth prices.
            labNewest.ForeColor = ColorSet(commData.Last, commData.PrevClear);
            labNewest.Text = ToString(commData.Last, tradeCoefficient);
            // For example, Last 3600 and PrevClear 3500 give (3600-3500)/3500 ≈ 0.02857. With 2
            // decimals this shows "2.86%", and with 0 decimals "3%".
            double growDegree = GrowDegree(commData);
            labGrowDegree.ForeColor = ColorSet(growDegree, 0);
            if (growDegree != 0)
            {
                labGrowDegree.Text = (growDegree * 100).ToString("f" + tradeCoefficient) + "%";
            }
            else
            {
                // A change of exactly zero is shown through ToString(0, 0) instead of the
                // percentage format.
                labGrowDegree.Text = ToString(0, 0);
            }


            // The limit labels come from CommodityInfo SpreadUp and SpreadDown and use plain
            // ToString without the coefficient. These are the texts the limit-price menu items
            // copy into the price boxes.
            labGrowStop.ForeColor = ColorSet(commodityInfo.SpreadUp, commData.PrevClear);
            labGrowStop.Text = commodityInfo.SpreadUp.ToString();

            labDownStop.ForeColor = ColorSet(commodityInfo.SpreadDown, commData.PrevClear);
            labDownStop.Text = commodityInfo.SpreadDown.ToString();

            // Sell and buy volumes are packed in order, level 1 to level 5, for DrawRatio.
            // UpdatePrice runs after all labels have been refreshed.
            double[] sValues = new double[5];
            double[] bValues = new double[5];
            sValues[0] = commData.SValue1;
            sValues[1] = commData.SValue2;
            sValues[2] = commData.SValue3;
            sValues[3] = commData.SValue4;
            sValues[4] = commData.SValue5;

            bValues[0] = commData.BValue1;
            bValues[1] = commData.BValue2;
            bValues[2] = commData.BValue3;
            bValues[3] = commData.BValue4;
            bValues[4] = commData.BValue5;

            DrawRatio(sValues, bValues);
            UpdatePrice();
        }

        //显示分时图
        private void displayMinLine(string market, string commodityCode)
        {
            int i;
            for (i = 0; i < cobComCodeB.Items.Count; i++)
            {
                if (commodityCode.Equals(cobComCodeB.Items[i].ToString()))
                {
                    break;
                }
            }

            // With more than one market in Global.MarketHT, the code is prefixed with market and
            // an underscore. An empty market turns "CU" into "_CU".
            if (Global.MarketHT.Count > 1)
            {
                commodityCode = market + "_" + commodityCode;
            }
            CommodityInfoEventArgs e = new CommodityInfoEventArgs(commodityCode, "MinLineEvent");
            // The code is wrapped in event args tagged "MinLineEvent" and handed to
            // linkageCallBack.
            linkageCallBack(e);
        }



        //设置颜色
        private Color ColorSet(double value, double PrevClear)
        {
            // A three-way comparison: for example, 3600 against 3500 gives HighColor, 3400 gives
            // LowColor, and 3500 gives EqualsColor.
            Color Pcolor;
            if (value > PrevClear)
            {
                Pcolor = Global.HighColor;
            }
            else if (value < PrevClear)
            {
                Pcolor = Global.LowColor;
            }
            else
            {
                Pcolor = Global.EqualsColor;
            }
            return Pcolor;
        }

        //计算浮动
        private double GrowDegree(CommData commData)
        {

            // The change ratio stays 0 when PrevClear is 0, which avoids dividing by zero. A Last
            // of 0 also forces 0, so Last 0 with PrevClear 3500 shows 0 instead of -100%.
            double growDegree = 0;
            if (commData.PrevClear != 0)
            {
                growDegree = (commData.Last - commData.PrevClear) / commData.PrevClear;
            }
            if (commData.Last == 0)
            {
                growDegree = 0;
            }
            return growDegree;
        }

    }
}
