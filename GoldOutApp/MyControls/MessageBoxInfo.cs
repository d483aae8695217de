/*
 * Shows a fixed-size confirmation dialog that turns a raw amount into a note count and the
 * proceeds after a fee, and reports through DialogResult whether the confirm button closed it. The
 * constructor converts every designer label through Global.ToTraditionalChinese and then
 * overwrites the amount labels. The click handler sets a flag that the closing handler reads, so
 * closing any other way gives No.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GoldOutApp.Lib;
namespace GoldOutApp.MyControls
{
    public class MessageBoxInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the confirm button and read when the form closes to choose Yes or No.
        /// </summary>
        bool isClickTrue = false;
        #region UI控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbAgree;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lb8;
        private System.Windows.Forms.Label lb7;
        private System.Windows.Forms.LinkLabel lb6;
        private System.Windows.Forms.Label lb5;
        private System.Windows.Forms.LinkLabel lb4;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.LinkLabel lb2;
        private System.Windows.Forms.Label lb1;
        #endregion

        public MessageBoxInfo(String value)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Conversion must follow InitializeComponent, because the labels exist and hold their
            // designer text only after it runs.
            lb1.Text = Global.ToTraditionalChinese(lb1.Text);
            lb2.Text = Global.ToTraditionalChinese(lb2.Text);
            lb3.Text = Global.ToTraditionalChinese(lb3.Text);
            lb4.Text = Global.ToTraditionalChinese(lb4.Text);
            lb5.Text = Global.ToTraditionalChinese(lb5.Text);
            lb6.Text = Global.ToTraditionalChinese(lb6.Text);
            lb7.Text = Global.ToTraditionalChinese(lb7.Text);
            lb8.Text = Global.ToTraditionalChinese(lb8.Text);
            lbAgree.Text = Global.ToTraditionalChinese(lbAgree.Text);
            btnConfirm.Text = Global.ToTraditionalChinese(btnConfirm.Text);


            // Integer division drops the remainder, so "350" gives 3. A null value converts to 0,
            // and text that is not a whole number throws FormatException.
            long lmoneyshu = Convert.ToInt64(value) / 100;
            // Proceeds are the whole notes times 100 minus the fee, so "350" shows 298 beside the
            // count 3. A negative result is clamped to 0, so "1" gives 0.
            double lmoenyshou = lmoneyshu * 100 - 2;
            if (lmoenyshou < 0)
            {
                lmoenyshou = 0;
            }
            // The count fills both lb2 and lb4, replacing their converted placeholder text.
            lb2.Text = lb4.Text = lmoneyshu.ToString();
            lb6.Text = lmoenyshou.ToString();

        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            isClickTrue = true;
            this.Close();
        }

        /// <summary>
        /// Runs on every close, including the title-bar button.
        /// </summary>
        private void MessageBoxInfo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (isClickTrue)
            {
                this.DialogResult = DialogResult.Yes;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.btnConfirm = new System.Windows.Forms.Button();
            this.lbAgree = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel14);
            this.panel1.Controls.Add(this.panel13);
            this.panel1.Controls.Add(this.btnConfirm);
            this.panel1.Controls.Add(this.lbAgree);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(716, 161);
            this.panel1.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lb8);
            this.panel14.Controls.Add(this.lb7);
            this.panel14.Controls.Add(this.lb6);
            this.panel14.Controls.Add(this.lb5);
            this.panel14.Controls.Add(this.lb4);
            this.panel14.Location = new System.Drawing.Point(5, 46);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(739, 19);
            this.panel14.TabIndex = 36;
            // 
            // lb8
            // 
            this.lb8.AutoSize = true;
            this.lb8.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb8.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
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
            this.lb7.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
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
            this.lb5.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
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
            this.panel13.Location = new System.Drawing.Point(5, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(739, 19);
            this.panel13.TabIndex = 35;
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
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
            this.lb1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb1.Location = new System.Drawing.Point(0, 0);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(231, 14);
            this.lb1.TabIndex = 32;
            this.lb1.Text = "  本人申请购买航天钞（提货）数量";
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.FromArgb(64, 76, 106);
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.btnConfirm.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Location = new System.Drawing.Point(570, 97);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(107, 37);
            this.btnConfirm.TabIndex = 34;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lbAgree
            // 
            this.lbAgree.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbAgree.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lbAgree.Location = new System.Drawing.Point(6, 72);
            this.lbAgree.Name = "lbAgree";
            this.lbAgree.Size = new System.Drawing.Size(481, 17);
            this.lbAgree.TabIndex = 33;
            this.lbAgree.Text = "  本人理解并同意以上操作！";
            // 
            // MessageBoxInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 161);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessageBoxInfo_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
