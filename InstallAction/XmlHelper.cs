/*
 * Reads and edits XML files with XmlDocument, loading the whole file on each call and saving it
 * back after every change. GetXmlValue, SetXmlValue and SetMoreXmlValue work on add elements with
 * key and value attributes under appSettings in the file named by the static xmlPath, which must
 * be set before they are called; FindAddElement is their shared lookup. Read, Insert, Update and
 * Delete take a file path and an XPath expression per call and swallow every exception, so a
 * failure before Save leaves the file as it was and gives the caller no signal. Each load clears
 * XmlResolver so external DTDs and entities are not fetched.
 */
using System;
using System.Xml;
using System.Collections;
using System.IO;

namespace InstallAction
{
    public static class XmlHelper
    {
        /// <summary>
        /// Process-wide path shared by the appSettings helpers; changing it redirects every later
        /// call to those helpers.
        /// </summary>
        private static string _xmlPath;

        public static string xmlPath
        {
            get { return _xmlPath; }
            set { _xmlPath = value; }
        }

        /// <summary>
        /// 查找指定KEY的add节点
        /// </summary>
        private static XmlElement FindAddElement(XmlNode xmlNode, string strKey)
        {
            // Because the path starts with //, SelectNodes searches the whole document that
            // xmlNode belongs to, not just its children, so a matching add element anywhere in the
            // file is returned. The first match in document order wins and later duplicates are
            // ignored. A null xmlNode, as when no appSettings element exists, makes this call
            // throw.
            foreach (XmlNode node in xmlNode.SelectNodes("//add"))
            {
                XmlElement elem = node as XmlElement;
                if (elem != null && elem.HasAttribute("key") && elem.GetAttribute("key") == strKey)
                {
                    return elem;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得AppSetting的值
        /// </summary>
        /// <param name="strKey">KEY</param>
        /// <returns></returns>
        public static string GetXmlValue(string strKey)
        {
            // "9999" is returned both when the file is missing and when no add element has the
            // key, so callers cannot tell either case from a stored value of 9999.
            string returnValue = "9999";

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            // 文件不存在则返回9999
            if (!File.Exists(xmlPath))
            {
                return returnValue;
            }

            xmlDoc.Load(xmlPath);

            XmlNode xmlNode = xmlDoc.SelectSingleNode("//appSettings");

            XmlElement xmlElem = FindAddElement(xmlNode, strKey);

            if (xmlElem != null)
            {
                // An add element without a value attribute yields an empty string here rather than
                // the "9999" default.
                returnValue = xmlElem.GetAttribute("value");
            }

            return returnValue;
        }

        /// <summary>
        /// 设置AppSetting的值
        /// </summary>
        /// <param name="strKey">KEY</param>
        /// <param name="strValue">VALUE</param>
        public static void SetXmlValue(string strKey, string strValue)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            // Unlike GetXmlValue, there is no existence check here, so a missing file makes Load
            // throw to the caller.
            xmlDoc.Load(xmlPath);

            XmlNode xmlNode = xmlDoc.SelectSingleNode("//appSettings");

            XmlElement xmlElem = FindAddElement(xmlNode, strKey);

            if (xmlElem != null)
            {
                xmlElem.SetAttribute("value", strValue);
            }
            else
            {
                // 不存在KEY的情况下，重新创建一个NODE
                XmlElement xmlNewElem = xmlDoc.CreateElement("add");
                xmlNewElem.SetAttribute("key", strKey);
                xmlNewElem.SetAttribute("value", strValue);
                // The new element is appended after any existing entries of the appSettings node.
                xmlNode.AppendChild(xmlNewElem);
            }

            xmlDoc.Save(xmlPath);
        }

        /// <summary>
        ///  设置多个AppSetting的值
        /// </summary>
        /// <param name="HashtableXml"></param>
        public static void SetMoreXmlValue(Hashtable HashtableXml)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            xmlDoc.Load(xmlPath);

            XmlNode xmlNode = xmlDoc.SelectSingleNode("//appSettings");

            // All entries are applied to one in-memory document and saved once, so a null value or
            // any other exception before Save leaves the file unchanged. Hashtable enumeration
            // order is unspecified, so new add elements may be appended in any order.
            foreach (DictionaryEntry de in HashtableXml)
            {
                XmlElement xmlElem = FindAddElement(xmlNode, de.Key.ToString());

                if (xmlElem != null)
                {
                    xmlElem.SetAttribute("value", de.Value.ToString());
                }
                else
                {
                    // 不存在KEY的情况下，重新创建一个NODE
                    XmlElement xmlNewElem = xmlDoc.CreateElement("add");
                    xmlNewElem.SetAttribute("key", de.Key.ToString());
                    xmlNewElem.SetAttribute("value", de.Value.ToString());
                    xmlNode.AppendChild(xmlNewElem);
                }
            }
            xmlDoc.Save(xmlPath);
        }

        /// <summary>
        /// 读取节点
        /// </summary>
        /// <param name="path">文件目录(需加文件名)</param>
        /// <param name="node">要插入到的节点名称（先找到插入到节点下的根节点）</param>
        /// <param name="attribute">节点的属性</param>
        /// <returns></returns>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode(node);
                // An empty attribute name returns the node's InnerText; otherwise the named
                // attribute's value is read. For example, node "/config/port" with attribute ""
                // returns the text inside port. A missing node or attribute throws, and the catch
                // leaves the result empty.
                value = attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value;
            }
            catch (Exception)
            {
            }
            return value;
        }
        /// <summary>
        /// 插入节点
        /// </summary>
        /// <param name="path">文件目录(需加文件名)</param>
        /// <param name="node">要插入到的节点名称（先找到插入到节点下的根节点）</param>
        /// <param name="element">要插入的新节点</param>
        /// <param name="attribute">新节点的属性</param>
        /// <param name="value">新节点的属性值或InnerText</param>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode(node);
                // An empty element name with a named attribute sets that attribute on the selected
                // node itself. If both names are empty, nothing changes, though the file is still
                // saved.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement xe1 = (XmlElement)xn;
                        xe1.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    XmlElement xe1 = xmlDoc.CreateElement(element);
                    // A new child gets either InnerText or a single attribute, never both, and is
                    // appended as the last child of the selected node.
                    if (attribute.Equals("")) xe1.InnerText = value;
                    else xe1.SetAttribute(attribute, value);
                    xn.AppendChild(xe1);
                }
                xmlDoc.Save(path);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 修改节点
        /// </summary>
        /// <param name="path">文件目录(需加文件名)</param>
        /// <param name="node">要修改的节点</param>
        /// <param name="attribute">节点的属性</param>
        /// <param name="value">修改后的节点属性值或InnerText</param>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode(node);
                // The cast throws if the XPath selects an attribute or text node, and xe is null
                // when nothing matches; both cases end in the silent catch.
                XmlElement xe = (XmlElement)xn;
                if (attribute.Equals("")) xe.InnerText = value;
                else xe.SetAttribute(attribute, value);
                xmlDoc.Save(path);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="path">文件目录(需加文件名)</param>
        /// <param name="node">要删除的节点(可以是一个节点或一个节属性)</param>
        /// <param name="attribute">节点的属性</param>
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode(node);
                XmlElement xe = xn as XmlElement;
                // With an empty attribute name the selected node itself is removed: an XPath such
                // as "/root/item/@id" selects an attribute, which is detached from its owner
                // element, while a selected element is removed from its parent. With a name given,
                // that attribute is removed from the selected element instead.
                if (attribute.Equals(""))
                {
                    XmlAttribute xa = xn as XmlAttribute;
                    if (xa != null) xa.OwnerElement.RemoveAttributeNode(xa);
                    else xn.ParentNode.RemoveChild(xn);
                }
                else xe.RemoveAttribute(attribute);
                xmlDoc.Save(path);
            }
            catch (Exception)
            {
            }
        }

    }
}
