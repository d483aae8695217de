namespace GoldOutApp.MyControls
{
    partial class GoldOutApply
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoldOutApply));
            this.pnlApply = new System.Windows.Forms.Panel();
            this.pbFour = new System.Windows.Forms.PictureBox();
            this.pbThree = new System.Windows.Forms.PictureBox();
            this.lbTwo = new System.Windows.Forms.Label();
            this.pbTwo = new System.Windows.Forms.PictureBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lb13 = new System.Windows.Forms.Label();
            this.lb12 = new System.Windows.Forms.LinkLabel();
            this.lb11 = new System.Windows.Forms.Label();
            this.lbOne = new System.Windows.Forms.Label();
            this.pbOne = new System.Windows.Forms.PictureBox();
            this.pbTitle = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lb8 = new System.Windows.Forms.Label();
            this.lb7 = new System.Windows.Forms.Label();
            this.lb6 = new System.Windows.Forms.LinkLabel();
            this.lb5 = new System.Windows.Forms.Label();
            this.lb4 = new System.Windows.Forms.LinkLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lb3 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.LinkLabel();
            this.lb1 = new System.Windows.Forms.Label();
            this.lbAgree = new System.Windows.Forms.Label();
            this.btnRefer = new System.Windows.Forms.Button();
            this.lbFundTitle = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lbCurrentRightVal = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.lbCurrentRight = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.lbDesirableFundVal = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lbDesirableFund = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lbMarketValueVal = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lbMarketValue = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lbUsableFundVal = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbUsableFund = new System.Windows.Forms.Label();
            this.lbAvailableFunds = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.lblNotice = new System.Windows.Forms.Label();
            this.lblCardTip = new System.Windows.Forms.Label();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOutUnit = new System.Windows.Forms.Label();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.pnlULineOut = new System.Windows.Forms.Panel();
            this.lblCardNum = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.pnlApply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTwo)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlApply
            // 
            this.pnlApply.Controls.Add(this.pbFour);
            this.pnlApply.Controls.Add(this.pbThree);
            this.pnlApply.Controls.Add(this.lbTwo);
            this.pnlApply.Controls.Add(this.pbTwo);
            this.pnlApply.Controls.Add(this.panel16);
            this.pnlApply.Controls.Add(this.lbOne);
            this.pnlApply.Controls.Add(this.pbOne);
            this.pnlApply.Controls.Add(this.pbTitle);
            this.pnlApply.Controls.Add(this.panel14);
            this.pnlApply.Controls.Add(this.panel13);
            this.pnlApply.Controls.Add(this.lbAgree);
            this.pnlApply.Controls.Add(this.btnRefer);
            this.pnlApply.Controls.Add(this.lbFundTitle);
            this.pnlApply.Controls.Add(this.panel3);
            this.pnlApply.Controls.Add(this.panel1);
            this.pnlApply.Controls.Add(this.label1);
            this.pnlApply.Controls.Add(this.btnConfirm);
            this.pnlApply.Controls.Add(this.lblNotice);
            this.pnlApply.Controls.Add(this.lblCardTip);
            this.pnlApply.Controls.Add(this.txtCard);
            this.pnlApply.Controls.Add(this.panel2);
            this.pnlApply.Controls.Add(this.lblOutUnit);
            this.pnlApply.Controls.Add(this.txtOut);
            this.pnlApply.Controls.Add(this.pnlULineOut);
            this.pnlApply.Controls.Add(this.lblCardNum);
            this.pnlApply.Controls.Add(this.lblOut);
            this.pnlApply.Controls.Add(this.pnlLine);
            this.pnlApply.Controls.Add(this.lblTip);
            this.pnlApply.Controls.Add(this.lblTitle);
            this.pnlApply.Controls.Add(this.txtMax);
            this.pnlApply.Controls.Add(this.txtCount);
            this.pnlApply.Location = new System.Drawing.Point(3, 70);
            this.pnlApply.Name = "pnlApply";
            this.pnlApply.Size = new System.Drawing.Size(840, 699);
            this.pnlApply.TabIndex = 0;
            this.pnlApply.Click += new System.EventHandler(this.pnlApply_Click);
            // 
            // pbFour
            // 
            this.pbFour.Image = ((System.Drawing.Image)(resources.GetObject("pbFour.Image")));
            this.pbFour.Location = new System.Drawing.Point(6, 223);
            this.pbFour.Name = "pbFour";
            this.pbFour.Size = new System.Drawing.Size(24, 24);
            this.pbFour.TabIndex = 43;
            this.pbFour.TabStop = false;
            this.pbFour.Visible = false;
            // 
            // pbThree
            // 
            this.pbThree.Image = ((System.Drawing.Image)(resources.GetObject("pbThree.Image")));
            this.pbThree.Location = new System.Drawing.Point(6, 193);
            this.pbThree.Name = "pbThree";
            this.pbThree.Size = new System.Drawing.Size(24, 24);
            this.pbThree.TabIndex = 42;
            this.pbThree.TabStop = false;
            this.pbThree.Visible = false;
            // 
            // lbTwo
            // 
            this.lbTwo.AutoSize = true;
            this.lbTwo.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTwo.ForeColor = System.Drawing.Color.Silver;
            this.lbTwo.Location = new System.Drawing.Point(118, 294);
            this.lbTwo.Name = "lbTwo";
            this.lbTwo.Size = new System.Drawing.Size(63, 14);
            this.lbTwo.TabIndex = 41;
            this.lbTwo.Text = "实物提货";
            this.lbTwo.Click += new System.EventHandler(this.pbTwo_Click);
            // 
            // pbTwo
            // 
            this.pbTwo.Image = ((System.Drawing.Image)(resources.GetObject("pbTwo.Image")));
            this.pbTwo.Location = new System.Drawing.Point(91, 289);
            this.pbTwo.Name = "pbTwo";
            this.pbTwo.Size = new System.Drawing.Size(24, 24);
            this.pbTwo.TabIndex = 40;
            this.pbTwo.TabStop = false;
            this.pbTwo.Click += new System.EventHandler(this.pbTwo_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.lb13);
            this.panel16.Controls.Add(this.lb12);
            this.panel16.Controls.Add(this.lb11);
            this.panel16.Location = new System.Drawing.Point(73, 316);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(760, 19);
            this.panel16.TabIndex = 38;
            // 
            // lb13
            // 
            this.lb13.AutoSize = true;
            this.lb13.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb13.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb13.ForeColor = System.Drawing.Color.Silver;
            this.lb13.Location = new System.Drawing.Point(252, 0);
            this.lb13.Name = "lb13";
            this.lb13.Size = new System.Drawing.Size(378, 14);
            this.lb13.TabIndex = 34;
            this.lb13.Text = "张（单价100CNH/张），用户实物提货，提货手续费3元/张。";
            // 
            // lb12
            // 
            this.lb12.AutoSize = true;
            this.lb12.DisabledLinkColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb12.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb12.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lb12.ForeColor = System.Drawing.Color.Silver;
            this.lb12.LinkColor = System.Drawing.Color.Silver;
            this.lb12.Location = new System.Drawing.Point(231, 0);
            this.lb12.Name = "lb12";
            this.lb12.Size = new System.Drawing.Size(21, 14);
            this.lb12.TabIndex = 33;
            this.lb12.TabStop = true;
            this.lb12.Text = "XX";
            // 
            // lb11
            // 
            this.lb11.AutoSize = true;
            this.lb11.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb11.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb11.ForeColor = System.Drawing.Color.Silver;
            this.lb11.Location = new System.Drawing.Point(0, 0);
            this.lb11.Name = "lb11";
            this.lb11.Size = new System.Drawing.Size(231, 14);
            this.lb11.TabIndex = 32;
            this.lb11.Text = "  本人申请购买航天钞（提货）数量";
            // 
            // lbOne
            // 
            this.lbOne.AutoSize = true;
            this.lbOne.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbOne.ForeColor = System.Drawing.Color.Red;
            this.lbOne.Location = new System.Drawing.Point(118, 198);
            this.lbOne.Name = "lbOne";
            this.lbOne.Size = new System.Drawing.Size(77, 14);
            this.lbOne.TabIndex = 37;
            this.lbOne.Text = "自动转持仓";
            this.lbOne.Click += new System.EventHandler(this.pbOne_Click);
            // 
            // pbOne
            // 
            this.pbOne.Image = ((System.Drawing.Image)(resources.GetObject("pbOne.Image")));
            this.pbOne.Location = new System.Drawing.Point(91, 193);
            this.pbOne.Name = "pbOne";
            this.pbOne.Size = new System.Drawing.Size(24, 24);
            this.pbOne.TabIndex = 36;
            this.pbOne.TabStop = false;
            this.pbOne.Click += new System.EventHandler(this.pbOne_Click);
            // 
            // pbTitle
            // 
            this.pbTitle.Image = ((System.Drawing.Image)(resources.GetObject("pbTitle.Image")));
            this.pbTitle.Location = new System.Drawing.Point(575, 113);
            this.pbTitle.Name = "pbTitle";
            this.pbTitle.Size = new System.Drawing.Size(15, 15);
            this.pbTitle.TabIndex = 35;
            this.pbTitle.TabStop = false;
            this.pbTitle.Visible = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lb8);
            this.panel14.Controls.Add(this.lb7);
            this.panel14.Controls.Add(this.lb6);
            this.panel14.Controls.Add(this.lb5);
            this.panel14.Controls.Add(this.lb4);
            this.panel14.Location = new System.Drawing.Point(73, 244);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(760, 19);
            this.panel14.TabIndex = 34;
            // 
            // lb8
            // 
            this.lb8.AutoSize = true;
            this.lb8.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb8.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb8.ForeColor = System.Drawing.Color.Red;
            this.lb8.Location = new System.Drawing.Point(343, 0);
            this.lb8.Name = "lb8";
            this.lb8.Size = new System.Drawing.Size(133, 14);
            this.lb8.TabIndex = 37;
            this.lb8.Text = "（手续费2元/次）。";
            // 
            // lb7
            // 
            this.lb7.AutoSize = true;
            this.lb7.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb7.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb7.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb7.Location = new System.Drawing.Point(322, 0);
            this.lb7.Name = "lb7";
            this.lb7.Size = new System.Drawing.Size(21, 14);
            this.lb7.TabIndex = 36;
            this.lb7.Text = "元";
            // 
            // lb6
            // 
            this.lb6.AutoSize = true;
            this.lb6.DisabledLinkColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lb6.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb6.LinkColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb6.Location = new System.Drawing.Point(301, 0);
            this.lb6.Name = "lb6";
            this.lb6.Size = new System.Drawing.Size(21, 14);
            this.lb6.TabIndex = 35;
            this.lb6.TabStop = true;
            this.lb6.Text = "XX";
            // 
            // lb5
            // 
            this.lb5.AutoSize = true;
            this.lb5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb5.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb5.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb5.Location = new System.Drawing.Point(21, 0);
            this.lb5.Name = "lb5";
            this.lb5.Size = new System.Drawing.Size(280, 14);
            this.lb5.TabIndex = 34;
            this.lb5.Text = "张（单价100CNY/张），卖出后账户实得货款";
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            this.lb4.DisabledLinkColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lb4.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb4.LinkColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb4.Location = new System.Drawing.Point(0, 0);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(21, 14);
            this.lb4.TabIndex = 33;
            this.lb4.TabStop = true;
            this.lb4.Text = "XX";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lb3);
            this.panel13.Controls.Add(this.lb2);
            this.panel13.Controls.Add(this.lb1);
            this.panel13.Location = new System.Drawing.Point(73, 220);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(760, 19);
            this.panel13.TabIndex = 33;
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb3.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb3.Location = new System.Drawing.Point(252, 0);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(420, 14);
            this.lb3.TabIndex = 34;
            this.lb3.Text = "张（单价100CNH/张），并委托于合作平台卖出航天钞（提货）数量";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.DisabledLinkColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lb2.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb2.LinkColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb2.Location = new System.Drawing.Point(231, 0);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(21, 14);
            this.lb2.TabIndex = 33;
            this.lb2.TabStop = true;
            this.lb2.Text = "XX";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb1.Location = new System.Drawing.Point(0, 0);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(231, 14);
            this.lb1.TabIndex = 32;
            this.lb1.Text = "  本人申请购买航天钞（提货）数量";
            // 
            // lbAgree
            // 
            this.lbAgree.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbAgree.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lbAgree.Location = new System.Drawing.Point(3, 363);
            this.lbAgree.Name = "lbAgree";
            this.lbAgree.Size = new System.Drawing.Size(830, 23);
            this.lbAgree.TabIndex = 32;
            this.lbAgree.Text = "    本人理解并同意以上操作！";
            this.lbAgree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRefer
            // 
            this.btnRefer.BackColor = System.Drawing.Color.FromArgb(64, 76, 106);
            this.btnRefer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefer.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRefer.ForeColor = System.Drawing.Color.White;
            this.btnRefer.Location = new System.Drawing.Point(765, 479);
            this.btnRefer.Name = "btnRefer";
            this.btnRefer.Size = new System.Drawing.Size(70, 30);
            this.btnRefer.TabIndex = 29;
            this.btnRefer.Text = "刷新";
            this.btnRefer.UseVisualStyleBackColor = false;
            this.btnRefer.Click += new System.EventHandler(this.btnRefer_Click);
            // 
            // lbFundTitle
            // 
            this.lbFundTitle.AutoSize = true;
            this.lbFundTitle.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbFundTitle.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lbFundTitle.Location = new System.Drawing.Point(334, 482);
            this.lbFundTitle.Name = "lbFundTitle";
            this.lbFundTitle.Size = new System.Drawing.Size(194, 22);
            this.lbFundTitle.TabIndex = 28;
            this.lbFundTitle.Text = "交易账户资金汇总";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.panel12);
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(1, 517);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(835, 120);
            this.panel3.TabIndex = 27;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lbCurrentRightVal);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(582, 62);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(250, 56);
            this.panel9.TabIndex = 9;
            // 
            // lbCurrentRightVal
            // 
            this.lbCurrentRightVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCurrentRightVal.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCurrentRightVal.Location = new System.Drawing.Point(0, 0);
            this.lbCurrentRightVal.Name = "lbCurrentRightVal";
            this.lbCurrentRightVal.Size = new System.Drawing.Size(250, 56);
            this.lbCurrentRightVal.TabIndex = 9;
            this.lbCurrentRightVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label13);
            this.panel12.Controls.Add(this.lbCurrentRight);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(417, 62);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(165, 56);
            this.panel12.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Location = new System.Drawing.Point(164, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1, 56);
            this.label13.TabIndex = 5;
            // 
            // lbCurrentRight
            // 
            this.lbCurrentRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCurrentRight.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCurrentRight.Location = new System.Drawing.Point(0, 0);
            this.lbCurrentRight.Name = "lbCurrentRight";
            this.lbCurrentRight.Size = new System.Drawing.Size(165, 56);
            this.lbCurrentRight.TabIndex = 9;
            this.lbCurrentRight.Text = "总资产";
            this.lbCurrentRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label12);
            this.panel11.Controls.Add(this.lbDesirableFundVal);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(167, 62);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(250, 56);
            this.panel11.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Location = new System.Drawing.Point(249, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(1, 56);
            this.label12.TabIndex = 5;
            // 
            // lbDesirableFundVal
            // 
            this.lbDesirableFundVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDesirableFundVal.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbDesirableFundVal.Location = new System.Drawing.Point(0, 0);
            this.lbDesirableFundVal.Name = "lbDesirableFundVal";
            this.lbDesirableFundVal.Size = new System.Drawing.Size(250, 56);
            this.lbDesirableFundVal.TabIndex = 9;
            this.lbDesirableFundVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label11);
            this.panel10.Controls.Add(this.lbDesirableFund);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(2, 62);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(165, 56);
            this.panel10.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(164, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 56);
            this.label11.TabIndex = 5;
            // 
            // lbDesirableFund
            // 
            this.lbDesirableFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDesirableFund.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbDesirableFund.Location = new System.Drawing.Point(0, 0);
            this.lbDesirableFund.Name = "lbDesirableFund";
            this.lbDesirableFund.Size = new System.Drawing.Size(165, 56);
            this.lbDesirableFund.TabIndex = 8;
            this.lbDesirableFund.Text = "可取资金";
            this.lbDesirableFund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(2, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(831, 1);
            this.label3.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(831, 60);
            this.panel4.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lbMarketValueVal);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(580, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(250, 59);
            this.panel8.TabIndex = 4;
            // 
            // lbMarketValueVal
            // 
            this.lbMarketValueVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMarketValueVal.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMarketValueVal.Location = new System.Drawing.Point(0, 0);
            this.lbMarketValueVal.Name = "lbMarketValueVal";
            this.lbMarketValueVal.Size = new System.Drawing.Size(250, 59);
            this.lbMarketValueVal.TabIndex = 9;
            this.lbMarketValueVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.lbMarketValue);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(415, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(165, 59);
            this.panel7.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(164, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 59);
            this.label9.TabIndex = 5;
            // 
            // lbMarketValue
            // 
            this.lbMarketValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMarketValue.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMarketValue.Location = new System.Drawing.Point(0, 0);
            this.lbMarketValue.Name = "lbMarketValue";
            this.lbMarketValue.Size = new System.Drawing.Size(165, 59);
            this.lbMarketValue.TabIndex = 8;
            this.lbMarketValue.Text = "持有市值";
            this.lbMarketValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.lbUsableFundVal);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(165, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(250, 59);
            this.panel6.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(249, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 59);
            this.label8.TabIndex = 5;
            // 
            // lbUsableFundVal
            // 
            this.lbUsableFundVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUsableFundVal.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbUsableFundVal.Location = new System.Drawing.Point(0, 0);
            this.lbUsableFundVal.Name = "lbUsableFundVal";
            this.lbUsableFundVal.Size = new System.Drawing.Size(250, 59);
            this.lbUsableFundVal.TabIndex = 9;
            this.lbUsableFundVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lbUsableFund);
            this.panel5.Controls.Add(this.lbAvailableFunds);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(165, 59);
            this.panel5.TabIndex = 1;
            // 
            // lbUsableFund
            // 
            this.lbUsableFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUsableFund.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbUsableFund.Location = new System.Drawing.Point(0, 0);
            this.lbUsableFund.Name = "lbUsableFund";
            this.lbUsableFund.Size = new System.Drawing.Size(164, 59);
            this.lbUsableFund.TabIndex = 8;
            this.lbUsableFund.Text = "可用资金";
            this.lbUsableFund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAvailableFunds
            // 
            this.lbAvailableFunds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAvailableFunds.Location = new System.Drawing.Point(0, 0);
            this.lbAvailableFunds.Name = "lbAvailableFunds";
            this.lbAvailableFunds.Size = new System.Drawing.Size(164, 59);
            this.lbAvailableFunds.TabIndex = 7;
            this.lbAvailableFunds.Text = "可用资金";
            this.lbAvailableFunds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(164, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1, 59);
            this.label7.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(165, 59);
            this.label14.TabIndex = 6;
            this.label14.Text = "可用资金";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(831, 1);
            this.label2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(833, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 117);
            this.label6.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(1, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 117);
            this.label5.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(1, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(833, 1);
            this.label4.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(1, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(835, 2);
            this.panel1.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.label1.Location = new System.Drawing.Point(548, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 24;
            this.label1.Text = "元";
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.FromArgb(64, 76, 106);
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfirm.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Location = new System.Drawing.Point(367, 395);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(107, 37);
            this.btnConfirm.TabIndex = 23;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblNotice
            // 
            this.lblNotice.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNotice.ForeColor = System.Drawing.Color.FromArgb(150, 19, 25);
            this.lblNotice.Location = new System.Drawing.Point(3, 162);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(830, 27);
            this.lblNotice.TabIndex = 22;
            this.lblNotice.Text = "注：航天钞（提货）转出到资金账户次日可办理提现";
            this.lblNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCardTip
            // 
            this.lblCardTip.AutoSize = true;
            this.lblCardTip.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCardTip.ForeColor = System.Drawing.Color.Red;
            this.lblCardTip.Location = new System.Drawing.Point(591, 113);
            this.lblCardTip.Name = "lblCardTip";
            this.lblCardTip.Size = new System.Drawing.Size(168, 14);
            this.lblCardTip.TabIndex = 18;
            this.lblCardTip.Text = "已自动调整为100的整数倍";
            this.lblCardTip.Visible = false;
            // 
            // txtCard
            // 
            this.txtCard.BackColor = System.Drawing.Color.White;
            this.txtCard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCard.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCard.ForeColor = System.Drawing.Color.Black;
            this.txtCard.Location = new System.Drawing.Point(362, 66);
            this.txtCard.Name = "txtCard";
            this.txtCard.ReadOnly = true;
            this.txtCard.Size = new System.Drawing.Size(180, 16);
            this.txtCard.TabIndex = 16;
            this.txtCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(212, 213, 217);
            this.panel2.Location = new System.Drawing.Point(362, 83);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 2);
            this.panel2.TabIndex = 15;
            // 
            // lblOutUnit
            // 
            this.lblOutUnit.AutoSize = true;
            this.lblOutUnit.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOutUnit.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lblOutUnit.Location = new System.Drawing.Point(548, 110);
            this.lblOutUnit.Name = "lblOutUnit";
            this.lblOutUnit.Size = new System.Drawing.Size(21, 14);
            this.lblOutUnit.TabIndex = 9;
            this.lblOutUnit.Text = "元";
            // 
            // txtOut
            // 
            this.txtOut.BackColor = System.Drawing.Color.White;
            this.txtOut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOut.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOut.ForeColor = System.Drawing.Color.Silver;
            this.txtOut.Location = new System.Drawing.Point(362, 109);
            this.txtOut.Name = "txtOut";
            this.txtOut.Size = new System.Drawing.Size(180, 16);
            this.txtOut.TabIndex = 8;
            this.txtOut.Text = "请输入100的整数倍";
            this.txtOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOut.TextChanged += new System.EventHandler(this.txtOut_TextChanged);
            this.txtOut.Enter += new System.EventHandler(this.txtOut_Enter);
            this.txtOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOut_KeyPress);
            this.txtOut.Leave += new System.EventHandler(this.txtOut_Leave);
            // 
            // pnlULineOut
            // 
            this.pnlULineOut.BackColor = System.Drawing.Color.FromArgb(212, 213, 217);
            this.pnlULineOut.Location = new System.Drawing.Point(362, 126);
            this.pnlULineOut.Name = "pnlULineOut";
            this.pnlULineOut.Size = new System.Drawing.Size(200, 2);
            this.pnlULineOut.TabIndex = 7;
            // 
            // lblCardNum
            // 
            this.lblCardNum.AutoSize = true;
            this.lblCardNum.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCardNum.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lblCardNum.Location = new System.Drawing.Point(252, 71);
            this.lblCardNum.Name = "lblCardNum";
            this.lblCardNum.Size = new System.Drawing.Size(91, 14);
            this.lblCardNum.TabIndex = 5;
            this.lblCardNum.Text = "可转出额度：";
            // 
            // lblOut
            // 
            this.lblOut.AutoSize = true;
            this.lblOut.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOut.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lblOut.Location = new System.Drawing.Point(252, 114);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(91, 14);
            this.lblOut.TabIndex = 3;
            this.lblOut.Text = "金      额：";
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.Color.FromArgb(227, 229, 233);
            this.pnlLine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlLine.Location = new System.Drawing.Point(1, 684);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(835, 2);
            this.pnlLine.TabIndex = 2;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(345, 42);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(147, 14);
            this.lblTip.TabIndex = 1;
            this.lblTip.Text = "(交易日：9:00-17:30)";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lblTitle.Location = new System.Drawing.Point(394, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(56, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "转出";
            // 
            // txtMax
            // 
            this.txtMax.BackColor = System.Drawing.Color.White;
            this.txtMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMax.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMax.ForeColor = System.Drawing.Color.Red;
            this.txtMax.Location = new System.Drawing.Point(329, 131);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(260, 16);
            this.txtMax.TabIndex = 30;
            this.txtMax.Text = "航天钞（提出）最大购买量 - -";
            this.txtMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.Color.White;
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCount.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCount.ForeColor = System.Drawing.Color.Red;
            this.txtCount.Location = new System.Drawing.Point(359, 131);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(221, 16);
            this.txtCount.TabIndex = 25;
            this.txtCount.Text = "航天钞（提出）数量 - -";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GoldOutApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlApply);
            this.Name = "GoldOutApply";
            this.Size = new System.Drawing.Size(840, 790);
            this.Load += new System.EventHandler(this.GoldOutApply_Load);
            this.Click += new System.EventHandler(this.pnlApply_Click);
            this.pnlApply.ResumeLayout(false);
            this.pnlApply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTwo)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlApply;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlLine;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblCardNum;
        private System.Windows.Forms.Panel pnlULineOut;
        private System.Windows.Forms.Label lblCardTip;
        private System.Windows.Forms.TextBox txtCard;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblOutUnit;
        private System.Windows.Forms.TextBox txtOut;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbFundTitle;
        private System.Windows.Forms.Button btnRefer;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lbCurrentRightVal;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbCurrentRight;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbDesirableFundVal;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbDesirableFund;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lbMarketValueVal;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbMarketValue;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbUsableFundVal;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lbUsableFund;
        private System.Windows.Forms.Label lbAvailableFunds;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMax;
        private System.Windows.Forms.Label lbAgree;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.LinkLabel lb2;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lb7;
        private System.Windows.Forms.LinkLabel lb6;
        private System.Windows.Forms.Label lb5;
        private System.Windows.Forms.LinkLabel lb4;
        private System.Windows.Forms.Label lb8;
        private System.Windows.Forms.PictureBox pbTitle;
        private System.Windows.Forms.PictureBox pbOne;
        private System.Windows.Forms.Label lbOne;
        private System.Windows.Forms.Label lbTwo;
        private System.Windows.Forms.PictureBox pbTwo;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lb13;
        private System.Windows.Forms.LinkLabel lb12;
        private System.Windows.Forms.Label lb11;
        private System.Windows.Forms.PictureBox pbFour;
        private System.Windows.Forms.PictureBox pbThree;
    }
}
