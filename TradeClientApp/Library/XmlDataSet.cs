/*
 * Reads the XML file at a fixed path into a new DataSet each time it is called.
 */
using System.Data;

namespace TradeClientApp.Zenvovel.ISSUE.Library
{
    /// <summary>
    /// 把 XML 文件读成 DataSet
    /// </summary>
    public class XmlDataSet
    {
        private string path;

        public XmlDataSet(string path)
        {
            this.path = path;
        }

        public DataSet GetDataSetByXml()
        {
            DataSet ds = new DataSet();
            // ReadXml infers tables from the file; a missing file or bad XML throws here, not in
            // the constructor.
            ds.ReadXml(path);
            return ds;
        }
    }
}
