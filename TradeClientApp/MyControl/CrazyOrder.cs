/*
 * An order-entry form. On load it sets localized labels and fills two linked combo boxes, one for
 * codes and one for names, from an XML commodity list, and rebuilds a shared global code-to-name
 * table. Both the buy and sell buttons call OrderValidate. It checks the quantity against a
 * configured ceiling, builds a limit-order request, may ask for confirmation, and then sends the
 * order on a thread-pool thread. Order results and commodity price ranges come back on pool
 * threads. They reach the UI thread through Invoke, but only after the window handle exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using TradeInterface.Zenvovel.ISSUE;
using TradeInterface.Zenvovel.ISSUE.DataVO;
using TradeClientApp.Zenvovel.ISSUE.Operator;
using TradeClientApp.Zenvovel.ISSUE.Library;
using TradeClientApp.Zenvovel.ISSUE.Operator.Manager;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;

namespace TradeClientApp.Zenvovel.ISSUE.MyControl
{
	public class CrazyOrder : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared settings. BillCountUp caps the quantity, ShowDialog switches the confirmation
		/// dialog, and DelegateSucessConfirmYN chooses how success is reported.
		/// </summary>
		private IniData iniData = IniData.GetInstance();
		private OperationManager operationManager = OperationManager.GetInstance();

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public CrazyOrder()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region GUI设计
        private System.Windows.Forms.Label labComCode_co;
		private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx comboCommodity_co;
		private System.Windows.Forms.Label labPrice_co;
		private System.Windows.Forms.Label labQty_co;
		private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numericPrice_co;
		private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numericQty_co;
		private System.Windows.Forms.GroupBox groupBoxCO;
        private System.Windows.Forms.Button btnSell;
        private System.Windows.Forms.Button btnBuy;
        private ComboBoxEx comboName_co;
        private Label labComName_co;
        private Label lbInfo;
        #endregion
		/// <summary>
		/// Created on the first OrderValidate call and reused afterwards, so any field this form
		/// does not assign keeps whatever value it already holds.
		/// </summary>
		private OrderConfig config;

		private void InitializeComponent()
		{
			this.labComCode_co = new System.Windows.Forms.Label();
			this.labPrice_co = new System.Windows.Forms.Label();
			this.labQty_co = new System.Windows.Forms.Label();
			this.comboCommodity_co = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
			this.numericPrice_co = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
			this.numericQty_co = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
			this.groupBoxCO = new System.Windows.Forms.GroupBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.comboName_co = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.labComName_co = new System.Windows.Forms.Label();
            this.btnSell = new System.Windows.Forms.Button();
            this.btnBuy = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericPrice_co)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericQty_co)).BeginInit();
			this.groupBoxCO.SuspendLayout();
			this.SuspendLayout();
			// 
			// labComCode_co
			// 
			this.labComCode_co.AutoSize = true;
			this.labComCode_co.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labComCode_co.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labComCode_co.Location = new System.Drawing.Point(16, 30);
			this.labComCode_co.Name = "labComCode_co";
			this.labComCode_co.Size = new System.Drawing.Size(65, 12);
			this.labComCode_co.TabIndex = 4;
			this.labComCode_co.Text = "藏品代码：";
			this.labComCode_co.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labPrice_co
			// 
			this.labPrice_co.AutoSize = true;
			this.labPrice_co.Font = new System.Drawing.Font("宋体", 9F);
			this.labPrice_co.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labPrice_co.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labPrice_co.Location = new System.Drawing.Point(16, 110);
			this.labPrice_co.Name = "labPrice_co";
			this.labPrice_co.Size = new System.Drawing.Size(65, 12);
			this.labPrice_co.TabIndex = 8;
			this.labPrice_co.Text = "委托价格：";
			this.labPrice_co.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labQty_co
			// 
			this.labQty_co.AutoSize = true;
			this.labQty_co.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labQty_co.Location = new System.Drawing.Point(16, 148);
			this.labQty_co.Name = "labQty_co";
			this.labQty_co.Size = new System.Drawing.Size(65, 12);
			this.labQty_co.TabIndex = 9;
			this.labQty_co.Text = "委托数量：";
			this.labQty_co.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// comboCommodity_co
			// 
			this.comboCommodity_co.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.comboCommodity_co.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboCommodity_co.FormattingEnabled = true;
			this.comboCommodity_co.Location = new System.Drawing.Point(87, 25);
			this.comboCommodity_co.MaxLength = 6;
			this.comboCommodity_co.Name = "comboCommodity_co";
			this.comboCommodity_co.Size = new System.Drawing.Size(94, 20);
			this.comboCommodity_co.TabIndex = 1;
			this.comboCommodity_co.TextChanged += new System.EventHandler(this.comboCommodity_co_TextChanged);
			// 
			// numericPrice_co
			// 
			this.numericPrice_co.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.numericPrice_co.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericPrice_co.Location = new System.Drawing.Point(87, 104);
			this.numericPrice_co.Maximum = new decimal(new int[] {
																	 999999,
																	 0,
																	 0,
																	 0});
			this.numericPrice_co.Name = "numericPrice_co";
			this.numericPrice_co.Size = new System.Drawing.Size(94, 21);
			this.numericPrice_co.TabIndex = 36;
			this.numericPrice_co.Enter += new System.EventHandler(this.numericPrice_co_Enter);
			// 
			// numericQty_co
			// 
			this.numericQty_co.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.numericQty_co.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericQty_co.Location = new System.Drawing.Point(87, 142);
			this.numericQty_co.Maximum = new decimal(new int[] {
																   999999,
																   0,
																   0,
																   0});
			this.numericQty_co.Name = "numericQty_co";
			this.numericQty_co.Size = new System.Drawing.Size(94, 21);
			this.numericQty_co.TabIndex = 37;
			this.numericQty_co.Enter += new System.EventHandler(this.numericQty_co_Enter);
			// 
			// groupBoxCO
			// 
			this.groupBoxCO.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxCO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.groupBoxCO.Controls.Add(this.lbInfo);
			this.groupBoxCO.Controls.Add(this.comboName_co);
			this.groupBoxCO.Controls.Add(this.labComName_co);
			this.groupBoxCO.Controls.Add(this.numericQty_co);
			this.groupBoxCO.Controls.Add(this.btnSell);
			this.groupBoxCO.Controls.Add(this.numericPrice_co);
			this.groupBoxCO.Controls.Add(this.btnBuy);
			this.groupBoxCO.Controls.Add(this.comboCommodity_co);
			this.groupBoxCO.Controls.Add(this.labQty_co);
			this.groupBoxCO.Controls.Add(this.labPrice_co);
			this.groupBoxCO.Controls.Add(this.labComCode_co);
			this.groupBoxCO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxCO.Location = new System.Drawing.Point(0, 0);
			this.groupBoxCO.Name = "groupBoxCO";
			this.groupBoxCO.Size = new System.Drawing.Size(199, 242);
			this.groupBoxCO.TabIndex = 9;
			this.groupBoxCO.TabStop = false;
			this.groupBoxCO.Text = "委托";
			// 
			// lbInfo
			// 
			this.lbInfo.AutoSize = true;
			this.lbInfo.Location = new System.Drawing.Point(2, 221);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(53, 12);
			this.lbInfo.TabIndex = 40;
			this.lbInfo.Text = "信息提示";
			// 
			// comboName_co
			// 
			this.comboName_co.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.comboName_co.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboName_co.FormattingEnabled = true;
			this.comboName_co.Location = new System.Drawing.Point(87, 65);
			this.comboName_co.MaxLength = 6;
			this.comboName_co.Name = "comboName_co";
			this.comboName_co.Size = new System.Drawing.Size(94, 20);
			this.comboName_co.TabIndex = 39;
			this.comboName_co.TextChanged += new System.EventHandler(this.comboName_co_TextChanged);
			// 
			// labComName_co
			// 
			this.labComName_co.AutoSize = true;
			this.labComName_co.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labComName_co.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labComName_co.Location = new System.Drawing.Point(16, 70);
			this.labComName_co.Name = "labComName_co";
			this.labComName_co.Size = new System.Drawing.Size(65, 12);
			this.labComName_co.TabIndex = 38;
			this.labComName_co.Text = "藏品名称：";
			this.labComName_co.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// btnSell
			// 
            this.btnSell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSell.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSell.ForeColor = System.Drawing.Color.Green;
			this.btnSell.Location = new System.Drawing.Point(107, 179);
			this.btnSell.Name = "btnSell";
			this.btnSell.Size = new System.Drawing.Size(75, 23);
			this.btnSell.TabIndex = 1;
			this.btnSell.Text = "卖出藏品";
            this.btnSell.UseVisualStyleBackColor = false;
			this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
			// 
			// btnBuy
			// 
            this.btnBuy.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnBuy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBuy.ForeColor = System.Drawing.Color.Red;
			this.btnBuy.Location = new System.Drawing.Point(13, 179);
			this.btnBuy.Name = "btnBuy";
			this.btnBuy.Size = new System.Drawing.Size(75, 23);
			this.btnBuy.TabIndex = 0;
			this.btnBuy.Text = "买入藏品";
            this.btnBuy.UseVisualStyleBackColor = false;
			this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
			// 
			// CrazyOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(199, 242);
			this.Controls.Add(this.groupBoxCO);
			this.Name = "CrazyOrder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "下单精灵";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CrazyOrder_FormClosed);
			this.Load += new System.EventHandler(this.CrazyOrder_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericPrice_co)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericQty_co)).EndInit();
			this.groupBoxCO.ResumeLayout(false);
			this.groupBoxCO.PerformLayout();
			this.ResumeLayout(false);

		}

		private void CrazyOrder_Load(object sender, System.EventArgs e)
		{
   			Icon = (System.Drawing.Icon)Global.M_ResourceManager.GetObject("Logo.ico");
            groupBoxCO.Text = Global.M_ResourceManager.GetString("TradeStr_GroupBoxOrder");
			labComCode_co.Text = Global.M_ResourceManager.GetString("TradeStr_CommodityCode");
			labPrice_co.Text = Global.M_ResourceManager.GetString("TradeStr_LabPrice");
			labComName_co.Text = Global.M_ResourceManager.GetString("TradeStr_labComName");
			labQty_co.Text = Global.M_ResourceManager.GetString("TradeStr_LabQty");
			btnBuy.Text = Global.M_ResourceManager.GetString("TradeStr_btnBuy");
			btnSell.Text = Global.M_ResourceManager.GetString("TradeStr_btnSell");
			// Runs last. Selecting the first code here raises the code box's TextChanged, which
			// syncs the name box and the price step.
			CobComCodeLoad();
		}

		public void CobComCodeLoad()
		{
			try
			{
				// Clearing first lets a repeated load start the global table afresh.
				Global.ht_EnableCommodityInfo.Clear();
				XmlDataSet xmlDataSet = new XmlDataSet(Global.ConfigPath + Global.CommCodeXml);
				DataSet ds = xmlDataSet.GetDataSetByXml();
				// If the file has no table at all, Tables[0] throws and the catch below leaves
				// nothing selected.
				if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in ds.Tables[0].Rows)
					{
						// The name box items use the code as Key and the name as Value, and the
						// code box items are the reverse. comboName_co_TextChanged relies on Key
						// being the code.
						comboName_co.Items.Add(new CBListItem(row["commodityCode"].ToString(), row["commodityName"].ToString()));
						comboCommodity_co.Items.Add(new CBListItem(row["commodityName"].ToString(), row["commodityCode"].ToString()));
						Global.ht_EnableCommodityInfo.Add(row["commodityCode"].ToString(), row["commodityName"].ToString());
					}
					comboCommodity_co.SelectedIndex = 0; // 默认选中
				}
				else
				{
					comboCommodity_co.SelectedIndex = -1;
				}
			}
			catch (Exception)
			{
				comboCommodity_co.SelectedIndex = -1;
			}
		}

		private void btnBuy_Click(object sender, System.EventArgs e)
		{
			OrderValidate(false);
		}

		private void btnSell_Click(object sender, System.EventArgs e)
		{
			OrderValidate(true);
		}

		/// <summary>
		/// Shared by both buttons. bySell true marks a sell order and false a buy order. Nothing is
		/// sent if either numeric box is blank or the quantity is over the limit.
		/// </summary>
		public void OrderValidate(bool bySell)
		{
			if (config == null)
			{
				config = new OrderConfig();
			}
			config.commodityID = comboCommodity_co.Text;
			config.commodityName = comboName_co.Text;
			config.price = (double)numericPrice_co.Value;
			config.number = (int)numericQty_co.Value;
			if (bySell)
				config.bySell = (int)BuySellState.卖;
			else
				config.bySell = (int)BuySellState.买;
			OrderRequestVO orderRequestVO = new OrderRequestVO();

			if (numericPrice_co.Text.Length > 0 && numericQty_co.Text.Length > 0)
			{
				// 数量上限
				if ((int)numericQty_co.Value > iniData.BillCountUp)
				{
					// For example, with BillCountUp 100 and a quantity of 150, a non-modal warning
					// appears and the method returns without building an order.
					MessageForm msgForm = new MessageForm(Global.M_ResourceManager.GetString("TradeStr_ErrorNum"), Global.M_ResourceManager.GetString("TradeStr_ErrorNumInfo"), 1);
					msgForm.StartPosition = FormStartPosition.CenterScreen;
					msgForm.Show();
					if (msgForm.DialogResult == DialogResult.OK)
					{
						msgForm.Dispose();
					}
					return;
				}
				else
				{
					orderRequestVO.UserID = Global.UserID;
					orderRequestVO.CustomerID = config.CustomerID;
					orderRequestVO.MarketID = Global.MarketID;
					orderRequestVO.BuySell = config.bySell;
					// The code box text is mapped through orderOperator to the commodity ID that
					// is actually sent.
					orderRequestVO.CommodityID = operationManager.orderOperator.GetCommodityID(config.commodityID);
					orderRequestVO.Price = config.price;
					orderRequestVO.Quantity = config.number;

				}
                // Buys settle as 货款. Sells settle as 交收 and also get close mode 现货反向交易. Every
                // order is sent as 限价委托.
                if (orderRequestVO.BuySell == (int)BuySellState.买)
                {
                    orderRequestVO.SettleBasis = (int)SettleBasis.货款;
                }
                else
                {
                    orderRequestVO.SettleBasis = (int)SettleBasis.交收;
                    orderRequestVO.CloseMode = (int)CloseMode.现货反向交易;
                }
				orderRequestVO.BillType = (int)BillType.限价委托;

				string str = string.Empty;
				{
                    // BuySellStrArr is indexed by the BuySell value, so it needs an entry for each
                    // side.
                    str = str + Global.M_ResourceManager.GetString("TradeStr_CommodityID") + "：" + orderRequestVO.CommodityID + "\r\n"
                              +Global.M_ResourceManager.GetString("TradeStr_Commodity") + "价格：" + orderRequestVO.Price + "   "
                              + Global.M_ResourceManager.GetString("TradeStr_Commodity") + "数量:" + orderRequestVO.Quantity
							  + "\r\n买卖方式：" + Global.BuySellStrArr[orderRequestVO.BuySell] + "   \r\n　　　确定下委托单吗？";
					// A value of 0 asks for confirmation first. Any other value sends the order at
					// once.
					if (IniData.GetInstance().ShowDialog == 0)
					{
						MessageForm msgForm = new MessageForm("委托单信息", str, 0);
						{
							if (orderRequestVO.BuySell == (int)BuySellState.买)
							{
								msgForm.ForeColor = Color.Red;
							}
							else
							{
								msgForm.ForeColor = Color.Green;
							}
							// The dialog is modal. isOK is read after Dispose as a plain member,
							// and only a confirmed dialog leads to an order.
							msgForm.ShowDialog();
							msgForm.Dispose();
							if (msgForm.isOK)
								Order(orderRequestVO);
						}
					}
					else
					{
						Order(orderRequestVO);
					}
				}
			}
		}

		#region 委托

		/// <summary>
		/// Queues the object overload on the thread pool so that the trade call does not block the
		/// UI thread.
		/// </summary>
		private void Order(OrderRequestVO orderRequestVO)
		{
			WriteLog.WriteMsg("下单线程提交，等待程序处理");
			WaitCallback waitCallback = new WaitCallback(Order);
			ThreadPool.QueueUserWorkItem(waitCallback, orderRequestVO);
		}

		/// <summary>
		/// Runs on a pool thread. It waits for the trade library's response, then marshals it to
		/// SetInfo on the UI thread. It skips that step if the form has been closed.
		/// </summary>
		private void Order(object _orderRequestVO)
		{
			OrderRequestVO orderRequestVO = (OrderRequestVO)_orderRequestVO;
			ResponseVO responseVO = Global.TradeLibrary.Order(orderRequestVO);
			setOrderInfo = new SetOrderInfo(SetInfo);
			HandleCreated();
			if (!this.IsDisposed)
				this.Invoke(setOrderInfo, new object[] { responseVO });
		}

		/// <summary>
		/// Polls every 100 ms until the window handle exists, because Invoke needs a handle, or
		/// until the form is closed. It blocks the calling pool thread for as long as that takes.
		/// </summary>
		private void HandleCreated()
		{
			while (!this.IsHandleCreated && !this.IsDisposed)
				Thread.Sleep(100);
		}

		/// <summary>
		/// RetCode 0 means success. If DelegateSucessConfirmYN is 0, success shows a message box;
		/// otherwise it writes a red label. A failure writes RetMessage but leaves the label colour
		/// unchanged, so it stays red after an earlier success.
		/// </summary>
		private void SetInfo(ResponseVO responseVO)
		{
			if (responseVO.RetCode == 0)
			{
				if (IniData.GetInstance().DelegateSucessConfirmYN == 0)
					MessageBox.Show("成功委托", "提示", MessageBoxButtons.OK);
				else
				{
					lbInfo.Text = "信息提示: 委托成功！";
					lbInfo.ForeColor = Color.Red;
				}
			}
			else
			{ 
				lbInfo.Text = "信息提示:" + responseVO.RetMessage;
			}
		}

		#endregion 

		/// <summary>
		/// Uses the commodity's Spread as the price step. The name box handler is detached while
		/// its selection is changed, so that setting it does not write the code back into this box
		/// and fire this handler again.
		/// </summary>
		private void comboCommodity_co_TextChanged(object sender, EventArgs e)
		{
			CommodityInfo commodityInfo = operationManager.orderOperator.GetCommodityInfo(comboCommodity_co.Text);
			if (commodityInfo != null)
			{
				numericPrice_co.Increment = (decimal)commodityInfo.Spread;
				foreach (CBListItem cbitem in comboName_co.Items)
				{
					if (cbitem.Value == commodityInfo.CommodityName)
					{
						comboName_co.TextChanged -= new EventHandler(comboName_co_TextChanged);
						comboName_co.SelectedItem = cbitem;
						comboName_co.TextChanged += new EventHandler(comboName_co_TextChanged);
						break;
					}
				}
			}
		}

		/// <summary>
		/// The code is written back only when the text exactly matches the selected item's name, so
		/// partly typed text does not overwrite the code.
		/// </summary>
		private void comboName_co_TextChanged(object sender, EventArgs e)
		{
			if (comboName_co.SelectedItem != null)
			{
				if (((CBListItem)comboName_co.SelectedItem).Value == comboName_co.Text)
				{
					comboCommodity_co.Text = ((CBListItem)comboName_co.SelectedItem).Key;
				}
			}
		}

		/// <summary>
		/// Each time the price box gains focus, a pool thread fetches the commodity info.
		/// CommdityInfo then shows the price range.
		/// </summary>
		private void numericPrice_co_Enter(object sender, EventArgs e)
		{
			WaitCallback waitCallback = new WaitCallback(GetCom);
			// The commodity ID is resolved on the UI thread before it is queued, because the
			// worker must not read the combo box.
			ThreadPool.QueueUserWorkItem(waitCallback, operationManager.orderOperator.GetCommodityID(comboCommodity_co.Text));
		}

		private void GetCom(object o)
		{
			CommodityInfo commodityInfo = operationManager.orderOperator.GetCommodityInfo((string)o);
			setMessage = new SetMessage(CommdityInfo);
			HandleCreated();
			if (!this.IsDisposed)
				this.Invoke(setMessage, new object[] { commodityInfo });
		}

		private void CommdityInfo(CommodityInfo commodityInfo)
		{
			if (commodityInfo != null)
			{
				string str = "价格区间:" + commodityInfo.SpreadDown + " – " + commodityInfo.SpreadUp;
				lbInfo.Text = "提示:" + str;
				// The decimal places follow the spread: 0.05 gives 2, 0.5 gives 1, and 5 gives 0.
				if (commodityInfo.Spread < 0.1)
				{
					numericPrice_co.DecimalPlaces = 2;
				}
				else
					if (commodityInfo.Spread < 1.0)
					{
						numericPrice_co.DecimalPlaces = 1;
					}
					else
					{
						numericPrice_co.DecimalPlaces = 0;
					}
			}
		}

		private void numericQty_co_Enter(object sender, EventArgs e)
		{
			// Puts the caret after the last digit with nothing selected, so typing adds to the
			// current value.
			numericQty_co.Select(numericQty_co.Text.Length, 0);
		}

        /// <summary>
        /// Reassigned by each order worker just before Invoke.
        /// </summary>
        public SetOrderInfo setOrderInfo;

        /// <summary>
        /// Reassigned by each GetCom worker just before Invoke.
        /// </summary>
        public SetMessage setMessage;

        private void CrazyOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Signatures used to marshal pool-thread results back to the UI thread.
        /// </summary>
        public delegate void SetMessage(CommodityInfo commodityInfo);

        public delegate void SetOrderInfo(ResponseVO resultMessage);
	}
}
