/*
 * Reads and writes XML files with XmlDocument, loading the whole file on each call and saving it
 * back after any change. The first group works on the add elements under appSettings in the config
 * file at xmlPath, matched by their key attribute. GetXmlValue returns a fallback string when the
 * file or key is absent. SetXmlValue holds a writer lock across its load and save. The second
 * group takes any file path plus an XPath and reads, inserts, updates or deletes a node's text or
 * attribute, logging any exception instead of throwing it.
 */
using System;
using System.Collections;
using System.Xml;
using System.Threading;
using System.IO;

namespace TALSAVEL.Service.BaseClass
{
    public static class XmlHelper
    {
        /// <summary>
        /// 设置配置文件路径
        /// </summary>
        /// <param name="xmlName">配置文件名 如BaseConfig.xml</param>
        private static void GetXmlPath(string xmlName)
        {
            // Builds the path by plain concatenation, so rootPath must end with a separator for
            // the result to name a file inside a Config folder. The result replaces the shared
            // xmlPath that every BaseConfig method below uses.
            xmlPath = TALSAVEL.Service.BaseClass.BaseManager.rootPath+"Config\\" + xmlName;
        }

        #region 本系统的配置文件BaseConfig.xml相应的读写操作

        /// <summary>
        /// 本系统的配置文件BaseConfig.xml
        /// </summary>
        static string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config\\BaseConfig.xml");

        ///添加一个读写锁以增强线程安全。
        private static ReaderWriterLock ioLock = new ReaderWriterLock();
        /// <summary>
        /// BaseConfig.xml读取
        /// </summary>
        /// <param name="strKey">节点名称</param>
        public static string GetXmlValue(string strKey)
        {
            // Returned unchanged when the file is missing or when no add element carries the key.
            string strvalue = "9999";  //没有时则为
            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            doc.XmlResolver = null;
            if (!File.Exists(xmlPath))
            {
                return strvalue;
            }
            doc.Load(xmlPath);
            // The existence check above only covers a missing file. A file without an appSettings
            // element leaves xn null, and the next line then throws NullReferenceException.
            XmlNode xn = doc.SelectSingleNode("//appSettings");
            // The XPath starts with //, so it matches the first add element with that key anywhere
            // in the document, not only under xn. The key is placed between single quotes, so a
            // key that contains a quote makes the expression invalid and SelectSingleNode throws.
            XmlElement xe = (XmlElement)xn.SelectSingleNode("//add[@key='" + strKey + "']");
            if (xe != null)
            {
                strvalue = xe.GetAttribute("value");
            }
            return strvalue;
        }

        /// <summary>
        /// 设置某节点的值
        /// </summary>
        /// <param name="strKey" >节点名称</param>
        /// <param name="strValue">节点的值</param>
        public static void SetXmlValue(string strKey, string strValue)
        {
            // The writer lock covers the load, the change and the save. If the lock is
            // not granted within 1000 ms, ReaderWriterLock throws ApplicationException and nothing
            // is saved.
            ioLock.AcquireWriterLock(1000);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(xmlPath);
                XmlNode xn = doc.SelectSingleNode("//appSettings");
                XmlElement xe = (XmlElement)xn.SelectSingleNode("//add[@key='" + strKey + "']");
                // An existing key is overwritten in place. An unknown key gets a new add element
                // appended as the last child of appSettings.
                if (xe != null)
                {
                    xe.SetAttribute("value", strValue);
                }
                else
                {
                    XmlElement add = doc.CreateElement("add");
                    add.SetAttribute("key", strKey);
                    add.SetAttribute("value", strValue);
                    xn.AppendChild(add);
                }
                // The save happens before the finally releases the lock, so a concurrent
                // SetXmlValue cannot load the file between this change and its save.
                doc.Save(xmlPath);
            }
            finally
            {
                ioLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Applies every pair in the Hashtable to one loaded document and saves once, using the
        /// same update-or-append rule as SetXmlValue. Keys and values are written through ToString,
        /// so a null value throws before anything is saved. An empty Hashtable rewrites the file
        /// unchanged.
        /// </summary>
        public static void SetMoreXmlValue(Hashtable HashtableXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlPath);
            XmlNode xn = doc.SelectSingleNode("//appSettings");
            XmlElement xe;
            foreach (DictionaryEntry de in HashtableXml)
            {
                xe = (XmlElement)xn.SelectSingleNode("//add[@key='" + de.Key.ToString() + "']");
                if (xe != null)
                {
                    xe.SetAttribute("value",de.Value.ToString());
                }
                else
                {
                    XmlElement add = doc.CreateElement("add");
                    add.SetAttribute("key",de.Key.ToString());
                    add.SetAttribute("value",de.Value.ToString());
                    xn.AppendChild(add);
                }
            }
            doc.Save(xmlPath);
        }
        #endregion


        #region xml文件读写

        /// <summary>
        /// Returns the inner text of the first node matching the XPath when attribute is empty,
        /// otherwise that attribute's value. A missing file, an unmatched node or an absent
        /// attribute throws inside the try, is logged, and leaves the result as the empty string.
        /// </summary>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                value = attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value;
            }
            catch (Exception ex)
            {
                LogPrintErrorHelper.Add(ex);
            }
            return value;
        }

        /// <summary>
        /// With an empty element name, sets the attribute on the matched node itself; if attribute
        /// is also empty, nothing changes but the file is still saved. Otherwise creates a child
        /// element that holds value either as text or as the named attribute, and appends it as the
        /// last child of the matched node.
        /// </summary>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    XmlElement xe = doc.CreateElement(element);
                    if (attribute.Equals(""))
                        xe.InnerText = value;
                    else
                        xe.SetAttribute(attribute, value);
                    xn.AppendChild(xe);
                }
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogPrintErrorHelper.Add(ex);
            }
        }

        /// <summary>
        /// Overwrites the matched element's text when attribute is empty, otherwise sets or creates
        /// that attribute. Setting InnerText replaces all child nodes of the element. The cast
        /// expects the XPath to select an element; any other node type throws and is only logged.
        /// </summary>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xn;
                if (attribute.Equals(""))
                    xe.InnerText = value;
                else
                    xe.SetAttribute(attribute, value);
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogPrintErrorHelper.Add(ex);
            }
        }

        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                XmlElement xe = xn as XmlElement;
                XmlAttribute xa = xn as XmlAttribute;
                if (attribute.Equals("") && xa != null)
                    xa.OwnerElement.RemoveAttributeNode(xa);
                else if (attribute.Equals(""))
                    xn.ParentNode.RemoveChild(xn);
                else
                    xe.RemoveAttribute(attribute);
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogPrintErrorHelper.Add(ex);
            }
        }
        #endregion xml文件读写
    }
}
