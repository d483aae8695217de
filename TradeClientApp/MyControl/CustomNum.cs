/*
 * A small dialog for editing the shared custom-quantity list. It shows the current Global.list as
 * comma-separated text. On OK it replaces the list with the positive integers parsed from the box
 * and returns DialogResult.OK. Closing the window any other way leaves the list unchanged. Because
 * the list is static, the new values are seen at once by every other reader of Global.list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TradeClientApp.Zenvovel.ISSUE.Library;
using ToolsLibrary.util;

namespace TradeClientApp.Zenvovel.ISSUE.MyControl
{
    /// <summary>
    /// 自定义数量：交易员输入的数量（逗号分开）存入 Global.list
    /// </summary>
    public class CustomNum : Form
    {
        private Label labNumbers;
        private TextBox txtNumbers;
        private Button btnOK;

        public CustomNum()
        {
            labNumbers = new Label();
            txtNumbers = new TextBox();
            btnOK = new Button();
            labNumbers.Location = new Point(12, 15);
            labNumbers.Size = new Size(200, 15);
            labNumbers.Text = "自定义数量（用逗号分开）：";
            txtNumbers.Location = new Point(12, 36);
            txtNumbers.Size = new Size(236, 21);
            // Prefills the current values; for example, [10, 20] shows as "10,20".
            txtNumbers.Text = string.Join(",", Global.list);
            btnOK.Location = new Point(173, 68);
            btnOK.Size = new Size(75, 23);
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            ClientSize = new Size(260, 102);
            Controls.Add(labNumbers);
            Controls.Add(txtNumbers);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "自定义数量";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so a box with no valid numbers leaves it empty.
            Global.list.Clear();
            // ASCII comma, full-width comma and space all separate entries. "10，20 abc,-5" keeps
            // 10 and 20; "abc" parses as 0 and -5 is not positive, so both are dropped, as are
            // empty entries.
            foreach (string part in txtNumbers.Text.Split(',', '，', ' '))
            {
                int number = Tools.StrToInt(part);
                if (number > 0)
                    Global.list.Add(number);
            }
            // Only this path returns OK, which callers can test from ShowDialog.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
