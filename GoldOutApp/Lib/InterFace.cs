/*
 * Provides small shared pieces: a version-text property, a public static flag that starts true,
 * and an event-argument type with a delegate that carries a commodity code and event text.
 */
using System;

namespace GoldOutApp.Lib
{
    public class InterFace
    {
        public static string AssemblyVersion
        {
            // Reads the version of the assembly running this code and returns it as text.
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
        static public bool TopLevel = true;
        public class CommodityInfoEventArgs : EventArgs
        {
            private string commodityCode;
            private string eventInfo;
            public CommodityInfoEventArgs(string commodityCode, string eventInfo)
            {
                this.commodityCode = commodityCode;
                this.eventInfo = eventInfo;
            }

            public string CommodityCode
            {
                get { return commodityCode; }
            }
            public string EventInfo
            {
                get { return eventInfo; }
            }
        }
        public delegate void CommodityInfoEventHander(object sender, CommodityInfoEventArgs e);
    }
}
