/*
 * Reads and writes XML files through XmlDocument, loading the whole file, changing it in memory
 * and saving it back on each call. One group of methods works on a shared configuration path and
 * on appSettings add elements keyed by a key attribute. IsXmlNone checks that file and can restore
 * it from a backup copy. A second group (Read, Insert, Update, Delete) takes an explicit path and
 * an XPath node. That group logs errors and does not throw them. Every load sets XmlResolver to
 * null, so external DTDs and entities are not fetched.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections;
namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// XmlHelper 的摘要说明。
    /// 操作XML类
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Shared target of IsXmlNone, GetXmlValue, SetXmlValue and SetMoreXmlValue; it defaults to
        /// BaseConfig.xml under the Config folder of BaseManager.rootPath.
        /// </summary>
        private static string xmlPath = BaseManager.rootPath + "Config\\" + "BaseConfig.xml";
        /// <summary>
        /// Repoints the shared path at another file in the same Config folder, which changes the
        /// file used by every later call to the shared-path methods.
        /// </summary>
        private static void GetXmlPath(string xmlName)
        {
            xmlPath = BaseManager.rootPath + "Config\\" + xmlName;
        }

        /// <summary>
        /// 检查XML文件是否存在
        /// </summary>
        public static int IsXmlNone()
        {
            // Every path ends in 0 (primary loads), 3 (backup loaded and copied over the primary)
            // or 2 (backup missing or unusable); 1 is only set on the way to one of those.
            int iRESULT = 0;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                if (!File.Exists(xmlPath))
                {
                    iRESULT = 1;  //"配置文件读取失败\n请打开备份配置文件:BaseConfig-bak.xml再重启本系统！"
                    //备份文件
                    string csv_path_own_bak = BaseManager.rootPath + "Config\\" + "BaseConfig-bak.xml";
                    if (File.Exists(csv_path_own_bak))
                    {
                        // The backup is parsed before the copy, so a malformed backup throws here
                        // and the primary is left untouched.
                        doc.Load(csv_path_own_bak);
                        File.Copy(csv_path_own_bak, xmlPath, true);
                        iRESULT = 3;   //"备份配置文件已经恢复成功\n配置文件读取失败！"
                    }
                    else
                    {
                        iRESULT = 2;//"备份文件读取失败\n配置文件读取失败\n请联系系统管理员！"
                    }
                }
                else
                {
                    iRESULT = 0;
                    doc.Load(xmlPath);
                }
            }
            catch (Exception)
            {
                // A value still at 0 means the primary file exists but failed to parse, so the
                // backup is tried; any other value means the backup attempt itself threw.
                if (iRESULT == 0)
                {
                    iRESULT = 1;  //"配置文件读取失败\n请打开备份配置文件:BaseConfig-bak.xml再重启本系统！"
                    try
                    {
                        //备份文件
                        string csv_path_own_bak = BaseManager.rootPath + "Config\\" + "BaseConfig-bak.xml";
                        if (File.Exists(csv_path_own_bak))
                        {
                            doc.Load(csv_path_own_bak);
                            File.Copy(csv_path_own_bak, xmlPath, true);
                            iRESULT = 3;   //"备份配置文件已经恢复成功\n配置文件读取失败！"
                        }
                        else
                        {
                            iRESULT = 2;//"备份文件读取失败\n配置文件读取失败\n请联系系统管理员！"
                        }
                    }
                    catch (Exception)
                    {
                        iRESULT = 2;//"备份文件读取失败\n配置文件读取失败\n请联系系统管理员！"
                    }
                }
                else
                {
                    iRESULT = 2;//"备份文件读取失败\n配置文件读取失败\n请联系系统管理员！"
                }
            }
            return iRESULT;
        }
        /// <summary>
        /// 从XML中读取地址、端口号、支付配置等
        /// </summary>
        /// <param name="strKey">Key</param>
        /// <returns>Value</returns>
        public static string GetXmlValue(string strKey)
        {
            // This value is returned both when the file is missing and when no add element has the
            // key, so callers cannot tell those cases apart; a file that fails to load throws
            // instead.
            string strValue = "9999";
            if (!File.Exists(xmlPath))
            {
                return strValue;
            }

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlPath);
            XmlNode obj = doc.SelectSingleNode("//appSettings");

            // The leading // makes the search document-wide, so the first add element with that
            // key anywhere in the file is used.
            XmlElement element = (XmlElement)obj.SelectSingleNode("//add[@key='" + strKey + "']");

            if (element != null)
            {
                strValue = element.GetAttribute("value");
            }

            return strValue;
        }

        /// <summary>
        /// Updates the value of an existing key or appends a new add element under appSettings,
        /// then rewrites the file. Load and save errors propagate to the caller.
        /// </summary>
        public static void SetXmlValue(string strKey, string strValue)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlPath);
            //---------查询元素为: transKey  @key属性为：strKey---------
            XmlNode obj_key = doc.SelectSingleNode("//appSettings");

            XmlElement ElementKey = (XmlElement)obj_key.SelectSingleNode("//add[@key='" + strKey + "']");

            if (ElementKey != null)
            {
                ElementKey.SetAttribute("value", strValue);
            }
            else
            {
                XmlElement xElem = doc.CreateElement("add");
                xElem.SetAttribute("key", strKey);
                xElem.SetAttribute("value", strValue);
                obj_key.AppendChild(xElem);
            }

            doc.Save(xmlPath);
        }

        /// <summary>
        /// Applies many key/value pairs with a single load and a single save; keys and values are
        /// written with ToString. Hashtable enumeration order is not defined, so newly appended
        /// elements can land in any order.
        /// </summary>
        public static void SetMoreXmlValue(Hashtable HashtableXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlPath);
            //---------查询元素为: transKey  @key属性为：strKey---------
            XmlNode obj_key = doc.SelectSingleNode("//appSettings");
            XmlElement ElementKey;
            XmlElement xElem;
            foreach (System.Collections.DictionaryEntry de in HashtableXml)
            {
                ElementKey = (XmlElement)obj_key.SelectSingleNode("//add[@key='" + de.Key.ToString() + "']");
                if (ElementKey != null)
                {
                    ElementKey.SetAttribute("value", de.Value.ToString());
                }
                else
                {
                    xElem = doc.CreateElement("add");
                    xElem.SetAttribute("key", de.Key.ToString());
                    xElem.SetAttribute("value", de.Value.ToString());
                    obj_key.AppendChild(xElem);
                }
            }

            doc.Save(xmlPath);
        }
        /// <summary>
        /// 读取XML指定元素的值 XmlHelper.Read(xmlPath, "/Tables/User", "name")
        /// </summary>
        /// <param name="path">XML文件绝对路径</param>
        /// <param name="node">查找的节点</param>
        /// <param name="attribute">属性值</param>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                value = attribute == "" ? xn.InnerText : xn.Attributes[attribute].Value;
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
            return value;
        }

        /// <summary>
        /// 插入一个XML元素 XmlHelper.Insert(xmlPath, "/Tables", "User", "", "");
        /// </summary>
        /// <param name="path">XML文件绝对路径</param>
        /// <param name="node">查找的节点</param>
        /// <param name="element">要插入的元素</param>
        /// <param name="attribute">属性名</param>
        /// <param name="value">属性值</param>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // With both element and attribute empty nothing is changed, but the file is still
                // saved.
                if (element == "")
                {
                    if (attribute != "")
                    {
                        //修改已存在的属性
                        XmlElement xe = (XmlElement)xn; //将节点转换为元素
                        xe.SetAttribute(attribute, value);//设置该节点的属性值
                    }
                }
                else
                {
                    XmlElement xe = doc.CreateElement(element);
                    // With an empty attribute name the value becomes the text of the new child;
                    // otherwise it becomes an attribute on it.
                    if (attribute == "") xe.InnerText = value; else xe.SetAttribute(attribute, value);
                    xn.AppendChild(xe);
                }
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }

        /// <summary>
        /// 修改一个XML节点 XmlHelper.Update(xmlPath, "/Tables/User", "name", "123");
        /// </summary>
        /// <param name="path">XML文件绝对路径</param>
        /// <param name="node">查找的节点</param>
        /// <param name="attribute">属性名</param>
        /// <param name="value">属性值</param>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // If the node is not an element, or nothing matched, the cast or the null access
                // throws and the error is only logged, leaving the file unchanged.
                XmlElement xe = (XmlElement)xn;
                if (attribute == "") xe.InnerText = value; else xe.SetAttribute(attribute, value);
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }


        /// <summary>
        /// 删除XML指定元素的值 XmlHelper.Delete(xmlPath, "/Tables/User", "name")
        /// </summary>
        /// <param name="path">XML文件绝对路径</param>
        /// <param name="node">查找的节点</param>
        /// <param name="attribute">属性值</param>
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // xe is null when the node is not an element, so a non-empty attribute name on
                // such a node throws and is logged.
                XmlElement xe = xn as XmlElement;
                XmlAttribute xa = xn as XmlAttribute;
                // An empty attribute name removes the whole node from its parent rather than a
                // single attribute; a node path that selects an attribute removes that attribute.
                if (attribute == "" && xa != null)
                    xa.OwnerElement.RemoveAttributeNode(xa);
                else if (attribute == "")
                    xn.ParentNode.RemoveChild(xn);
                else
                    xe.RemoveAttribute(attribute);
                // Reached only if the removal succeeded; any earlier failure skips the save, so
                // the file is not rewritten.
                doc.Save(path);
            }
            catch (Exception ex)
            {
                LogErrorHelper.Add(ex);
            }
        }
    }
}
