/*
 * Opens a 1024 by 700 window filled by a WebBrowser, titled with the given address, and navigates
 * to that address.
 */
using System;
using System.Windows.Forms;

namespace ValmeBex
{
    /// <summary>
    /// 官网浏览窗口
    /// </summary>
    public class BrowseForm : Form
    {
        private WebBrowser webBrowser;

        public BrowseForm(Uri url)
        {
            webBrowser = new WebBrowser();
            webBrowser.Dock = DockStyle.Fill;
            Controls.Add(webBrowser);
            Text = url.ToString();
            ClientSize = new System.Drawing.Size(1024, 700);
            // Navigation starts last, after the browser is added and the form is sized.
            webBrowser.Url = url;
        }
    }
}
