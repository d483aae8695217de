/*
 * Event handlers and helpers for the order-entry control. Clicking a market snapshot label copies
 * its text into the buy or sell quantity or price box. SetComText keeps the commodity code boxes
 * in step with the wider market view, and the Enter, Leave and KeyUp handlers set flags on the
 * shared operationManager. Whether the sell or the buy box is written depends on State being 3
 * together with the isPanelSBorder/isPanelBBorder flags; in every other case the buy-side controls
 * are the target. The refresh button gives a pressed look on MouseDown and reverses it on MouseUp,
 * so the two handlers must run in pairs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using TradeInterface.Zenvovel.ISSUE.DataVO;
using TradeClientApp.Zenvovel.ISSUE.Operator.Manager;
using static GoldOutApp.Lib.InterFace;

namespace TradeClientApp.Zenvovel.ISSUE.MyControl
{
    /// <summary>
    /// 信息提示区控件
    /// </summary>
    public partial class OrderInfo : UserControl
    {
        #region 事件定义
        /// <summary>
        /// 商品联动事件
        /// </summary>
        /// <param name="e"></param>
        public delegate void LinkageCallBack(CommodityInfoEventArgs e);
        #endregion

        #region 委托
        /// <summary>
        /// 设置委托列表中行的状态
        /// </summary>
        /// <param name="infoMessage">状态栏信息</param>
        /// <param name="color">字体颜色</param>
        /// <param name="display">是否显示文字 </param>        
        public delegate void SetStatusStrip(string infoMessage, Color color, bool display);
        #endregion

        /// <summary>
        /// Callback signature that carries a server response into the control.
        /// </summary>
        private delegate void SetOrderInfo(ResponseVO responseInfo);

        /// <summary>
        /// Moves the caret of a NumericUpDown one character for Left or Right and clamps it to the
        /// range 0 to Text.Length. For example, with text "12.5" fully selected, Right gives 4+1=5,
        /// clamped to 4, and Left gives 3. With any other key the caret keeps its position, but the
        /// selection is still collapsed. A null box does nothing.
        /// </summary>
        private void SetPosition(NumericUpDown numericBox, Keys keyData)
        {
            int curpostion = 0;
            if (numericBox != null)
            {
                // Assumes the inner edit control is at index 1 of the NumericUpDown's child
                // controls; if that child is not a TextBox, the cast throws InvalidCastException.
                TextBox tex = (TextBox)numericBox.Controls[1];
                // When the whole text is selected, as often happens right after focus, the caret
                // is counted from the end of the text instead of from SelectionStart, which would
                // be 0.
                if (tex.SelectedText == numericBox.Text)
                {
                    curpostion = numericBox.Text.Length;
                }
                else
                {
                    curpostion = tex.SelectionStart;
                }

                if (keyData == Keys.Right)//当按右键时
                {
                    curpostion = curpostion + 1;
                    // Clamps at the end so a Right press on the last character keeps the caret at
                    // Text.Length rather than passing an out-of-range index to Select.
                    if (curpostion > numericBox.Text.Length)
                    {
                        curpostion = numericBox.Text.Length;
                    }
                }
                else if (keyData == Keys.Left)//当按左键时
                {
                    curpostion = curpostion - 1;
                    if (curpostion < 0)
                    {
                        curpostion = 0;
                    }
                }
                // A selection length of 0 collapses any highlighted text to a plain caret at the
                // computed position.
                numericBox.Select(curpostion, 0);
            }

        }

        #region 行情相关

        /// <summary>
        /// Callback signature for delivering a fund-information table.
        /// </summary>
        private delegate void SetFundInfo(Hashtable htFundInfo);

        /// <summary>
        /// 大行情联动交易板块报盘
        /// </summary>
        /// <param name="CommodityCode">商品代码</param>
        /// <param name="BuyPrice">最新买价</param>
        /// <param name="SellPrice">最新卖价</param>
        public void SetComText(String CommodityCode, float BuyPrice, float SellPrice)
        {
            // Codes that the order operator does not recognise are ignored, so neither code box
            // changes.
            if (operationManager.orderOperator.CheckCommodity(CommodityCode))
            {
                // In State 3 only a panel whose border flag is set is updated; if both flags are
                // true, both the buy and the sell boxes receive the code.
                if (this.State == 3)
                {
                    if (this.cobComCodeB.Text != CommodityCode && this.isPanelBBorder)
                    {
                        // ConnectHQ is cleared before the Text assignment, so any handler that
                        // runs when the code text changes sees it false.
                        ConnectHQ = false;
                        this.cobComCodeB.Text = CommodityCode;
                    }

                    if (this.CobComCodeS.Text != CommodityCode && this.isPanelSBorder)
                    {
                        ConnectHQ = false;
                        this.CobComCodeS.Text = CommodityCode;
                    }
                }
                else
                {
                    // In any other state only the buy-side code box is synchronised.
                    if (this.cobComCodeB.Text != CommodityCode)
                    {
                        ConnectHQ = false;
                        this.cobComCodeB.Text = CommodityCode;
                    }
                }


            }

        }
        #endregion 行情相关
        #region 数量价格查询
        /// <summary>
        /// Callback signature for a commodity together with trade-quantity values.
        /// </summary>
        private delegate void NumericQtyInfoCallback(CommodityInfo commodityInfo, long TradeNum, long ltimes);
        #endregion 数量价格查询
        #region 商品应答
        /// <summary>
        /// Callback signature for delivering a commodity-information response.
        /// </summary>
        private delegate void CommdityInfoCallback(CommodityInfo commodityInfo);
        #endregion 商品应答

        /// <summary>
        /// 刷新按钮按下时的显示效果
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void BtnRefresh_MouseDown(object sender, MouseEventArgs e)
        {
            // Rotate180FlipX flips the image vertically and is its own inverse, so MouseUp
            // applying it again restores the image; the 1-pixel shift down and right makes the
            // button look pressed.
            this.BtnRefresh.BackgroundImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            this.BtnRefresh.Location = new Point(BtnRefresh.Location.X + 1, BtnRefresh.Location.Y + 1);
        }
        /// <summary>
        /// 刷新按钮抬起时的显示效果
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void BtnRefresh_MouseUp(object sender, MouseEventArgs e)
        {
            this.BtnRefresh.BackgroundImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            // Undoes the MouseDown offset; if MouseDown fires without a matching MouseUp, the
            // image stays flipped and the button stays shifted.
            this.BtnRefresh.Location = new Point(BtnRefresh.Location.X - 1, BtnRefresh.Location.Y - 1);
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // isRefreshFlag gates the fund request: after one request it is cleared, and further
            // clicks do nothing until something sets it true again.
            if (isRefreshFlag)
            {
                operationManager.orderOperator.GetFundInfo();
                isRefreshFlag = false;
            }
        }



        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFiveNumS_Click(object sender, EventArgs e)
        {
            // All ten quantity labels, five per side, route through SetNumWithHQ; only the label's
            // text matters, not which side it sits on.
            SetNumWithHQ(sender as Label);
        }
        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFourNumS_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labThreeNumS_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labTwoNumS_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labOneNumS_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labOneNumB_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labTwoNumB_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labThreeNumB_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFourNumB_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFiveNumB_Click(object sender, EventArgs e)
        {
            SetNumWithHQ(sender as Label);
        }

        /// <summary>
        /// 点击行情快照，设置数量
        /// </summary>
        private void SetNumWithHQ(Label label)
        {
            // The sell quantity box is written only when State is 3 and the sell panel is
            // bordered; otherwise the buy box is written, even if the label belongs to the sell
            // side.
            if ((this.State == 3) && this.isPanelSBorder)
            {
                try
                {
                    // Text such as "150" sets the value to 150. Empty or non-numeric text, a null
                    // label, or a value outside the box's Minimum/Maximum throws, and the catch
                    // writes 0 instead.
                    this.NudNumS.Value = Convert.ToDecimal(label.Text);
                }
                catch
                {
                    this.NudNumS.Value = 0;
                }
            }
            else
            {

                try
                {
                    // Same parsing as the sell branch: a failure of any kind falls back to 0 on
                    // the buy quantity box.
                    this.NudNumB.Value = Convert.ToDecimal(label.Text);
                }
                catch
                {
                    this.NudNumB.Value = 0;
                }
            }
        }

        #region 建议委托价格单击事件
        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFivePriceS_Click(object sender, EventArgs e)
        {
            // All the price labels, including the latest price and the limit-up and limit-down
            // labels, route through SetPriceWithHQ.
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFourPriceS_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labThreePriceS_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labTwoPriceS_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labOnePriceS_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labNewest_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labOnePriceB_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labTwoPriceB_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labThreePriceB_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFourPriceB_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labFivePriceB_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labGrowStop_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 买卖报价单击事件
        /// </summary>
        /// <param name="sender">触发的对象</param>
        /// <param name="e">事件参数</param>
        private void labDownStop_Click(object sender, EventArgs e)
        {
            SetPriceWithHQ(sender as Label);
        }

        /// <summary>
        /// 点击行情快照，设置价格
        /// </summary>
        private void SetPriceWithHQ(Label label)
        {
            // The side is chosen in the same way as for quantity: the sell price box only when
            // State is 3 and the sell panel is bordered, otherwise the buy price box.
            if ((this.State == 3) && this.isPanelSBorder)
            {
                try
                {
                    // A label text that cannot be converted, or that falls outside the box's
                    // allowed range, throws, and the catch writes 0 to the price box.
                    this.NudPriceS.Value = Convert.ToDecimal(label.Text);
                }
                catch
                {
                    this.NudPriceS.Value = 0;
                }
            }
            else
            {
                try
                {
                    // Same fallback for the buy price box: any conversion or range failure writes
                    // 0.
                    this.NudPriceB.Value = Convert.ToDecimal(label.Text);
                }
                catch
                {
                    this.NudPriceB.Value = 0;
                }
            }
        }
        #endregion 建议委托价格单击事件

        #region 回车跳转
        private void cobComCodeB_Enter(object sender, EventArgs e)
        {
            // The KeyBoard flag is set when any of the four commodity code or name combo boxes
            // gains focus.
            operationManager.KeyBoard = true;
        }

        private void cobComNameB_Enter(object sender, EventArgs e)
        {
            operationManager.KeyBoard = true;
        }

        private void cobComNameB_Leave(object sender, EventArgs e)
        {
            // Only the two name combo boxes have Leave handlers here; they clear KeyBoard when
            // focus moves away.
            operationManager.KeyBoard = false;
        }

        private void CobComCodeS_Enter(object sender, EventArgs e)
        {
            operationManager.KeyBoard = true;
        }

        private void cobComNameS_Enter(object sender, EventArgs e)
        {
            operationManager.KeyBoard = true;
        }

        private void cobComNameS_Leave(object sender, EventArgs e)
        {
            operationManager.KeyBoard = false;
        }

        private void BtnB_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing a key while the buy button has focus sets ClickBtnB on the manager;
            // nothing here clears it.
            operationManager.ClickBtnB = true;
        }

        private void BtnS_KeyUp(object sender, KeyEventArgs e)
        {
            // Same for the sell button: a key release sets ClickBtnS on the manager.
            operationManager.ClickBtnS = true;
        }
        #endregion
        #region 商品资料
        /// <summary>
        /// 公共方法，对外设置，取得在主板，商品资料
        /// </summary>
        /// <param name="obj"></param>
        public delegate void StringObjCallback(object obj);
        #endregion 商品资料
    }
}
