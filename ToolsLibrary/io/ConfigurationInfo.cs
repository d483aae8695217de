/*
 * Loads one XML settings file in the constructor and answers section lookups from the loaded
 * document, so later edits to the file are not seen. A section's child elements become name/value
 * pairs with trimmed text. An unknown section gives an empty collection rather than null.
 */
using System.Collections.Specialized;
using System.Xml;

namespace ToolsLibrary.io
{
    /// <summary>
    /// 系统设置：XML 文件，根元素下每个元素是一节，节下每个元素是一项（元素名为键，文本为值）
    /// </summary>
    public class ConfigurationInfo
    {
        private readonly XmlDocument doc = new XmlDocument();

        public ConfigurationInfo(string path)
        {
            // Load throws if the file is missing or is not well-formed XML.
            doc.Load(path);
        }

        /// <summary>
        /// 一节的设置；没有这一节时为空
        /// </summary>
        public NameValueCollection getSection(string name)
        {
            NameValueCollection section = new NameValueCollection();
            // The name is used as an XPath relative to the root element.
            XmlNode node = doc.DocumentElement.SelectSingleNode(name);
            if (node != null)
            {
                foreach (XmlNode item in node.ChildNodes)
                {
                    // Comments and text nodes are skipped; a repeated element name overwrites the
                    // earlier value.
                    if (item is XmlElement)
                        section[item.Name] = item.InnerText.Trim();
                }
            }
            return section;
        }
    }
}
