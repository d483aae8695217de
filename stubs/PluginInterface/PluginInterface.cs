// Stand-in for the plug-in host program's contract (the host can't be had): the types that a
// plug-in such as ValmeBex implements and receives, with the members that the host calls.
using System.Collections;
using System.Xml;
using ToolsLibrary.io;

namespace PluginInterface
{
    public interface IPlugin
    {
        string Name { get; }
        string ConfigFileName { get; set; }
        IPluginHost Host { get; set; }
        bool IsEnable { get; }
        void Initialize();
        bool Logon(ref string info);
        System.Windows.Forms.Form GetForm(bool isLoad, ref string info);
        void Dispose();
    }

    public interface IPluginHost
    {
        /// <summary>
        /// Plug-in name to its PluginConfigInfo.
        /// </summary>
        Hashtable HtConfigInfo { get; }
        /// <summary>
        /// The host's own system settings.
        /// </summary>
        ConfigurationInfo ConfigurationInfo { get; }
    }

    public class PluginConfigInfo
    {
        /// <summary>
        /// The plug-in's configuration file; null when it has none.
        /// </summary>
        public XmlDocument XmlDoc;
    }

    public enum DisplayTypes { Navigation = 0 }

    public class PluginCommunicateInfo
    {
    }

    public class ChgPWD
    {
    }

    public delegate void EventInitData();
    public delegate void EventLogOut();
    public delegate void EventAgencyLogOut();
    public delegate void EventLockTree();
    public delegate void EventReLoad();
    public delegate void EventPlayMessage();
}
