// Stand-in for the plug-in host program (the host can't be had). It does the host's part for
// one plug-in and no more: reads its own system settings and the plug-in's configuration file,
// hands them over, initializes the plug-in, logs on, shows its window until it is closed, then
// disposes it.
// Start: mono PluginHost.exe path/to/Plugin.dll
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using PluginInterface;
using ToolsLibrary.io;

namespace PluginHost
{
    public class PluginHost : IPluginHost
    {
        private readonly Hashtable htConfigInfo = new Hashtable();
        private readonly ConfigurationInfo configurationInfo;

        public PluginHost(string settingsFile)
        {
            configurationInfo = new ConfigurationInfo(settingsFile);
        }

        public Hashtable HtConfigInfo
        {
            get { return htConfigInfo; }
        }

        public ConfigurationInfo ConfigurationInfo
        {
            get { return configurationInfo; }
        }

        /// <summary>
        /// Hands the plug-in its configuration file (ConfigFileName, in configFolder) and this
        /// host, then initializes it.
        /// </summary>
        public void Load(IPlugin plugin, string configFolder)
        {
            string file = Path.Combine(configFolder, plugin.ConfigFileName);
            XmlDocument doc = null;
            if (File.Exists(file))
            {
                doc = new XmlDocument();
                doc.Load(file);
            }
            htConfigInfo[plugin.Name] = new PluginConfigInfo { XmlDoc = doc };
            plugin.Host = this;
            plugin.Initialize();
        }

        [STAThread]
        static void Main(string[] args)
        {
            string pluginFile = Path.GetFullPath(args[0]);
            IPlugin plugin = null;
            foreach (Type type in Assembly.LoadFrom(pluginFile).GetTypes())
            {
                if (typeof(IPlugin).IsAssignableFrom(type) && !type.IsAbstract)
                    plugin = (IPlugin)Activator.CreateInstance(type);
            }
            PluginHost host = new PluginHost(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PluginHost.xml"));
            host.Load(plugin, Path.GetDirectoryName(pluginFile));
            Console.WriteLine(plugin.Name + (plugin.IsEnable ? " enabled" : " disabled"));
            if (plugin.IsEnable)
            {
                string info = string.Empty;
                plugin.Logon(ref info);
                Console.WriteLine(info);
                Application.Run(plugin.GetForm(false, ref info));
            }
            plugin.Dispose();
        }
    }
}
