/*
 * Reads and edits key/value add entries under appSettings in a configuration file, and also offers
 * path-based read, insert, update and delete on any XML file. Each method loads the whole document
 * anew, changes it in memory and saves it back, so nothing is cached between calls. The key/value
 * methods share the static xmlPath, which starts at Config\UploadConfig.xml under
 * BaseManager.rootPath and can be repointed by GetXmlPath. The path-based methods take the file on
 * each call, pass any exception to LogErrorHelper.Add and do not rethrow.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;

namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// Desc:xml 读取写入更新帮助类文件
    /// Time:2017/8/3 15:30
    /// </summary>
    public static class XmlUploadHelper
    {
        #region 常量
        /// <summary>
        /// xml文件路径
        /// </summary>
        static string xmlPath = BaseManager.rootPath + @"Config\UploadConfig.xml";
        #endregion

        #region 获取xml文件完整路径
        /// <summary>
        /// 获取xml文件完整路径
        /// </summary>
        /// <param name="xmlName"></param>
        private static void GetXmlPath(string xmlName)
        {
            // Replaces the shared path, so every later GetXmlValue, SetXmlValue and
            // SetMoreXmlValue call works on the named file inside the Config folder.
            xmlPath = BaseManager.rootPath + @"Config\" + xmlName;
        }
        #endregion

        #region 通过属性名获取属性值
        /// <summary>
        /// 通过属性名获取属性值，默认值为9999
        /// </summary>
        /// <param name="strKey">属性名</param>
        /// <returns>返回属性值</returns>
        public static string GetXmlValue(string strKey)
        {
            // Returned unchanged when the file is missing or when no add entry has the key.
            string strText = "9999";
            XmlDocument myXmlDoc = new XmlDocument();
            if (!File.Exists(xmlPath))
            {
                return strText;
            }
            myXmlDoc.Load(xmlPath);
            // The file must contain an appSettings element; without it myXmlNode is null and the
            // next line throws.
            XmlNode myXmlNode = myXmlDoc.SelectSingleNode("//appSettings");
            // The XPath starts with //, so it searches from the document root and takes the first
            // add element anywhere in the file whose key matches.
            XmlElement myXmlElement = (XmlElement)myXmlNode.SelectSingleNode("//add[@key='" + strKey + "']");


            if (myXmlElement != null)
            {
                strText = myXmlElement.GetAttribute("value");
            }

            return strText;
        }
        #endregion

        #region 通过属性名修改属性值
        /// <summary>
        /// 通过属性名修改属性值
        /// </summary>
        /// <param name="strKey">属性名</param>
        /// <param name="strValue">属性新值</param>
        public static void SetXmlValue(string strKey, string strValue)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            // Unlike GetXmlValue, there is no existence check here, so a missing file makes Load
            // throw to the caller.
            myXmlDoc.Load(xmlPath);
            XmlNode myXmlNode = myXmlDoc.SelectSingleNode("//appSettings");
            XmlElement myXmlElement = (XmlElement)myXmlNode.SelectSingleNode("//add[@key='" + strKey + "']");
            if (myXmlElement != null)
            {
                myXmlElement.SetAttribute("value", strValue);
            }
            else
            {
                XmlElement newElement = myXmlDoc.CreateElement("add");
                newElement.SetAttribute("key", strKey);
                newElement.SetAttribute("value", strValue);
                // A key not yet present is added as the last child of appSettings, so the next
                // read finds it.
                myXmlNode.AppendChild(newElement);
            }

            myXmlDoc.Save(xmlPath);
        }
        #endregion

        #region 通过属性名修改多个属性值
        /// <summary>
        /// 通过属性名修改多个属性值
        /// </summary>
        /// <param name="HashtableXml">属性名与属性新值</param>
        public static void SetMoreXmlValue(Hashtable HashtableXml)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.Load(xmlPath);
            XmlNode myXmlNode = myXmlDoc.SelectSingleNode("//appSettings");
            // Hashtable order is not defined, but keys are unique and all edits are saved together
            // at the end, so order does not change the result; a null value makes ToString throw
            // before anything is saved.
            foreach (DictionaryEntry de in HashtableXml)
            {
                XmlElement myXmlElement = (XmlElement)myXmlNode.SelectSingleNode("//add[@key='" + de.Key.ToString() + "']");
                if (myXmlElement != null)
                {
                    myXmlElement.SetAttribute("value", de.Value.ToString());
                }
                else
                {
                    XmlElement newElement = myXmlDoc.CreateElement("add");
                    newElement.SetAttribute("key", de.Key.ToString());
                    newElement.SetAttribute("value", de.Value.ToString());
                    myXmlNode.AppendChild(newElement);
                }
            }

            myXmlDoc.Save(xmlPath);
        }
        #endregion


        #region 读取xml文件某个节点的值
        /// <summary>
        /// 读取xml文件某个节点的值
        /// </summary>
        /// <param name="path">xml文件的路径</param>
        /// <param name="node">节点路径</param>
        /// <param name="attribute">属性名,如果是想要读取innertext的值，则为""</param>
        /// <returns>返回属性值</returns>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // A missing node leaves xn null, and a missing attribute makes the indexer return
                // null; either way the dereference throws, the catch logs it, and the method
                // returns the empty string, the same result as an empty stored value.
                XmlNode xn = doc.SelectSingleNode(node);
                //如果属性值为空，则用innertext方式返回
                value = attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value;
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
            return value;
        }
        #endregion


        #region 在xml文件中的某个节点下插入一个新节点
        /// <summary>
        /// 在xml文件中的某个节点下插入一个新节点
        /// </summary>
        /// <param name="path">xml文件的路径</param>
        /// <param name="node">节点的路径</param>
        /// <param name="element">节点名</param>
        /// <param name="attribute">属性名</param>
        /// <param name="value">node的innertext属性/属性名的值</param>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // With no element name, the change goes on the selected node itself; if attribute
                // is also empty nothing changes, yet the file is still rewritten.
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
                    // Otherwise a new child is appended after the node's existing children,
                    // holding value as its text when attribute is empty or as that attribute
                    // otherwise.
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
                LogErrorHelper.Add(ex);
            }
        }
        #endregion


        #region 更新某节点的值
        /// <summary>
        /// 更新某节点的值
        /// </summary>
        /// <param name="path">xml文件的路径</param>
        /// <param name="node">节点的路径</param>
        /// <param name="attribute">节点的属性,如果想更新innertext则为""</param>
        /// <param name="value">更改后的属性值</param>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // The selected node must be an element: another node type makes the cast throw,
                // and a missing node gives null and throws on the next step; both cases are logged
                // and the file is left unchanged.
                XmlElement xe = (XmlElement)xn;
                if (attribute.Equals(""))
                    xe.InnerText = value;
                else
                    xe.SetAttribute(attribute, value);
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }
        #endregion


        #region 删除某节点
        /// <summary>
        /// 删除某节点
        /// </summary>
        /// <param name="path">xml文件的路径</param>
        /// <param name="node">要删除节点的路径</param>
        /// <param name="attribute">要删除的属性</param>
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);

                // An empty attribute name removes the whole node from its parent, children
                // included; otherwise only the named attribute is removed and the node stays.
                XmlElement xe = (XmlElement)xn;
                //如果属性值为空，则要删除的是以前的xn节点，否则删除本身的属性
                if (attribute.Equals(""))
                    xn.ParentNode.RemoveChild(xn);
                else
                    xe.RemoveAttribute(attribute);
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }
        #endregion
    }
}
