namespace TradeClientApp.Zenvovel.ISSUE.MyControl
{
    partial class OrderInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStripLock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmNotLock = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmOne = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmTwo = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmThree = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmFour = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmFive = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmUpStop = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripLockS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmNotLockS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmOneS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmTwoS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmThreeS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmFourS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmFiveS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmUpStopS = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripNum = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmNumNotLock = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumFull = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumHalf = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumThird = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumQuarter = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumFifth = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumSixth = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumDefine = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripNumS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmNumNotLockS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumFullS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumHalfS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumThirdS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumQuarterS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumFifthS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumSixthS = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmNumDefineS = new System.Windows.Forms.ToolStripMenuItem();
            this.panelB = new System.Windows.Forms.Panel();
            this.labCaption1 = new System.Windows.Forms.Label();
            this.cobComCodeB = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.labCaption2 = new System.Windows.Forms.Label();
            this.cobComNameB = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.labCaption3 = new System.Windows.Forms.Label();
            this.NudPriceB = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.labCaption4 = new System.Windows.Forms.Label();
            this.NudNumB = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.labCaption5 = new System.Windows.Forms.Label();
            this.NudAssignPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.BtnB = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.panelHQ = new System.Windows.Forms.Panel();
            this.labCaption6 = new System.Windows.Forms.Label();
            this.labFivePriceS = new System.Windows.Forms.Label();
            this.labFiveNumS = new System.Windows.Forms.Label();
            this.labFiveRatioS = new System.Windows.Forms.Label();
            this.labCaption7 = new System.Windows.Forms.Label();
            this.labFourPriceS = new System.Windows.Forms.Label();
            this.labFourNumS = new System.Windows.Forms.Label();
            this.labFourRatioS = new System.Windows.Forms.Label();
            this.labCaption8 = new System.Windows.Forms.Label();
            this.labThreePriceS = new System.Windows.Forms.Label();
            this.labThreeNumS = new System.Windows.Forms.Label();
            this.labThreeRatioS = new System.Windows.Forms.Label();
            this.labCaption9 = new System.Windows.Forms.Label();
            this.labTwoPriceS = new System.Windows.Forms.Label();
            this.labTwoNumS = new System.Windows.Forms.Label();
            this.labTwoRatioS = new System.Windows.Forms.Label();
            this.labCaption10 = new System.Windows.Forms.Label();
            this.labOnePriceS = new System.Windows.Forms.Label();
            this.labOneNumS = new System.Windows.Forms.Label();
            this.labOneRatioS = new System.Windows.Forms.Label();
            this.labCaption11 = new System.Windows.Forms.Label();
            this.labNewest = new System.Windows.Forms.Label();
            this.labGrowDegree = new System.Windows.Forms.Label();
            this.labCaption12 = new System.Windows.Forms.Label();
            this.labOnePriceB = new System.Windows.Forms.Label();
            this.labOneNumB = new System.Windows.Forms.Label();
            this.labOneRatioB = new System.Windows.Forms.Label();
            this.labCaption13 = new System.Windows.Forms.Label();
            this.labTwoPriceB = new System.Windows.Forms.Label();
            this.labTwoNumB = new System.Windows.Forms.Label();
            this.labTwoRatioB = new System.Windows.Forms.Label();
            this.labCaption14 = new System.Windows.Forms.Label();
            this.labThreePriceB = new System.Windows.Forms.Label();
            this.labThreeNumB = new System.Windows.Forms.Label();
            this.labThreeRatioB = new System.Windows.Forms.Label();
            this.labCaption15 = new System.Windows.Forms.Label();
            this.labFourPriceB = new System.Windows.Forms.Label();
            this.labFourNumB = new System.Windows.Forms.Label();
            this.labFourRatioB = new System.Windows.Forms.Label();
            this.labCaption16 = new System.Windows.Forms.Label();
            this.labFivePriceB = new System.Windows.Forms.Label();
            this.labFiveNumB = new System.Windows.Forms.Label();
            this.labFiveRatioB = new System.Windows.Forms.Label();
            this.labCaption17 = new System.Windows.Forms.Label();
            this.labGrowStop = new System.Windows.Forms.Label();
            this.labCaption18 = new System.Windows.Forms.Label();
            this.labDownStop = new System.Windows.Forms.Label();
            this.BtnRefresh = new System.Windows.Forms.Button();
            this.panelS = new System.Windows.Forms.Panel();
            this.lbmain = new System.Windows.Forms.ListBox();
            this.labCaption19 = new System.Windows.Forms.Label();
            this.CobComCodeS = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.labCaption20 = new System.Windows.Forms.Label();
            this.cobComNameS = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.labCaption21 = new System.Windows.Forms.Label();
            this.NudPriceS = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.labCaption22 = new System.Windows.Forms.Label();
            this.NudNumS = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.BtnS = new System.Windows.Forms.Button();
            this.timerRefreshHQ = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NudPriceB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudNumB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudAssignPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudPriceS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudNumS)).BeginInit();
            this.panelB.SuspendLayout();
            this.panelHQ.SuspendLayout();
            this.panelS.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripLock
            // 
            this.contextMenuStripLock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmNotLock,
            this.TsmOne,
            this.TsmTwo,
            this.TsmThree,
            this.TsmFour,
            this.TsmFive,
            this.TsmUpStop});
            this.contextMenuStripLock.Name = "contextMenuStripLock";
            this.TsmNotLock.Name = "TsmNotLock";
            this.TsmNotLock.Text = "不锁定";
            this.TsmNotLock.Click += new System.EventHandler(this.TsmNotLock_Click);
            this.TsmOne.Name = "TsmOne";
            this.TsmOne.Text = "对手一档";
            this.TsmOne.Click += new System.EventHandler(this.TsmOne_Click);
            this.TsmTwo.Name = "TsmTwo";
            this.TsmTwo.Text = "对手二档";
            this.TsmTwo.Click += new System.EventHandler(this.TsmTwo_Click);
            this.TsmThree.Name = "TsmThree";
            this.TsmThree.Text = "对手三档";
            this.TsmThree.Click += new System.EventHandler(this.TsmThree_Click);
            this.TsmFour.Name = "TsmFour";
            this.TsmFour.Text = "对手四档";
            this.TsmFour.Click += new System.EventHandler(this.TsmFour_Click);
            this.TsmFive.Name = "TsmFive";
            this.TsmFive.Text = "对手五档";
            this.TsmFive.Click += new System.EventHandler(this.TsmFive_Click);
            this.TsmUpStop.Name = "TsmUpStop";
            this.TsmUpStop.Text = "涨跌停价";
            this.TsmUpStop.Click += new System.EventHandler(this.TsmUpStop_Click);
            // 
            // contextMenuStripLockS
            // 
            this.contextMenuStripLockS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmNotLockS,
            this.TsmOneS,
            this.TsmTwoS,
            this.TsmThreeS,
            this.TsmFourS,
            this.TsmFiveS,
            this.TsmUpStopS});
            this.contextMenuStripLockS.Name = "contextMenuStripLockS";
            this.TsmNotLockS.Name = "TsmNotLockS";
            this.TsmNotLockS.Text = "不锁定";
            this.TsmNotLockS.Click += new System.EventHandler(this.TsmNotLockS_Click);
            this.TsmOneS.Name = "TsmOneS";
            this.TsmOneS.Text = "对手一档";
            this.TsmOneS.Click += new System.EventHandler(this.TsmOneS_Click);
            this.TsmTwoS.Name = "TsmTwoS";
            this.TsmTwoS.Text = "对手二档";
            this.TsmTwoS.Click += new System.EventHandler(this.TsmTwoS_Click);
            this.TsmThreeS.Name = "TsmThreeS";
            this.TsmThreeS.Text = "对手三档";
            this.TsmThreeS.Click += new System.EventHandler(this.TsmThreeS_Click);
            this.TsmFourS.Name = "TsmFourS";
            this.TsmFourS.Text = "对手四档";
            this.TsmFourS.Click += new System.EventHandler(this.TsmFourS_Click);
            this.TsmFiveS.Name = "TsmFiveS";
            this.TsmFiveS.Text = "对手五档";
            this.TsmFiveS.Click += new System.EventHandler(this.TsmFiveS_Click);
            this.TsmUpStopS.Name = "TsmUpStopS";
            this.TsmUpStopS.Text = "涨跌停价";
            this.TsmUpStopS.Click += new System.EventHandler(this.TsmUpStopS_Click);
            // 
            // contextMenuStripNum
            // 
            this.contextMenuStripNum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmNumNotLock,
            this.TsmNumFull,
            this.TsmNumHalf,
            this.TsmNumThird,
            this.TsmNumQuarter,
            this.TsmNumFifth,
            this.TsmNumSixth,
            this.TsmNumDefine});
            this.contextMenuStripNum.Name = "contextMenuStripNum";
            this.contextMenuStripNum.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripNum_ItemClicked);
            this.TsmNumNotLock.Name = "TsmNumNotLock";
            this.TsmNumNotLock.Text = "不锁定";
            this.TsmNumFull.Name = "TsmNumFull";
            this.TsmNumFull.Text = "全部";
            this.TsmNumHalf.Name = "TsmNumHalf";
            this.TsmNumHalf.Text = "1/2";
            this.TsmNumThird.Name = "TsmNumThird";
            this.TsmNumThird.Text = "1/3";
            this.TsmNumQuarter.Name = "TsmNumQuarter";
            this.TsmNumQuarter.Text = "1/4";
            this.TsmNumFifth.Name = "TsmNumFifth";
            this.TsmNumFifth.Text = "1/5";
            this.TsmNumSixth.Name = "TsmNumSixth";
            this.TsmNumSixth.Text = "1/6";
            this.TsmNumDefine.Name = "TsmNumDefine";
            this.TsmNumDefine.Text = "自定义";
            // 
            // contextMenuStripNumS
            // 
            this.contextMenuStripNumS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmNumNotLockS,
            this.TsmNumFullS,
            this.TsmNumHalfS,
            this.TsmNumThirdS,
            this.TsmNumQuarterS,
            this.TsmNumFifthS,
            this.TsmNumSixthS,
            this.TsmNumDefineS});
            this.contextMenuStripNumS.Name = "contextMenuStripNumS";
            this.contextMenuStripNumS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripNumS_ItemClicked);
            this.TsmNumNotLockS.Name = "TsmNumNotLockS";
            this.TsmNumNotLockS.Text = "不锁定";
            this.TsmNumFullS.Name = "TsmNumFullS";
            this.TsmNumFullS.Text = "全部";
            this.TsmNumHalfS.Name = "TsmNumHalfS";
            this.TsmNumHalfS.Text = "1/2";
            this.TsmNumThirdS.Name = "TsmNumThirdS";
            this.TsmNumThirdS.Text = "1/3";
            this.TsmNumQuarterS.Name = "TsmNumQuarterS";
            this.TsmNumQuarterS.Text = "1/4";
            this.TsmNumFifthS.Name = "TsmNumFifthS";
            this.TsmNumFifthS.Text = "1/5";
            this.TsmNumSixthS.Name = "TsmNumSixthS";
            this.TsmNumSixthS.Text = "1/6";
            this.TsmNumDefineS.Name = "TsmNumDefineS";
            this.TsmNumDefineS.Text = "自定义";
            // 
            // panelB
            // 
            this.panelB.Location = new System.Drawing.Point(0, 0);
            this.panelB.Name = "panelB";
            this.panelB.Size = new System.Drawing.Size(190, 200);
            this.panelB.TabIndex = 0;
            this.panelB.Enter += new System.EventHandler(this.panelB_Enter);
            // 
            // labCaption1
            // 
            this.labCaption1.Location = new System.Drawing.Point(8, 10);
            this.labCaption1.Name = "labCaption1";
            this.labCaption1.Size = new System.Drawing.Size(60, 21);
            this.labCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption1.Text = "商品代码";
            // 
            // cobComCodeB
            // 
            this.cobComCodeB.Location = new System.Drawing.Point(70, 10);
            this.cobComCodeB.Name = "cobComCodeB";
            this.cobComCodeB.Size = new System.Drawing.Size(110, 20);
            this.cobComCodeB.ArrowColor = System.Drawing.Color.Black;
            this.cobComCodeB.FormattingEnabled = true;
            this.cobComCodeB.TabIndex = 0;
            this.cobComCodeB.SelectedIndexChanged += new System.EventHandler(this.cobComCodeB_SelectedIndexChanged);
            this.cobComCodeB.Enter += new System.EventHandler(this.cobComCodeB_Enter);
            // 
            // labCaption2
            // 
            this.labCaption2.Location = new System.Drawing.Point(8, 40);
            this.labCaption2.Name = "labCaption2";
            this.labCaption2.Size = new System.Drawing.Size(60, 21);
            this.labCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption2.Text = "商品名称";
            // 
            // cobComNameB
            // 
            this.cobComNameB.Location = new System.Drawing.Point(70, 40);
            this.cobComNameB.Name = "cobComNameB";
            this.cobComNameB.Size = new System.Drawing.Size(110, 20);
            this.cobComNameB.ArrowColor = System.Drawing.Color.Black;
            this.cobComNameB.FormattingEnabled = true;
            this.cobComNameB.TabIndex = 1;
            this.cobComNameB.Enter += new System.EventHandler(this.cobComNameB_Enter);
            this.cobComNameB.Leave += new System.EventHandler(this.cobComNameB_Leave);
            // 
            // labCaption3
            // 
            this.labCaption3.Location = new System.Drawing.Point(8, 70);
            this.labCaption3.Name = "labCaption3";
            this.labCaption3.Size = new System.Drawing.Size(60, 21);
            this.labCaption3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption3.Text = "买入价格";
            // 
            // NudPriceB
            // 
            this.NudPriceB.Location = new System.Drawing.Point(70, 70);
            this.NudPriceB.Name = "NudPriceB";
            this.NudPriceB.Size = new System.Drawing.Size(110, 21);
            this.NudPriceB.ArrowColor = System.Drawing.Color.Black;
            this.NudPriceB.ContextMenuStrip = this.contextMenuStripLock;
            this.NudPriceB.DecimalPlaces = 2;
            this.NudPriceB.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.NudPriceB.TabIndex = 2;
            // 
            // labCaption4
            // 
            this.labCaption4.Location = new System.Drawing.Point(8, 100);
            this.labCaption4.Name = "labCaption4";
            this.labCaption4.Size = new System.Drawing.Size(60, 21);
            this.labCaption4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption4.Text = "买入数量";
            // 
            // NudNumB
            // 
            this.NudNumB.Location = new System.Drawing.Point(70, 100);
            this.NudNumB.Name = "NudNumB";
            this.NudNumB.Size = new System.Drawing.Size(110, 21);
            this.NudNumB.ArrowColor = System.Drawing.Color.Black;
            this.NudNumB.ContextMenuStrip = this.contextMenuStripNum;
            this.NudNumB.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.NudNumB.TabIndex = 3;
            this.NudNumB.Enter += new System.EventHandler(this.NudNumB_Enter);
            // 
            // labCaption5
            // 
            this.labCaption5.Location = new System.Drawing.Point(8, 130);
            this.labCaption5.Name = "labCaption5";
            this.labCaption5.Size = new System.Drawing.Size(60, 21);
            this.labCaption5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption5.Text = "指定价格";
            // 
            // NudAssignPrice
            // 
            this.NudAssignPrice.Location = new System.Drawing.Point(70, 130);
            this.NudAssignPrice.Name = "NudAssignPrice";
            this.NudAssignPrice.Size = new System.Drawing.Size(110, 21);
            this.NudAssignPrice.ArrowColor = System.Drawing.Color.Black;
            this.NudAssignPrice.DecimalPlaces = 2;
            this.NudAssignPrice.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.NudAssignPrice.TabIndex = 4;
            // 
            // BtnB
            // 
            this.BtnB.Location = new System.Drawing.Point(10, 164);
            this.BtnB.Name = "BtnB";
            this.BtnB.Size = new System.Drawing.Size(75, 25);
            this.BtnB.ForeColor = System.Drawing.Color.Red;
            this.BtnB.TabIndex = 5;
            this.BtnB.Text = "买入";
            this.BtnB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BtnB_KeyUp);
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(105, 164);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 25);
            this.BtnReset.TabIndex = 6;
            this.BtnReset.Text = "重置";
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // panelHQ
            // 
            this.panelHQ.Location = new System.Drawing.Point(190, 0);
            this.panelHQ.Name = "panelHQ";
            this.panelHQ.Size = new System.Drawing.Size(250, 300);
            this.panelHQ.TabIndex = 1;
            // 
            // labCaption6
            // 
            this.labCaption6.Location = new System.Drawing.Point(5, 5);
            this.labCaption6.Name = "labCaption6";
            this.labCaption6.Size = new System.Drawing.Size(60, 21);
            this.labCaption6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption6.Text = "卖五";
            // 
            // labFivePriceS
            // 
            this.labFivePriceS.Location = new System.Drawing.Point(45, 5);
            this.labFivePriceS.Name = "labFivePriceS";
            this.labFivePriceS.Size = new System.Drawing.Size(70, 18);
            this.labFivePriceS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFivePriceS.Click += new System.EventHandler(this.labFivePriceS_Click);
            // 
            // labFiveNumS
            // 
            this.labFiveNumS.Location = new System.Drawing.Point(115, 5);
            this.labFiveNumS.Name = "labFiveNumS";
            this.labFiveNumS.Size = new System.Drawing.Size(60, 18);
            this.labFiveNumS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFiveNumS.Click += new System.EventHandler(this.labFiveNumS_Click);
            // 
            // labFiveRatioS
            // 
            this.labFiveRatioS.Location = new System.Drawing.Point(180, 9);
            this.labFiveRatioS.Name = "labFiveRatioS";
            this.labFiveRatioS.Size = new System.Drawing.Size(0, 10);
            this.labFiveRatioS.BackColor = System.Drawing.Color.Green;
            this.labFiveRatioS.Visible = false;
            // 
            // labCaption7
            // 
            this.labCaption7.Location = new System.Drawing.Point(5, 25);
            this.labCaption7.Name = "labCaption7";
            this.labCaption7.Size = new System.Drawing.Size(60, 21);
            this.labCaption7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption7.Text = "卖四";
            // 
            // labFourPriceS
            // 
            this.labFourPriceS.Location = new System.Drawing.Point(45, 25);
            this.labFourPriceS.Name = "labFourPriceS";
            this.labFourPriceS.Size = new System.Drawing.Size(70, 18);
            this.labFourPriceS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFourPriceS.Click += new System.EventHandler(this.labFourPriceS_Click);
            // 
            // labFourNumS
            // 
            this.labFourNumS.Location = new System.Drawing.Point(115, 25);
            this.labFourNumS.Name = "labFourNumS";
            this.labFourNumS.Size = new System.Drawing.Size(60, 18);
            this.labFourNumS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFourNumS.Click += new System.EventHandler(this.labFourNumS_Click);
            // 
            // labFourRatioS
            // 
            this.labFourRatioS.Location = new System.Drawing.Point(180, 29);
            this.labFourRatioS.Name = "labFourRatioS";
            this.labFourRatioS.Size = new System.Drawing.Size(0, 10);
            this.labFourRatioS.BackColor = System.Drawing.Color.Green;
            this.labFourRatioS.Visible = false;
            // 
            // labCaption8
            // 
            this.labCaption8.Location = new System.Drawing.Point(5, 45);
            this.labCaption8.Name = "labCaption8";
            this.labCaption8.Size = new System.Drawing.Size(60, 21);
            this.labCaption8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption8.Text = "卖三";
            // 
            // labThreePriceS
            // 
            this.labThreePriceS.Location = new System.Drawing.Point(45, 45);
            this.labThreePriceS.Name = "labThreePriceS";
            this.labThreePriceS.Size = new System.Drawing.Size(70, 18);
            this.labThreePriceS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labThreePriceS.Click += new System.EventHandler(this.labThreePriceS_Click);
            // 
            // labThreeNumS
            // 
            this.labThreeNumS.Location = new System.Drawing.Point(115, 45);
            this.labThreeNumS.Name = "labThreeNumS";
            this.labThreeNumS.Size = new System.Drawing.Size(60, 18);
            this.labThreeNumS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labThreeNumS.Click += new System.EventHandler(this.labThreeNumS_Click);
            // 
            // labThreeRatioS
            // 
            this.labThreeRatioS.Location = new System.Drawing.Point(180, 49);
            this.labThreeRatioS.Name = "labThreeRatioS";
            this.labThreeRatioS.Size = new System.Drawing.Size(0, 10);
            this.labThreeRatioS.BackColor = System.Drawing.Color.Green;
            this.labThreeRatioS.Visible = false;
            // 
            // labCaption9
            // 
            this.labCaption9.Location = new System.Drawing.Point(5, 65);
            this.labCaption9.Name = "labCaption9";
            this.labCaption9.Size = new System.Drawing.Size(60, 21);
            this.labCaption9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption9.Text = "卖二";
            // 
            // labTwoPriceS
            // 
            this.labTwoPriceS.Location = new System.Drawing.Point(45, 65);
            this.labTwoPriceS.Name = "labTwoPriceS";
            this.labTwoPriceS.Size = new System.Drawing.Size(70, 18);
            this.labTwoPriceS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labTwoPriceS.Click += new System.EventHandler(this.labTwoPriceS_Click);
            // 
            // labTwoNumS
            // 
            this.labTwoNumS.Location = new System.Drawing.Point(115, 65);
            this.labTwoNumS.Name = "labTwoNumS";
            this.labTwoNumS.Size = new System.Drawing.Size(60, 18);
            this.labTwoNumS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labTwoNumS.Click += new System.EventHandler(this.labTwoNumS_Click);
            // 
            // labTwoRatioS
            // 
            this.labTwoRatioS.Location = new System.Drawing.Point(180, 69);
            this.labTwoRatioS.Name = "labTwoRatioS";
            this.labTwoRatioS.Size = new System.Drawing.Size(0, 10);
            this.labTwoRatioS.BackColor = System.Drawing.Color.Green;
            this.labTwoRatioS.Visible = false;
            // 
            // labCaption10
            // 
            this.labCaption10.Location = new System.Drawing.Point(5, 85);
            this.labCaption10.Name = "labCaption10";
            this.labCaption10.Size = new System.Drawing.Size(60, 21);
            this.labCaption10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption10.Text = "卖一";
            // 
            // labOnePriceS
            // 
            this.labOnePriceS.Location = new System.Drawing.Point(45, 85);
            this.labOnePriceS.Name = "labOnePriceS";
            this.labOnePriceS.Size = new System.Drawing.Size(70, 18);
            this.labOnePriceS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labOnePriceS.Click += new System.EventHandler(this.labOnePriceS_Click);
            // 
            // labOneNumS
            // 
            this.labOneNumS.Location = new System.Drawing.Point(115, 85);
            this.labOneNumS.Name = "labOneNumS";
            this.labOneNumS.Size = new System.Drawing.Size(60, 18);
            this.labOneNumS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labOneNumS.Click += new System.EventHandler(this.labOneNumS_Click);
            // 
            // labOneRatioS
            // 
            this.labOneRatioS.Location = new System.Drawing.Point(180, 89);
            this.labOneRatioS.Name = "labOneRatioS";
            this.labOneRatioS.Size = new System.Drawing.Size(0, 10);
            this.labOneRatioS.BackColor = System.Drawing.Color.Green;
            this.labOneRatioS.Visible = false;
            // 
            // labCaption11
            // 
            this.labCaption11.Location = new System.Drawing.Point(5, 105);
            this.labCaption11.Name = "labCaption11";
            this.labCaption11.Size = new System.Drawing.Size(60, 21);
            this.labCaption11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption11.Text = "最新";
            // 
            // labNewest
            // 
            this.labNewest.Location = new System.Drawing.Point(45, 105);
            this.labNewest.Name = "labNewest";
            this.labNewest.Size = new System.Drawing.Size(70, 18);
            this.labNewest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labNewest.Click += new System.EventHandler(this.labNewest_Click);
            // 
            // labGrowDegree
            // 
            this.labGrowDegree.Location = new System.Drawing.Point(115, 105);
            this.labGrowDegree.Name = "labGrowDegree";
            this.labGrowDegree.Size = new System.Drawing.Size(60, 18);
            this.labGrowDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCaption12
            // 
            this.labCaption12.Location = new System.Drawing.Point(5, 125);
            this.labCaption12.Name = "labCaption12";
            this.labCaption12.Size = new System.Drawing.Size(60, 21);
            this.labCaption12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption12.Text = "买一";
            // 
            // labOnePriceB
            // 
            this.labOnePriceB.Location = new System.Drawing.Point(45, 125);
            this.labOnePriceB.Name = "labOnePriceB";
            this.labOnePriceB.Size = new System.Drawing.Size(70, 18);
            this.labOnePriceB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labOnePriceB.Click += new System.EventHandler(this.labOnePriceB_Click);
            // 
            // labOneNumB
            // 
            this.labOneNumB.Location = new System.Drawing.Point(115, 125);
            this.labOneNumB.Name = "labOneNumB";
            this.labOneNumB.Size = new System.Drawing.Size(60, 18);
            this.labOneNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labOneNumB.Click += new System.EventHandler(this.labOneNumB_Click);
            // 
            // labOneRatioB
            // 
            this.labOneRatioB.Location = new System.Drawing.Point(180, 129);
            this.labOneRatioB.Name = "labOneRatioB";
            this.labOneRatioB.Size = new System.Drawing.Size(0, 10);
            this.labOneRatioB.BackColor = System.Drawing.Color.Red;
            this.labOneRatioB.Visible = false;
            // 
            // labCaption13
            // 
            this.labCaption13.Location = new System.Drawing.Point(5, 145);
            this.labCaption13.Name = "labCaption13";
            this.labCaption13.Size = new System.Drawing.Size(60, 21);
            this.labCaption13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption13.Text = "买二";
            // 
            // labTwoPriceB
            // 
            this.labTwoPriceB.Location = new System.Drawing.Point(45, 145);
            this.labTwoPriceB.Name = "labTwoPriceB";
            this.labTwoPriceB.Size = new System.Drawing.Size(70, 18);
            this.labTwoPriceB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labTwoPriceB.Click += new System.EventHandler(this.labTwoPriceB_Click);
            // 
            // labTwoNumB
            // 
            this.labTwoNumB.Location = new System.Drawing.Point(115, 145);
            this.labTwoNumB.Name = "labTwoNumB";
            this.labTwoNumB.Size = new System.Drawing.Size(60, 18);
            this.labTwoNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labTwoNumB.Click += new System.EventHandler(this.labTwoNumB_Click);
            // 
            // labTwoRatioB
            // 
            this.labTwoRatioB.Location = new System.Drawing.Point(180, 149);
            this.labTwoRatioB.Name = "labTwoRatioB";
            this.labTwoRatioB.Size = new System.Drawing.Size(0, 10);
            this.labTwoRatioB.BackColor = System.Drawing.Color.Red;
            this.labTwoRatioB.Visible = false;
            // 
            // labCaption14
            // 
            this.labCaption14.Location = new System.Drawing.Point(5, 165);
            this.labCaption14.Name = "labCaption14";
            this.labCaption14.Size = new System.Drawing.Size(60, 21);
            this.labCaption14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption14.Text = "买三";
            // 
            // labThreePriceB
            // 
            this.labThreePriceB.Location = new System.Drawing.Point(45, 165);
            this.labThreePriceB.Name = "labThreePriceB";
            this.labThreePriceB.Size = new System.Drawing.Size(70, 18);
            this.labThreePriceB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labThreePriceB.Click += new System.EventHandler(this.labThreePriceB_Click);
            // 
            // labThreeNumB
            // 
            this.labThreeNumB.Location = new System.Drawing.Point(115, 165);
            this.labThreeNumB.Name = "labThreeNumB";
            this.labThreeNumB.Size = new System.Drawing.Size(60, 18);
            this.labThreeNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labThreeNumB.Click += new System.EventHandler(this.labThreeNumB_Click);
            // 
            // labThreeRatioB
            // 
            this.labThreeRatioB.Location = new System.Drawing.Point(180, 169);
            this.labThreeRatioB.Name = "labThreeRatioB";
            this.labThreeRatioB.Size = new System.Drawing.Size(0, 10);
            this.labThreeRatioB.BackColor = System.Drawing.Color.Red;
            this.labThreeRatioB.Visible = false;
            // 
            // labCaption15
            // 
            this.labCaption15.Location = new System.Drawing.Point(5, 185);
            this.labCaption15.Name = "labCaption15";
            this.labCaption15.Size = new System.Drawing.Size(60, 21);
            this.labCaption15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption15.Text = "买四";
            // 
            // labFourPriceB
            // 
            this.labFourPriceB.Location = new System.Drawing.Point(45, 185);
            this.labFourPriceB.Name = "labFourPriceB";
            this.labFourPriceB.Size = new System.Drawing.Size(70, 18);
            this.labFourPriceB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFourPriceB.Click += new System.EventHandler(this.labFourPriceB_Click);
            // 
            // labFourNumB
            // 
            this.labFourNumB.Location = new System.Drawing.Point(115, 185);
            this.labFourNumB.Name = "labFourNumB";
            this.labFourNumB.Size = new System.Drawing.Size(60, 18);
            this.labFourNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFourNumB.Click += new System.EventHandler(this.labFourNumB_Click);
            // 
            // labFourRatioB
            // 
            this.labFourRatioB.Location = new System.Drawing.Point(180, 189);
            this.labFourRatioB.Name = "labFourRatioB";
            this.labFourRatioB.Size = new System.Drawing.Size(0, 10);
            this.labFourRatioB.BackColor = System.Drawing.Color.Red;
            this.labFourRatioB.Visible = false;
            // 
            // labCaption16
            // 
            this.labCaption16.Location = new System.Drawing.Point(5, 205);
            this.labCaption16.Name = "labCaption16";
            this.labCaption16.Size = new System.Drawing.Size(60, 21);
            this.labCaption16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption16.Text = "买五";
            // 
            // labFivePriceB
            // 
            this.labFivePriceB.Location = new System.Drawing.Point(45, 205);
            this.labFivePriceB.Name = "labFivePriceB";
            this.labFivePriceB.Size = new System.Drawing.Size(70, 18);
            this.labFivePriceB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFivePriceB.Click += new System.EventHandler(this.labFivePriceB_Click);
            // 
            // labFiveNumB
            // 
            this.labFiveNumB.Location = new System.Drawing.Point(115, 205);
            this.labFiveNumB.Name = "labFiveNumB";
            this.labFiveNumB.Size = new System.Drawing.Size(60, 18);
            this.labFiveNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labFiveNumB.Click += new System.EventHandler(this.labFiveNumB_Click);
            // 
            // labFiveRatioB
            // 
            this.labFiveRatioB.Location = new System.Drawing.Point(180, 209);
            this.labFiveRatioB.Name = "labFiveRatioB";
            this.labFiveRatioB.Size = new System.Drawing.Size(0, 10);
            this.labFiveRatioB.BackColor = System.Drawing.Color.Red;
            this.labFiveRatioB.Visible = false;
            // 
            // labCaption17
            // 
            this.labCaption17.Location = new System.Drawing.Point(5, 225);
            this.labCaption17.Name = "labCaption17";
            this.labCaption17.Size = new System.Drawing.Size(60, 21);
            this.labCaption17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption17.Text = "涨停";
            // 
            // labGrowStop
            // 
            this.labGrowStop.Location = new System.Drawing.Point(45, 225);
            this.labGrowStop.Name = "labGrowStop";
            this.labGrowStop.Size = new System.Drawing.Size(70, 18);
            this.labGrowStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labGrowStop.Click += new System.EventHandler(this.labGrowStop_Click);
            // 
            // labCaption18
            // 
            this.labCaption18.Location = new System.Drawing.Point(5, 245);
            this.labCaption18.Name = "labCaption18";
            this.labCaption18.Size = new System.Drawing.Size(60, 21);
            this.labCaption18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption18.Text = "跌停";
            // 
            // labDownStop
            // 
            this.labDownStop.Location = new System.Drawing.Point(45, 245);
            this.labDownStop.Name = "labDownStop";
            this.labDownStop.Size = new System.Drawing.Size(70, 18);
            this.labDownStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labDownStop.Click += new System.EventHandler(this.labDownStop_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Location = new System.Drawing.Point(200, 241);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(24, 24);
            this.BtnRefresh.BackgroundImage = new System.Drawing.Bitmap(24, 24);
            this.BtnRefresh.TabIndex = 0;
            this.BtnRefresh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnRefresh_MouseDown);
            this.BtnRefresh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnRefresh_MouseUp);
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // panelS
            // 
            this.panelS.Location = new System.Drawing.Point(440, 0);
            this.panelS.Name = "panelS";
            this.panelS.Size = new System.Drawing.Size(190, 200);
            this.panelS.TabIndex = 2;
            this.panelS.Enter += new System.EventHandler(this.panelS_Enter);
            // 
            // lbmain
            // 
            this.lbmain.Location = new System.Drawing.Point(70, 60);
            this.lbmain.Name = "lbmain";
            this.lbmain.Size = new System.Drawing.Size(110, 100);
            this.lbmain.FormattingEnabled = true;
            this.lbmain.ItemHeight = 12;
            this.lbmain.TabStop = false;
            this.lbmain.Visible = false;
            this.lbmain.Click += new System.EventHandler(this.lbmain_Click);
            this.lbmain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbmain_KeyDown);
            // 
            // labCaption19
            // 
            this.labCaption19.Location = new System.Drawing.Point(8, 10);
            this.labCaption19.Name = "labCaption19";
            this.labCaption19.Size = new System.Drawing.Size(60, 21);
            this.labCaption19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption19.Text = "商品代码";
            // 
            // CobComCodeS
            // 
            this.CobComCodeS.Location = new System.Drawing.Point(70, 10);
            this.CobComCodeS.Name = "CobComCodeS";
            this.CobComCodeS.Size = new System.Drawing.Size(110, 20);
            this.CobComCodeS.ArrowColor = System.Drawing.Color.Black;
            this.CobComCodeS.FormattingEnabled = true;
            this.CobComCodeS.TabIndex = 0;
            this.CobComCodeS.Enter += new System.EventHandler(this.CobComCodeS_Enter);
            // 
            // labCaption20
            // 
            this.labCaption20.Location = new System.Drawing.Point(8, 40);
            this.labCaption20.Name = "labCaption20";
            this.labCaption20.Size = new System.Drawing.Size(60, 21);
            this.labCaption20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption20.Text = "商品名称";
            // 
            // cobComNameS
            // 
            this.cobComNameS.Location = new System.Drawing.Point(70, 40);
            this.cobComNameS.Name = "cobComNameS";
            this.cobComNameS.Size = new System.Drawing.Size(110, 20);
            this.cobComNameS.ArrowColor = System.Drawing.Color.Black;
            this.cobComNameS.FormattingEnabled = true;
            this.cobComNameS.TabIndex = 1;
            this.cobComNameS.Enter += new System.EventHandler(this.cobComNameS_Enter);
            this.cobComNameS.Leave += new System.EventHandler(this.cobComNameS_Leave);
            this.cobComNameS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cobComNameS_KeyDown);
            this.cobComNameS.TextUpdate += new System.EventHandler(this.cobComNameS_TextUpdate);
            // 
            // labCaption21
            // 
            this.labCaption21.Location = new System.Drawing.Point(8, 70);
            this.labCaption21.Name = "labCaption21";
            this.labCaption21.Size = new System.Drawing.Size(60, 21);
            this.labCaption21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption21.Text = "卖出价格";
            // 
            // NudPriceS
            // 
            this.NudPriceS.Location = new System.Drawing.Point(70, 70);
            this.NudPriceS.Name = "NudPriceS";
            this.NudPriceS.Size = new System.Drawing.Size(110, 21);
            this.NudPriceS.ArrowColor = System.Drawing.Color.Black;
            this.NudPriceS.ContextMenuStrip = this.contextMenuStripLockS;
            this.NudPriceS.DecimalPlaces = 2;
            this.NudPriceS.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.NudPriceS.TabIndex = 2;
            // 
            // labCaption22
            // 
            this.labCaption22.Location = new System.Drawing.Point(8, 100);
            this.labCaption22.Name = "labCaption22";
            this.labCaption22.Size = new System.Drawing.Size(60, 21);
            this.labCaption22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCaption22.Text = "卖出数量";
            // 
            // NudNumS
            // 
            this.NudNumS.Location = new System.Drawing.Point(70, 100);
            this.NudNumS.Name = "NudNumS";
            this.NudNumS.Size = new System.Drawing.Size(110, 21);
            this.NudNumS.ArrowColor = System.Drawing.Color.Black;
            this.NudNumS.ContextMenuStrip = this.contextMenuStripNumS;
            this.NudNumS.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.NudNumS.TabIndex = 3;
            this.NudNumS.Enter += new System.EventHandler(this.NudNumS_Enter);
            // 
            // BtnS
            // 
            this.BtnS.Location = new System.Drawing.Point(10, 164);
            this.BtnS.Name = "BtnS";
            this.BtnS.Size = new System.Drawing.Size(75, 25);
            this.BtnS.ForeColor = System.Drawing.Color.Green;
            this.BtnS.TabIndex = 5;
            this.BtnS.Text = "卖出";
            this.BtnS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BtnS_KeyUp);
            this.Controls.Add(this.panelB);
            this.Controls.Add(this.panelHQ);
            this.Controls.Add(this.panelS);
            this.panelB.Controls.Add(this.labCaption1);
            this.panelB.Controls.Add(this.cobComCodeB);
            this.panelB.Controls.Add(this.labCaption2);
            this.panelB.Controls.Add(this.cobComNameB);
            this.panelB.Controls.Add(this.labCaption3);
            this.panelB.Controls.Add(this.NudPriceB);
            this.panelB.Controls.Add(this.labCaption4);
            this.panelB.Controls.Add(this.NudNumB);
            this.panelB.Controls.Add(this.labCaption5);
            this.panelB.Controls.Add(this.NudAssignPrice);
            this.panelB.Controls.Add(this.BtnB);
            this.panelB.Controls.Add(this.BtnReset);
            this.panelHQ.Controls.Add(this.labCaption6);
            this.panelHQ.Controls.Add(this.labFivePriceS);
            this.panelHQ.Controls.Add(this.labFiveNumS);
            this.panelHQ.Controls.Add(this.labFiveRatioS);
            this.panelHQ.Controls.Add(this.labCaption7);
            this.panelHQ.Controls.Add(this.labFourPriceS);
            this.panelHQ.Controls.Add(this.labFourNumS);
            this.panelHQ.Controls.Add(this.labFourRatioS);
            this.panelHQ.Controls.Add(this.labCaption8);
            this.panelHQ.Controls.Add(this.labThreePriceS);
            this.panelHQ.Controls.Add(this.labThreeNumS);
            this.panelHQ.Controls.Add(this.labThreeRatioS);
            this.panelHQ.Controls.Add(this.labCaption9);
            this.panelHQ.Controls.Add(this.labTwoPriceS);
            this.panelHQ.Controls.Add(this.labTwoNumS);
            this.panelHQ.Controls.Add(this.labTwoRatioS);
            this.panelHQ.Controls.Add(this.labCaption10);
            this.panelHQ.Controls.Add(this.labOnePriceS);
            this.panelHQ.Controls.Add(this.labOneNumS);
            this.panelHQ.Controls.Add(this.labOneRatioS);
            this.panelHQ.Controls.Add(this.labCaption11);
            this.panelHQ.Controls.Add(this.labNewest);
            this.panelHQ.Controls.Add(this.labGrowDegree);
            this.panelHQ.Controls.Add(this.labCaption12);
            this.panelHQ.Controls.Add(this.labOnePriceB);
            this.panelHQ.Controls.Add(this.labOneNumB);
            this.panelHQ.Controls.Add(this.labOneRatioB);
            this.panelHQ.Controls.Add(this.labCaption13);
            this.panelHQ.Controls.Add(this.labTwoPriceB);
            this.panelHQ.Controls.Add(this.labTwoNumB);
            this.panelHQ.Controls.Add(this.labTwoRatioB);
            this.panelHQ.Controls.Add(this.labCaption14);
            this.panelHQ.Controls.Add(this.labThreePriceB);
            this.panelHQ.Controls.Add(this.labThreeNumB);
            this.panelHQ.Controls.Add(this.labThreeRatioB);
            this.panelHQ.Controls.Add(this.labCaption15);
            this.panelHQ.Controls.Add(this.labFourPriceB);
            this.panelHQ.Controls.Add(this.labFourNumB);
            this.panelHQ.Controls.Add(this.labFourRatioB);
            this.panelHQ.Controls.Add(this.labCaption16);
            this.panelHQ.Controls.Add(this.labFivePriceB);
            this.panelHQ.Controls.Add(this.labFiveNumB);
            this.panelHQ.Controls.Add(this.labFiveRatioB);
            this.panelHQ.Controls.Add(this.labCaption17);
            this.panelHQ.Controls.Add(this.labGrowStop);
            this.panelHQ.Controls.Add(this.labCaption18);
            this.panelHQ.Controls.Add(this.labDownStop);
            this.panelHQ.Controls.Add(this.BtnRefresh);
            this.panelS.Controls.Add(this.lbmain);
            this.panelS.Controls.Add(this.labCaption19);
            this.panelS.Controls.Add(this.CobComCodeS);
            this.panelS.Controls.Add(this.labCaption20);
            this.panelS.Controls.Add(this.cobComNameS);
            this.panelS.Controls.Add(this.labCaption21);
            this.panelS.Controls.Add(this.NudPriceS);
            this.panelS.Controls.Add(this.labCaption22);
            this.panelS.Controls.Add(this.NudNumS);
            this.panelS.Controls.Add(this.BtnS);
            // 
            // timerRefreshHQ
            // 
            this.timerRefreshHQ.Interval = 500;
            this.timerRefreshHQ.Tick += new System.EventHandler(this.timerRefreshHQ_Tick);
            // 
            // OrderInfo
            // 
            this.Name = "OrderInfo";
            this.Size = new System.Drawing.Size(630, 300);
            this.Load += new System.EventHandler(this.OrderInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NudPriceB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudNumB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudAssignPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudPriceS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudNumS)).EndInit();
            this.panelB.ResumeLayout(false);
            this.panelHQ.ResumeLayout(false);
            this.panelS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStripLock;
        private System.Windows.Forms.ToolStripMenuItem TsmNotLock;
        private System.Windows.Forms.ToolStripMenuItem TsmOne;
        private System.Windows.Forms.ToolStripMenuItem TsmTwo;
        private System.Windows.Forms.ToolStripMenuItem TsmThree;
        private System.Windows.Forms.ToolStripMenuItem TsmFour;
        private System.Windows.Forms.ToolStripMenuItem TsmFive;
        private System.Windows.Forms.ToolStripMenuItem TsmUpStop;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLockS;
        private System.Windows.Forms.ToolStripMenuItem TsmNotLockS;
        private System.Windows.Forms.ToolStripMenuItem TsmOneS;
        private System.Windows.Forms.ToolStripMenuItem TsmTwoS;
        private System.Windows.Forms.ToolStripMenuItem TsmThreeS;
        private System.Windows.Forms.ToolStripMenuItem TsmFourS;
        private System.Windows.Forms.ToolStripMenuItem TsmFiveS;
        private System.Windows.Forms.ToolStripMenuItem TsmUpStopS;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNum;
        private System.Windows.Forms.ToolStripMenuItem TsmNumNotLock;
        private System.Windows.Forms.ToolStripMenuItem TsmNumFull;
        private System.Windows.Forms.ToolStripMenuItem TsmNumHalf;
        private System.Windows.Forms.ToolStripMenuItem TsmNumThird;
        private System.Windows.Forms.ToolStripMenuItem TsmNumQuarter;
        private System.Windows.Forms.ToolStripMenuItem TsmNumFifth;
        private System.Windows.Forms.ToolStripMenuItem TsmNumSixth;
        private System.Windows.Forms.ToolStripMenuItem TsmNumDefine;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNumS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumNotLockS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumFullS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumHalfS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumThirdS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumQuarterS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumFifthS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumSixthS;
        private System.Windows.Forms.ToolStripMenuItem TsmNumDefineS;
        private System.Windows.Forms.Panel panelB;
        private System.Windows.Forms.Label labCaption1;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cobComCodeB;
        private System.Windows.Forms.Label labCaption2;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cobComNameB;
        private System.Windows.Forms.Label labCaption3;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx NudPriceB;
        private System.Windows.Forms.Label labCaption4;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx NudNumB;
        private System.Windows.Forms.Label labCaption5;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx NudAssignPrice;
        private System.Windows.Forms.Button BtnB;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Panel panelHQ;
        private System.Windows.Forms.Label labCaption6;
        private System.Windows.Forms.Label labFivePriceS;
        private System.Windows.Forms.Label labFiveNumS;
        private System.Windows.Forms.Label labFiveRatioS;
        private System.Windows.Forms.Label labCaption7;
        private System.Windows.Forms.Label labFourPriceS;
        private System.Windows.Forms.Label labFourNumS;
        private System.Windows.Forms.Label labFourRatioS;
        private System.Windows.Forms.Label labCaption8;
        private System.Windows.Forms.Label labThreePriceS;
        private System.Windows.Forms.Label labThreeNumS;
        private System.Windows.Forms.Label labThreeRatioS;
        private System.Windows.Forms.Label labCaption9;
        private System.Windows.Forms.Label labTwoPriceS;
        private System.Windows.Forms.Label labTwoNumS;
        private System.Windows.Forms.Label labTwoRatioS;
        private System.Windows.Forms.Label labCaption10;
        private System.Windows.Forms.Label labOnePriceS;
        private System.Windows.Forms.Label labOneNumS;
        private System.Windows.Forms.Label labOneRatioS;
        private System.Windows.Forms.Label labCaption11;
        private System.Windows.Forms.Label labNewest;
        private System.Windows.Forms.Label labGrowDegree;
        private System.Windows.Forms.Label labCaption12;
        private System.Windows.Forms.Label labOnePriceB;
        private System.Windows.Forms.Label labOneNumB;
        private System.Windows.Forms.Label labOneRatioB;
        private System.Windows.Forms.Label labCaption13;
        private System.Windows.Forms.Label labTwoPriceB;
        private System.Windows.Forms.Label labTwoNumB;
        private System.Windows.Forms.Label labTwoRatioB;
        private System.Windows.Forms.Label labCaption14;
        private System.Windows.Forms.Label labThreePriceB;
        private System.Windows.Forms.Label labThreeNumB;
        private System.Windows.Forms.Label labThreeRatioB;
        private System.Windows.Forms.Label labCaption15;
        private System.Windows.Forms.Label labFourPriceB;
        private System.Windows.Forms.Label labFourNumB;
        private System.Windows.Forms.Label labFourRatioB;
        private System.Windows.Forms.Label labCaption16;
        private System.Windows.Forms.Label labFivePriceB;
        private System.Windows.Forms.Label labFiveNumB;
        private System.Windows.Forms.Label labFiveRatioB;
        private System.Windows.Forms.Label labCaption17;
        private System.Windows.Forms.Label labGrowStop;
        private System.Windows.Forms.Label labCaption18;
        private System.Windows.Forms.Label labDownStop;
        private System.Windows.Forms.Button BtnRefresh;
        private System.Windows.Forms.Panel panelS;
        private System.Windows.Forms.ListBox lbmain;
        private System.Windows.Forms.Label labCaption19;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx CobComCodeS;
        private System.Windows.Forms.Label labCaption20;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cobComNameS;
        private System.Windows.Forms.Label labCaption21;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx NudPriceS;
        private System.Windows.Forms.Label labCaption22;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx NudNumS;
        private System.Windows.Forms.Button BtnS;
        private System.Windows.Forms.Timer timerRefreshHQ;
    }
}
