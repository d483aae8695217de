using System;
using System.Windows.Forms;
using TradeClientApp.Zenvovel.ISSUE.Library;
using TradeClientApp.Zenvovel.ISSUE.MyControl;
using TradeInterface.Zenvovel.ISSUE;
using ToolsLibrary.io;

namespace TradeClientApp.Zenvovel.ISSUE
{
    public static class Program
    {
        /// <summary>
        /// 读取系统设置（Config/Setting.xml 的 Systems 一节），设置 Global
        /// </summary>
        public static void Setup()
        {
            Global.HTConfig = new ConfigurationInfo(Global.ConfigPath + "Setting.xml").getSection("Systems");
            Global.UserID = Global.HTConfig["UserID"];
            Global.MarketID = Global.HTConfig["MarketID"];
            Global.MarketHT[Global.MarketID] = Global.HTConfig["MarketName"];
            Global.TradeLibrary = new TradeLibrary();
        }

        [STAThread]
        static void Main()
        {
            Setup();
            Application.EnableVisualStyles();
            Form mainForm = new Form();
            mainForm.Text = Global.HTConfig["MarketName"];
            OrderInfo orderInfo = new OrderInfo();
            orderInfo.State = 3;
            // Stands in for the quote module's chart window, which can't be had: each linkage
            // event and its commodity code go to the log.
            orderInfo.linkageCallBack = e => WriteLog.WriteMsg(e.EventInfo + " " + e.CommodityCode);
            mainForm.ClientSize = orderInfo.Size;
            orderInfo.Dock = DockStyle.Fill;
            mainForm.Controls.Add(orderInfo);
            mainForm.Shown += delegate { new CrazyOrder().Show(mainForm); };
            Application.Run(mainForm);
        }
    }
}
