/*
 * Entry point of the withdrawal app. It copies user, firm and market ids from app settings into
 * the shared Global fields and creates the trade interface before any form exists. It then hosts
 * one GoldOutApply control in a plain window whose title is converted to traditional Chinese.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using GoldOutApp.Lib;
using GoldOutApp.MyControls;
using TradeInterface.Zenvovel.ISSUE;

namespace GoldOutApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // AppSettings returns null for a missing key, so these fields can be null here instead
            // of their empty-string defaults.
            Global.UserID = ConfigurationManager.AppSettings["UserID"];
            Global.FirmID = ConfigurationManager.AppSettings["FirmID"];
            Global.MarketID = ConfigurationManager.AppSettings["MarketID"];
            Global.TradeLibrary = new TradeLibrary();
            Application.EnableVisualStyles();
            GoldOutApply apply = new GoldOutApply();
            Form window = new Form();
            window.Text = Global.ToTraditionalChinese("出金申请");
            // The window is sized to the control's own size before docking, so Fill keeps that
            // size at start.
            window.ClientSize = apply.Size;
            apply.Dock = DockStyle.Fill;
            window.Controls.Add(apply);
            Application.Run(window);
        }
    }
}
