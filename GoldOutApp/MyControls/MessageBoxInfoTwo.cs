/*
 * Shows a confirmation dialog with only the note count derived from a raw amount, and reports
 * through DialogResult whether the confirm button closed it. It follows the same sequence as
 * MessageBoxInfo: the labels are passed through Global.ToTraditionalChinese, the count label is
 * then overwritten, and the flag set by the button decides Yes or No when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GoldOutApp.Lib;
namespace GoldOutApp.MyControls
{
    public class MessageBoxInfoTwo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays false unless the confirm button is clicked, so any other close gives No.
        /// </summary>
        bool isClickTrue = false;
        #region UI控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbAgree;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lb5;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.LinkLabel lb2;
        private System.Windows.Forms.Label lb1;
        #endregion

        public MessageBoxInfoTwo(String value)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            lb1.Text = Global.ToTraditionalChinese(lb1.Text);
            lb2.Text = Global.ToTraditionalChinese(lb2.Text);
            lb3.Text = Global.ToTraditionalChinese(lb3.Text);
            lb5.Text = Global.ToTraditionalChinese(lb5.Text);
            lbAgree.Text = Global.ToTraditionalChinese(lbAgree.Text);
            btnConfirm.Text = Global.ToTraditionalChinese(btnConfirm.Text);
            // Integer division by 100 drops the remainder, so "250" shows 2. No fee or proceeds
            // are computed in this dialog.
            long lmoneyshu = Convert.ToInt64(value) / 100;
            lb2.Text = lmoneyshu.ToString();

        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            isClickTrue = true;
            this.Close();
        }

        /// <summary>
        /// Sets DialogResult just before the form closes, and the caller of ShowDialog receives
        /// that value.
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
            this.lb5 = new System.Windows.Forms.Label();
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
            this.panel1.Size = new System.Drawing.Size(626, 161);
            this.panel1.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lb5);
            this.panel14.Location = new System.Drawing.Point(5, 46);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(628, 19);
            this.panel14.TabIndex = 36;
            // 
            // lb5
            // 
            this.lb5.AutoSize = true;
            this.lb5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb5.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lb5.ForeColor = System.Drawing.Color.FromArgb(67, 78, 96);
            this.lb5.Location = new System.Drawing.Point(0, 0);
            this.lb5.Name = "lb5";
            this.lb5.Size = new System.Drawing.Size(119, 14);
            this.lb5.TabIndex = 34;
            this.lb5.Text = "3元/张，快递到付";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lb3);
            this.panel13.Controls.Add(this.lb2);
            this.panel13.Controls.Add(this.lb1);
            this.panel13.Location = new System.Drawing.Point(5, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(628, 19);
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
            this.lb3.Size = new System.Drawing.Size(322, 14);
            this.lb3.TabIndex = 34;
            this.lb3.Text = "张（单价100CNH/张），用于实物提货，提货手续费";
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
            this.btnConfirm.Location = new System.Drawing.Point(501, 92);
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
            // MessageBoxInfoTwo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 161);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxInfoTwo";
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
