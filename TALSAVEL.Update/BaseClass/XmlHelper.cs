/*
 * Reads and writes BaseConfig.xml under the program's Config folder, which holds add elements with
 * key and value attributes inside appSettings. It also offers general XPath-based read, insert,
 * update and delete on any XML file path. The key/value methods share the static xmlPath and
 * reload the file on every call, so each write is saved at once and each read sees the latest
 * saved state. IsXmlNone checks that the config loads and restores it from BaseConfig-bak.xml when
 * needed. The path-based methods rethrow every failure to the caller.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace TALSAVEL.Update.BaseClass
{
    public static class XmlHelper
    {
        //BaseConfig.xml文件路径
        static string xmlPath = BaseManager.rootPath + "Config\\BaseConfig.xml";
        //获取Xml路径
        private static void GetXmlPath(string xmlName)
        {
            // Replaces the shared path, so every later key/value call works on the named file
            // instead of BaseConfig.xml.
            xmlPath = BaseManager.rootPath + @"Config\" + xmlName;
        }
        //判断Xml文件存在性
        public static int IsXmlNone()
        {
            // Returns 0 when BaseConfig.xml exists and parses, 3 when it was restored from the
            // backup, and 2 when neither file could be used. The value 1 only marks a missing main
            // file while the backup is tried, and it is never returned.
            int ret = 0;
            XmlDocument retXml = new XmlDocument();
            string bakXmlFile;
            try
            {
                if (File.Exists(xmlPath))
                {
                    ret = 0;
                    // Load parses the whole document, so a malformed file throws here and reaches
                    // the catch below with ret still 0.
                    retXml.Load(xmlPath);
                }
                else
                {
                    ret = 1;
                    bakXmlFile = BaseManager.rootPath + "Config\\BaseConfig-bak.xml";
                    if (File.Exists(bakXmlFile))
                    {
                        retXml.Load(bakXmlFile);
                        // The main file is overwritten only after the backup has parsed.
                        File.Copy(bakXmlFile, xmlPath, true);
                        ret = 3;
                    }
                    else
                    {
                        ret = 2;
                    }
                }
            }
            catch (System.Exception)
            {
                // ret shows where the failure happened. A value of 0 means the main file existed
                // but failed to load, so the backup is tried; 1 means the backup step itself
                // failed, which gives 2.
                if (ret == 0)
                {
                    try
                    {
                        ret = 1;
                        bakXmlFile = BaseManager.rootPath + "Config\\BaseConfig-bak.xml";
                        if (File.Exists(bakXmlFile))
                        {
                            retXml.Load(bakXmlFile);
                            File.Copy(bakXmlFile, xmlPath, true);
                            ret = 3;
                        }
                        else
                        {
                            ret = 2;
                        }
                    }
                    catch (System.Exception)
                    {
                        ret = 2;
                    }
                }
                else
                {
                    ret = 2;
                }
            }
            return ret;
        }
        /// <summary>
        /// 获取指定Key值value
        /// </summary>
        /// <param name="strKey"></param>
        public static String GetXmlValue(string strKey)
        {
            // "9999" is returned both when the file is missing and when the key is absent, so
            // callers cannot tell those cases apart from a stored "9999".
            String strValue = "9999";//字符取用，视传入的参数类型可自行定义
            if (!File.Exists(xmlPath))//判断文件是否存在
            {
                return strValue;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlNode xNode;
            XmlElement xElem1;
            // If the document has no appSettings element, xNode is null and the next line throws
            // NullReferenceException.
            xNode = doc.SelectSingleNode("//appSettings");
            // An XPath that starts with // searches the whole document, not just appSettings, so
            // the first add element with this key anywhere in the file is used.
            xElem1 = (XmlElement)xNode.SelectSingleNode("//add[@key='" + strKey + "']");
            if (xElem1 != null)//查询Key
            {
                strValue = xElem1.GetAttribute("value");//如果存在则获取其value的值
            }
            return strValue;

        }
        /// <summary>
        /// 添加或修改一个Xml键值对
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public static void SetXmlValue(string strKey, string strValue)
        {
            XmlDocument doc = new XmlDocument();
            // The file must already exist, or Load throws; GetXmlValue returns the placeholder in
            // that case instead.
            doc.Load(xmlPath);
            XmlNode xNode;
            XmlElement xElem1;
            XmlElement xElem2;
            xNode = doc.SelectSingleNode("//appSettings");

            xElem1 = (XmlElement)xNode.SelectSingleNode("//add[@key='" + strKey + "']");
            // An existing key has its value replaced, and a new key is appended as the last child
            // of appSettings. For example, SetXmlValue("IsUploadData", "0") on a file without that
            // key adds an add element with key IsUploadData and value 0. Either way the whole
            // document is saved back.
            if (xElem1 != null) xElem1.SetAttribute("value", strValue);
            else
            {
                xElem2 = doc.CreateElement("add");
                xElem2.SetAttribute("key", strKey);
                xElem2.SetAttribute("value", strValue);
                xNode.AppendChild(xElem2);
            }
            doc.Save(xmlPath);
        }
        /// <summary>
        /// 指定批量添加或修改Xml键值对
        /// </summary>
        /// <param name="HashtableXml"></param>
        public static void SetMoreXmlValue(Hashtable HashtableXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlNode xNode;
            XmlElement xElem1;
            XmlElement xElem2;
            xNode = doc.SelectSingleNode("//appSettings");

            // All entries are applied to one loaded document, which is saved once. An entry with a
            // null value throws on ToString, and then nothing is saved.
            foreach (DictionaryEntry de in HashtableXml)
            {
                xElem1 = (XmlElement)xNode.SelectSingleNode("//add[@key='" + de.Key + "']");
                if (xElem1 != null) xElem1.SetAttribute("value", de.Value.ToString());
                else
                {
                    xElem2 = doc.CreateElement("add");
                    xElem2.SetAttribute("key", de.Key.ToString());
                    xElem2.SetAttribute("value", de.Value.ToString());
                    xNode.AppendChild(xElem2);
                }
            }
            doc.Save(xmlPath);
        }


        /// <summary>
        /// node is an XPath expression. An empty attribute name returns the node's InnerText,
        /// otherwise the value of that attribute. A node or attribute that is not found throws
        /// NullReferenceException, which is rethrown.
        /// </summary>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                if (attribute.Equals(""))
                {
                    value = xn.InnerText;
                }
                else
                {
                    value = xn.Attributes[attribute].Value;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return value;
        }
        //添加思路为：先打开XML文件，创建XmlDocument对象，然后通过selectSingleNode方法来选定XML节点，
        //接着判断element是否为空，如果为空则直接选择该节点，反之则创建对应的element，并插入到指定节点下面，最后保存XML文件。
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                XmlElement xe;
                // With no element name, the selected node must be an element and only gets the
                // attribute set. If the attribute is also empty nothing changes, but the file is
                // still saved.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        xe = (XmlElement)xn;
                        xe.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // The new child gets the value either as its text or as the named attribute,
                    // and is appended after the node's existing children.
                    xe = doc.CreateElement(element);
                    if (attribute.Equals(""))
                        xe.InnerText = value;
                    else
                        xe.SetAttribute(attribute, value);
                    xn.AppendChild(xe);
                }
                doc.Save(path);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //在修改指定的XML节点的时候，直接拿到对应的XmlElement对象，然后通过设置相应的属性，最后保存XML文件即可。
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // The cast throws InvalidCastException when the XPath selects a node that is not
                // an element, such as an attribute.
                XmlElement xe = (XmlElement)xn;
                // An empty attribute name sets InnerText, which replaces all child nodes of the
                // element with a single text node.
                if (attribute.Equals(""))
                    xe.InnerText = value;
                else
                    xe.SetAttribute(attribute, value);
                doc.Save(path);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // SelectSingleNode returns only the first match, so only that node is affected.
                XmlNode xn = doc.SelectSingleNode(node);
                // xe is null when the XPath selects an attribute node, so a non-empty attribute
                // name only works when an element is selected.
                XmlElement xe = xn as XmlElement;
                XmlAttribute xa = xn as XmlAttribute;
                // An empty attribute name removes the whole node, or the attribute that the node
                // path selects. Otherwise only that attribute is removed.
                if (attribute.Equals("") && xa != null)
                    xa.OwnerElement.RemoveAttributeNode(xa);
                else if (attribute.Equals(""))
                    xn.ParentNode.RemoveChild(xn);
                else
                    xe.RemoveAttribute(attribute);
                doc.Save(path);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
