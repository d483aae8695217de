/*
 * A plugin for a host application that reads its settings from an XML document the host keeps
 * under the plugin's name. It picks one server from a telecom or netcom list, as chosen by the
 * host's own configuration, and builds a web address from a configured prefix and that server's
 * IP. Host must be set before Initialize runs, because Initialize reads both the config table and
 * the host configuration through it. GetForm returns one browse window pointing at that address,
 * whether it is asked for before or after login. Logon always succeeds, password changes and
 * agency logon are always refused, and the event setters ignore their arguments.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using PluginInterface;
using ToolsLibrary.util;


namespace ValmeBex
{
    /// <summary>
    /// 官网浏览插件类实现。
    /// </summary>
    public class ValmeBex : IPlugin
    {
        /// <summary>
        /// 插件是否使用
        /// </summary>
        private bool myIsNeedLoad = false;
        /// <summary>
        /// 插件名称
        /// </summary>
        private string myName = "ValmeBex";
        /// <summary>
        /// 配置文件的名字
        /// </summary>
        private string myConfigFileName = "ValmeBex.xml";
        /// <summary>
        /// 描述性的批注
        /// </summary>
        private string myDescription = "星辰官网插件";
        /// <summary>
        /// 作者
        /// </summary>
        private string myAuthor = "李明";
        /// <summary>
        /// 显示的文本名称
        /// </summary>
        private string myText = string.Empty;
        /// <summary>
        /// 是否启用此插件
        /// </summary>
        private bool myIsEnable = true;
        /// <summary>
        /// 显示窗口的位置类型
        /// </summary>
        private DisplayTypes myDisplayType = DisplayTypes.Navigation;

        /// <summary>
        /// 登陆前窗口
        /// </summary>
        private System.Windows.Forms.Form myPreLoginForm = null;
        /// <summary>
        /// 登陆成功后窗口
        /// </summary>
        private System.Windows.Forms.Form myLoginedForm = null;
        /// <summary>
        /// 插件连接的服务器的IP地址
        /// </summary>
        private string myIpAddress = string.Empty;
        /// <summary>
        /// 插件连接的服务器端口
        /// </summary>
        private int myPort = 0;
        /// <summary>
        /// 插件弹出面板的地址
        /// </summary>
        private string myCommunicationUrl = string.Empty;
        /// <summary>
        /// Assigned through Host by the host application; Initialize depends on it being set, and
        /// falls back to disabling the plugin when it is null.
        /// </summary>
        private IPluginHost myHost;
        /// <summary>
        /// Fixed plugin number exposed through PluginNO; no setter changes it.
        /// </summary>
        int myPluginNO = 5;
        /// <summary>
        /// Prefix placed before the server IP in both CommunicationUrl and the browse window's Uri;
        /// Initialize replaces it with the Http element's text when that element exists.
        /// </summary>
        string strHttp = "http://";
        /// <summary>
        /// 插件具体实现的默认构造方法
        /// </summary>
        public ValmeBex()
        {
        }
        /// <summary>
        /// 对外赋的此插件的名称和批注 
        /// </summary>
        public string Description
        {
            get
            {
                return this.myDescription;
            }
        }
        /// <summary>
        /// 对外赋的此插件的作者 
        /// </summary>
        public string Author
        {
            get
            {
                return this.myAuthor;
            }
        }

        /// <summary>
        /// Only stored and returned through SettingConfigName; nothing in this class reads it.
        /// </summary>
        private string mySettingConfigName = "";
        /// <summary>
        /// 插件宿主
        /// </summary>
        public IPluginHost Host
        {
            get { return myHost; }
            set { myHost = value; }
        }
        /// <summary>
        /// 插件编号
        /// </summary>
        public int PluginNO
        {
            get { return myPluginNO; }
        }
        /// <summary>
        /// 插件名称
        /// </summary>
        public string Name
        {
            get { return myName; }
        }
        /// <summary>
        /// 配置文件的名字
        /// </summary>
        public string ConfigFileName
        {
            // Initialize finds its XML through the host by Name, not by this file name, so
            // changing this value does not change what Initialize loads.
            get { return myConfigFileName; }
            set { myConfigFileName = value; }
        }
        /// <summary>
        /// 插件的版本
        /// </summary>
        public string Version
        {
            // Read from the running assembly's metadata on each call, so it follows the built
            // assembly version rather than any field.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
        /// <summary>
        /// 显示的文本名称
        /// </summary>
        public string Text
        {
            get { return myText; }
        }
        /// <summary>
        /// 使插件可能工作
        /// </summary>
        public bool IsEnable
        {
            // Starts true, but Initialize sets it to false when no config document is found, or to
            // the parsed Enable value otherwise.
            get { return myIsEnable; }
        }
        /// <summary>
        /// 登陆成功以后是否再加载此插件里的窗口
        /// </summary>
        public bool IsNeedLoad
        {
            // Stays false, because nothing in this class assigns it.
            get { return myIsNeedLoad; }
        }
        /// <summary>
        /// 插件应该放的位置
        /// </summary>
        public DisplayTypes DisplayType
        {
            // Keeps the Navigation default unless the config has a DisplayTypes element.
            get { return myDisplayType; }
        }
        /// <summary>
        /// 插件连接的服务器的IP地址
        /// </summary>
        public string IpAddress
        {
            get { return this.myIpAddress; }
        }
        /// <summary>
        /// 插件连接的服务器端口
        /// </summary>
        public int Port
        {
            // Stays 0 until Initialize finds a Port element on the chosen server.
            get { return this.myPort; }
        }
        /// <summary>
        /// 插件弹出面板的地址
        /// </summary>
        public string CommunicationUrl
        {
            // Empty until Initialize completes; afterwards it is the prefix followed by the IP,
            // with no port.
            get { return this.myCommunicationUrl; }
        }

        /// <summary>
        /// 配置文件的名字
        /// </summary>
        public string SettingConfigName
        {
            get { return mySettingConfigName; }
            set { mySettingConfigName = value; }
        }

        /// <summary>
        /// 配置文件信息
        /// </summary>
        public Hashtable HashConfigSettings
        {
            // Only stored and returned; nothing in this class reads this table.
            get { return myHashConfigSettings; }
            set { myHashConfigSettings = value; }
        }
        /// <summary>
        /// 配置文件信息
        /// </summary>
        private Hashtable myHashConfigSettings = new Hashtable();
        /// <summary>
        /// 插件初始化
        /// </summary>
        public void Initialize()
        {
            XmlDocument config = null;
            if (this.myHost != null && this.myHost.HtConfigInfo != null)
            {
                // The host's table is keyed by plugin name, and the entry's XmlDoc holds this
                // plugin's own XML.
                config = ((PluginConfigInfo)this.myHost.HtConfigInfo[this.myName]).XmlDoc;
            }
            // Without a document the plugin turns itself off and returns early, so Text, IpAddress
            // and Port keep their empty or zero defaults.
            if (config == null)
            {
                this.myIsEnable = false;
                return;
            }

            string enableStr = string.Empty;
            string textStr = string.Empty;
            string strCurTelecomServerIndex = string.Empty;
            string strCurNetcomServerIndex = string.Empty;
            string strUrl = string.Empty;


            // All settings are child elements of a top-level ConfigInfo element; each optional one
            // is trimmed when present and otherwise left as an empty string.
            XmlElement root = (XmlElement)config.SelectSingleNode(@"ConfigInfo");
            if (root.SelectSingleNode("Enable") != null)
            {
                enableStr = ((XmlElement)root.SelectSingleNode("Enable")).InnerText.Trim();
            }
            if (root.SelectSingleNode("Text") != null)
            {
                textStr = ((XmlElement)root.SelectSingleNode("Text")).InnerText.Trim();
            }
            if (root.SelectSingleNode("Http") != null)
            {
                strHttp = ((XmlElement)root.SelectSingleNode("Http")).InnerText.Trim();
            }        
            if (root.SelectSingleNode("CommunicationUrl") != null)
            {
                strUrl = ((XmlElement)root.SelectSingleNode("CommunicationUrl")).InnerText.Trim();
            }
            if (root.SelectSingleNode("CurTelecomServer") != null)
            {
                strCurTelecomServerIndex = ((XmlElement)root.SelectSingleNode("CurTelecomServer")).InnerText.Trim();
            }
            if (root.SelectSingleNode("CurNetcomServer") != null)
            {
                strCurNetcomServerIndex = ((XmlElement)root.SelectSingleNode("CurNetcomServer")).InnerText.Trim();
            }
            if (root.SelectSingleNode("DisplayTypes") != null)
            {
                // The text must be an integer, which is cast directly to the DisplayTypes enum;
                // int.Parse throws on anything else.
                myDisplayType = (DisplayTypes)int.Parse(((XmlElement)root.SelectSingleNode("DisplayTypes")).InnerText.Trim());
            }

            // The Enable text now decides IsEnable, replacing the default of true.
            this.myIsEnable = Tools.StrToBool(enableStr);
            this.myText = textStr;
            // CurServer in the host's Systems section picks the network. A value of 0 uses the
            // telecom index and the AllTelecomServer list; any other value uses the netcom index
            // and the AllNetcomServer list.
            int curServer = Tools.StrToInt(myHost.ConfigurationInfo.getSection("Systems")["CurServer"]);

            // Both branches below overwrite this value, so -1 only matters if the index text
            // itself converts to -1.
            int index = -1;
            XmlNode ipNode = null;
            if (curServer == 0)//电信
            {
                index = Tools.StrToInt(strCurTelecomServerIndex);
                ipNode = root.SelectSingleNode("AllTelecomServer");
            }
            else//网通
            {
                index = Tools.StrToInt(strCurNetcomServerIndex);
                ipNode = root.SelectSingleNode("AllNetcomServer");
            }
            // The index counts the server elements of the list only, so an XML comment takes no
            // position. An index of -1, or one outside the list, picks a server at random.
            // Random.Next(n) returns 0 to n-1, so a list of 3 servers gives 0, 1 or 2.
            XmlNodeList servers = ipNode.SelectNodes("*");
            if (index < 0 || index >= servers.Count)
            {
                index = new Random().Next(servers.Count);
            }

            // Each server element may have IPAddress and Port children. When either is missing,
            // the matching field keeps its current value.
            XmlElement telecomOrNetcomServer = (XmlElement)servers[index];
            if (telecomOrNetcomServer.SelectSingleNode("IPAddress") != null)
            {
                this.myIpAddress = ((XmlElement)telecomOrNetcomServer.SelectSingleNode("IPAddress")).InnerText.Trim();
            }
            if (telecomOrNetcomServer.SelectSingleNode("Port") != null)
            {
                myPort = Tools.StrToInt(((XmlElement)telecomOrNetcomServer.SelectSingleNode("Port")).InnerText.Trim());
            }
            this.myCommunicationUrl = strHttp + this.myIpAddress;
        }

        /// <summary>
        /// 判断是否可以显示模块
        /// </summary>
        /// <param name="info">比较返回的信息</param>
        /// <returns>比较返回的结果</returns>
        public bool Logon(ref string info)
        {
            // Accepts without any check and reports a success message through info.
            info = "登录成功！";
            return true;
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public bool chgPWD(string newPWD, string oldPWD, ref string info)
        {
            // Refuses every password change and explains why through info.
            info = "此插件不支持修改密码！";
            return false;
        }

        /// <summary>
        /// 取得此插件当前编辑的一个窗口
        /// </summary>
        /// <returns>可用的窗口</returns>
        public System.Windows.Forms.Form GetForm(bool isLoad, ref string info)
        {
            // Before login, the existing window is reused unless it was never made or has been
            // disposed. In that case a new BrowseForm opens prefix plus IP, the same text
            // Initialize stored as CommunicationUrl.
            if (!isLoad)
            {
                if (myPreLoginForm == null || myPreLoginForm.IsDisposed)
                {
                    myPreLoginForm = new BrowseForm(new Uri(strHttp + this.myIpAddress));
                }
                return this.myPreLoginForm;
            }
            else
            {
                // After login the call goes through the pre-login branch, so both fields end up
                // referring to the same window instance instead of opening a second one.
                myLoginedForm = GetForm(false, ref info);
                return this.myLoginedForm;
            }
        }
        /// <summary>
        /// 对外插件接收者  
        /// </summary>
        /// <param name="pluginCommunicateInfo">传的对象实例信息</param>
        public void AcceptInfo(PluginCommunicateInfo pluginCommunicateInfo, IPlugin Plugin)
        {
        }
        /// <summary>
        /// 关闭插件
        /// </summary>
        public void Dispose()
        {
            // The IsDisposed checks skip windows the user has already closed; the two fields may
            // refer to one window, as set up in GetForm.
            if (this.myPreLoginForm != null && !this.myPreLoginForm.IsDisposed)
            {
                this.myPreLoginForm.Close();
            }
            if (this.myLoginedForm != null && !this.myLoginedForm.IsDisposed)
            {
                this.myLoginedForm.Close();
            }
        }
        #region IPlugin 成员
        /// <summary>
        /// 判断是否可以显示模块
        /// </summary>
        /// <param name="info">比较返回的信息</param>
        /// <returns>比较返回的结果</returns>
        public bool AgencyLogon(ref string info)
        {
            // Agency logon is always refused, and info is left unchanged.
            return false;
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public bool chgPWD(ChgPWD chgpwd, string newPWD, string oldPWD, ref string info)
        {
            // This overload also always refuses, but unlike the other one it sets no message in
            // info.
            return false;
        }
        /// <summary>
        /// 关闭显示
        /// </summary>
        public void CloseForm()
        {
        }
        /// <summary>
        /// 进度条显示
        /// </summary>
        public void SetProgressEvent(EventInitData _initDataMainForm)
        {
        }
        /// <summary>
        /// 消息显示
        /// </summary>
        public void SetMessageEvent(EventHandler _messageEvent)
        {
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        public void SetLogoutEvent(EventLogOut _LogoutEvent)
        {
        }
        /// <summary>
        /// 代理退出
        /// </summary>
        public void SetAgencyLogoutEvent(EventAgencyLogOut _AgencyLogoutEvent)
        {
        }
        /// <summary>
        /// 锁定树
        /// </summary>
        public void SetLockTree(EventLockTree _LogoutEvent)
        {
        }
        /// <summary>
        /// 重新加载
        /// </summary>
        public void SetReLoad(EventReLoad _ReLoad)
        {
        }
        /// <summary>
        /// 播放话音
        /// </summary>
        public void SetPlayMessage(EventPlayMessage _PlayMessage)
        {
        }
        /// <summary>
        /// 解除锁定
        /// </summary>
        public void SetUnLock(bool _UnLock)
        {
        }
        #endregion
    }
}
