/*
 * A fixed-size modal prompt. Type 0 shows OK and Cancel; any other type shows OK alone, centred.
 * The caller reads isOK or the dialog result after ShowDialog. Only the OK button sets isOK to
 * true. Cancel, Esc or the close box leave it false, so a caller checking isOK treats every other
 * way of closing as a refusal. The title and text are shown as given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TradeClientApp.Zenvovel.ISSUE.MyControl
{
    /// <summary>
    /// 提示框：type 0 确定/取消（确定时 isOK 为 true），type 1 只有确定；文字颜色随 ForeColor
    /// </summary>
    public class MessageForm : Form
    {
        /// <summary>
        /// Stays false unless OK is clicked.
        /// </summary>
        public bool isOK = false;
        private Label labMessage;
        private Button btnOK;
        private Button btnCancel;

        public MessageForm(string title, string text, int type)
        {
            labMessage = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            labMessage.Location = new Point(12, 12);
            labMessage.Size = new Size(276, 76);
            labMessage.Text = text;
            labMessage.TextAlign = ContentAlignment.MiddleCenter;
            // With two buttons, OK sits at x=60 beside Cancel at 164. Alone, it sits at 112, about
            // (300-75)/2, which centres it in the 300-wide client area.
            btnOK.Location = new Point(type == 0 ? 60 : 112, 96);
            btnOK.Size = new Size(75, 23);
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Location = new Point(164, 96);
            btnCancel.Size = new Size(75, 23);
            btnCancel.Text = "取消";
            // Every type other than 0 hides Cancel.
            btnCancel.Visible = type == 0;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            ClientSize = new Size(300, 130);
            Controls.Add(labMessage);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            isOK = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Result Cancel with isOK still false.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
