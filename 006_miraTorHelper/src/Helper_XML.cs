/*
 * Reads and edits XML files by XPath, loading the whole file into a new XmlDocument on every call
 * with nothing cached. GetXmlNodeByXpath lets load and XPath errors reach the caller.
 * CreateOrUpdateXmlNodeByXPath reports any failure as false and writes the file back only after
 * the change succeeds.
 */
using System;
using System.Xml;

namespace miraTor.Helper
{
    /// <summary>
    /// XML 配置文件读写
    /// </summary>
    public static class Helper_XML
    {
        #region 读取节点
        /// <summary>
        /// 返回 XPath 选中的第一个节点,没有时返回 null
        /// </summary>
        public static XmlNode GetXmlNodeByXpath(string xmlFileName, string xpath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlFileName);
            // Gives the first match in document order, or null, for example when no DBConn node
            // exists.
            return xmlDoc.SelectSingleNode(xpath);
        }
        #endregion

        #region 创建或更新子节点
        /// <summary>
        /// 在 XPath 选中的节点下更新名为 xmlNodeName 的子节点(不分大小写)的文本,没有时新建该子节点,然后保存文件
        /// </summary>
        public static bool CreateOrUpdateXmlNodeByXPath(string xmlFileName, string xpath, string xmlNodeName, string innerText)
        {
            bool isExistsNode = false;
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(xmlFileName);
                XmlNode xpathNode = xmlDoc.SelectSingleNode(xpath);
                if (xpathNode == null)
                {
                    return false;
                }

                foreach (XmlNode childNode in xpathNode.ChildNodes)
                {
                    // Only the first matching element child is changed, with names compared
                    // case-insensitively, so <databaseserver> matches "DataBaseServer"; text and
                    // comment children are passed over.
                    if (childNode.NodeType == XmlNodeType.Element && string.Equals(childNode.Name, xmlNodeName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Setting InnerText replaces any child elements of this node with the
                        // plain text.
                        childNode.InnerText = innerText;
                        isExistsNode = true;
                        break;
                    }
                }

                if (!isExistsNode)
                {
                    // The new element takes xmlNodeName's exact casing and goes after the existing
                    // children; an invalid element name throws, and the catch returns false.
                    XmlElement xmlNode = xmlDoc.CreateElement(xmlNodeName);
                    xmlNode.InnerText = innerText;
                    xpathNode.AppendChild(xmlNode);
                }

                // The whole document is written back over the file.
                xmlDoc.Save(xmlFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
