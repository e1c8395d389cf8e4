/*
 * Loads one XML file into a shared XmlDocument and answers XPath queries against it, returning
 * attribute values, inner text, or name-to-value dictionaries. xfrInit must run first, because
 * every other method reads the public xmlDoc field, and setInnerText changes that document in
 * memory only. Most readers select nodes by XPath and then walk named children one level at a
 * time, often filtering on each element's "name" attribute. getAttributeDic is the shared helper
 * that turns one element's attributes into a dictionary. The dictionary builders that key on
 * "name" values throw ArgumentException from Dictionary.Add when a name repeats.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace SyneMex.Common
{
    /// <summary>
    /// XML文档阅读器
    /// </summary>
    public class IXmlFileReader
    {
        /// <summary>
        /// Created empty, so queries run before xfrInit find no nodes. It is public, so callers can
        /// also read or change the loaded document directly.
        /// </summary>
        public XmlDocument xmlDoc = new XmlDocument();

        private String filePath;
        /// <summary>
        /// Holds the path last passed to xfrInit. Setting it later does not reload the document.
        /// </summary>
        public String FilePath
        {
            get
            {
                return filePath;
            }

            set
            {
                filePath = value;
            }
        }

        /// <summary>
        /// Any load failure is passed on to the caller with its original stack trace.
        /// </summary>
        public void xfrInit(String filePath)
        {
            try
            {
                // Assigned before loading, so a failed load still leaves FilePath pointing at the
                // new path while xmlDoc keeps whatever state Load left it in.
                FilePath = filePath;
                // A null resolver stops the loader from fetching external DTDs or entities
                // referenced by the file.
                xmlDoc.XmlResolver = null;
                // Load replaces the content of the same XmlDocument instance, so calling xfrInit
                // again switches every later query to the new file.
                xmlDoc.Load(FilePath);
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Only drops the reference; it frees nothing the garbage collector would not.
        /// </summary>
        ~IXmlFileReader()
        {
            xmlDoc = null;
        }

        /// <summary>
        /// 获取节点内所有子节点属性值
        /// </summary>
        /// <param name="nodeName">父节点名称路径(//ips//category//actiongejs</param>
        /// <param name="attrName">子节点属性名称</param>
        /// <returns>返回属性列表</returns>
        public List<String> getAttributes(String nodeName, String attrName)
        {
            List<String> resList = new List<string>();
            // nodeName is a full XPath. Every match must be an element, because the cast below
            // throws InvalidCastException for attribute or text matches.
            XmlNodeList nodeList = xmlDoc.SelectNodes(nodeName);
            foreach (XmlNode node in nodeList)
            {
                XmlElement xmlNode = (XmlElement)node;
                // Elements without the attribute are skipped, so the list can be shorter than the
                // match count. For example, three matches with one lacking attrName give two
                // entries, and an attribute that is present but empty adds "".
                if (xmlNode.HasAttribute(attrName))
                {
                    resList.Add(xmlNode.GetAttribute(attrName).ToString());
                }
            }
            return resList;
        }

        /// <summary>
        /// 获取节点中指定属性名的值(nodepath=SyneMex//Data//CLBV2Product)
        /// </summary>
        /// <param name="nodePath">父节点名称路径(method//domain")</param>
        /// <param name="childName">指定的子节点名 (get,post)</param>
        /// <param name="attrName">属性名 (ion,invoke)</param>
        /// <returns>返回子节点指定属性值</returns>
        public string getAttribute(string nodePath, string childName, string attrName)
        {
            // Stays empty when no node's name matches childName, so an absent node and an empty
            // attribute look the same to the caller.
            string attrVauleRes = string.Empty;

            try
            {
                XmlNodeList nodeList = xmlDoc.SelectNodes(nodePath);
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlNode = (XmlElement)node;
                    // Compares the trimmed name attribute case-sensitively and does not stop at
                    // the first hit. For two nodes named "get" whose attrName values are "a" then
                    // "b", the result is "b".
                    if (xmlNode.GetAttribute("name").Trim().Equals(childName))
                    {
                        // GetAttribute returns "" for an absent attribute, so a later matching
                        // node without attrName overwrites an earlier value with "".
                        attrVauleRes = xmlNode.GetAttribute(attrName).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }
            return attrVauleRes;

        }
        /// <summary>
        /// Returns the concatenated text of the first node matching nodePath, including the text of
        /// all its descendants.
        /// </summary>
        public string getInnerText(String nodePath)
        {
            String resValue = string.Empty;
            try
            {
                // A path that matches nothing makes SelectSingleNode return null and throws
                // NullReferenceException.
                resValue = xmlDoc.SelectSingleNode(nodePath).InnerText.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // InnerText is never null for a found node, so this returns the text unchanged, empty
            // included.
            if (resValue == null || resValue.Equals(""))
            {
                return "";
            }
            else
            {
                return resValue;
            }
        }
        /// <summary>
        /// Changes only the in-memory document; nothing is saved to disk. Returns true or throws,
        /// never false.
        /// </summary>
        public Boolean setInnerText(String nodePath, String InnerValue)
        {
            try
            {
                // Setting InnerText on an element replaces all of its child nodes with one text
                // node, so nested elements under it are removed. A path with no match throws
                // NullReferenceException here.
                xmlDoc.SelectSingleNode(nodePath).InnerText = InnerValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// <Field Symbol="Twb" Description="Wet bulb temperature" UnitCategory="Temperature"/>
        /// 节点<FunctionList MenuNameRef="1740" Category="Fluid properties">
        /// 属性Symbol
        /// </summary>
        /// <param name="nodePath"></param>
        /// <param name="childName"></param>
        /// <returns></returns>
        public Dictionary<String, String> getAttrDictionary(string nodePath, string childName, string attrName)
        {
            Dictionary<String, String> reslut_dic = new Dictionary<String, String>();
            String columnName = String.Empty;
            String attrvalue = string.Empty;

            // Only the first match is used. If nothing matches, xmlNode is null and the
            // HasChildNodes check throws NullReferenceException.
            XmlNode xmlNode = xmlDoc.SelectSingleNode(nodePath);
            if (xmlNode.HasChildNodes)
            {
                for (int i = 0; i < xmlNode.ChildNodes.Count; ++i)
                {
                    // Name is the qualified name and the comparison is case-sensitive. Text and
                    // comment children fail this test before the cast, so only nodes named
                    // childName reach it.
                    if (xmlNode.ChildNodes[i].Name.Equals(childName))
                    {
                        XmlElement xmlElement = (XmlElement)xmlNode.ChildNodes[i];
                        //判断当前节点中是否包含属性

                        if (xmlElement.HasAttribute(attrName))
                        {
                            columnName = xmlElement.GetAttribute("name");
                            attrvalue = xmlElement.GetAttribute(attrName);
                            reslut_dic.Add(columnName, attrvalue);
                        }
                        else
                        {
                            columnName = xmlElement.GetAttribute("name");
                            attrvalue = "";
                            reslut_dic.Add(columnName, attrvalue);
                        }
                    }
                }
            }
            return reslut_dic;
        }

      
        /// <summary>
        /// 性能看板接口
        /// SyneMex//Data//CLBV2Product//productfamily[@name='{0}']//product[@name='{1}']//boardimgs"
        /// </summary>
        /// <param name="nodePath"></param>
        /// <param name="RefrigerantName"></param>
        /// <returns></returns>
        public Dictionary<String, String> getRefrigerantConstants(string nodePath, string RefrigerantName)
        {
            // Merges constants from every parent whose name matches, so a constant name repeated
            // across two matching parents throws on the second Add.
            Dictionary<String, String> cooList = new Dictionary<string, string>();
            String columnName = string.Empty;
            String attrvalue = string.Empty;

            //产品列表
            XmlNodeList nodeList = xmlDoc.SelectNodes(nodePath);
            foreach (XmlNode node in nodeList)
            {
                XmlElement xmlNode = (XmlElement)node;
                // The parent's name is trimmed before the case-sensitive comparison, but
                // RefrigerantName itself is not trimmed.
                if (xmlNode.GetAttribute("name").Trim().Equals(RefrigerantName))
                {
                    //工质列表
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        // Only children named exactly "Constant" count. <Constant name="k"
                        // value="1"/> adds k → "1", and a missing value attribute maps to "".
                        if (childNode.Name.Equals("Constant"))
                        {
                            XmlElement childXmlNode = (XmlElement)childNode;
                            columnName = childXmlNode.GetAttribute("name");
                            attrvalue = childXmlNode.GetAttribute("value");
                            cooList.Add(columnName, attrvalue);
                        }
                    }
                }
            }
            return cooList;
        }

        /// <summary>
        /// Keys on the parent's name, so a parent with more than one matching child throws on the
        /// second Add.
        /// </summary>
        public Dictionary<String, String> getproimglist(string nodePath, string childnode, string childattra)
        {
            Dictionary<String, String> cooList = new Dictionary<string, string>();
            String columnName = string.Empty;
            String attrvalue = string.Empty;

            //产品列表
            XmlNodeList nodeList = xmlDoc.SelectNodes(nodePath);
            foreach (XmlNode node in nodeList)
            {
                XmlElement xmlNode = (XmlElement)node;
                columnName = xmlNode.GetAttribute("name");
                //工质列表
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    if (childNode.Name.Equals(childnode))
                    {
                        XmlElement childXmlNode = (XmlElement)childNode;
                        // An absent childattra attribute gives "", which is still added under the
                        // parent's name.
                        attrvalue = childXmlNode.GetAttribute(childattra);
                        cooList.Add(columnName, attrvalue);
                    }
                }

            }
            return cooList;
        }

        /// <summary>
        /// Skips nodes whose isShow is exactly "0"; a missing isShow counts as shown. Duplicate
        /// names throw.
        /// </summary>
        public Dictionary<String, String> getproimglist(string nodePath, string attra)
        {
            Dictionary<String, String> cooList = new Dictionary<string, string>();
            String columnName = string.Empty;
            String attrvalue = string.Empty;
            string isshow = string.Empty;

            //产品列表
            XmlNodeList nodeList = xmlDoc.SelectNodes(nodePath);
            foreach (XmlNode node in nodeList)
            {
                XmlElement xmlNode = (XmlElement)node;
                columnName = xmlNode.GetAttribute("name");
                // Read before the isShow test, so a skipped node's value is simply discarded.
                attrvalue = xmlNode.GetAttribute(attra);
                isshow = xmlNode.GetAttribute("isShow");
                if (isshow == "0")
                {
                    continue;
                }
                // A node without a name attribute is keyed by "", so a second unnamed, shown node
                // throws ArgumentException.
                cooList.Add(columnName, attrvalue);
            }
            return cooList;
        }

        /// <summary>
        /// Unlike the other single-node readers, a missing node yields an empty dictionary rather
        /// than an exception.
        /// </summary>
        public Dictionary<String, String> GetNodeAttrList(string nodePath)
        {

            XmlNode xmlNode = xmlDoc.SelectSingleNode(nodePath);
            if (xmlNode != null)
            {
                // Only the first match is used. getAttributeDic casts to XmlElement, so a path
                // selecting an attribute or text node throws InvalidCastException there.
                return getAttributeDic(xmlNode);
            }
            else
            {
                return new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Returns the attributes of the last matching child only; earlier matches are overwritten,
        /// not merged.
        /// </summary>
        public Dictionary<String, String> getattrlist(string nodePath, string nodevalue, string childnode)
        {
            // Stays empty when no parent is named nodevalue or the matching parent has no
            // childnode child.
            Dictionary<String, String> cooList = new Dictionary<string, string>();
            String columnName = string.Empty;

            //产品列表
            XmlNodeList nodeList = xmlDoc.SelectNodes(nodePath);
            foreach (XmlNode node in nodeList)
            {
                XmlElement xmlNode = (XmlElement)node;
                columnName = xmlNode.GetAttribute("name");
                // Plain ordinal comparison without trimming, unlike getAttribute and
                // getRefrigerantConstants, so " P" does not match "P".
                if (columnName == nodevalue)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (childNode.Name.Equals(childnode))
                        {

                            XmlElement childXmlNode = (XmlElement)childNode;
                            cooList = getAttributeDic(childXmlNode);
                        }
                    }
                }
            }
            return cooList;
        }

        /// <summary>
        /// Two levels down: parent by name, then childnode, then childname; the last match wins.
        /// </summary>
        public Dictionary<String, String> getattrlist(string nodePath, string nodevalue, string childnode, string childname)
        {
            // Returns the empty dictionary unless the whole chain of parent name, childnode and
            // childname is found.
            Dictionary<String, String> cooList = new Dictionary<string, string>();
            String columnName = string.Empty;

            //产品列表
            XmlNodeList nodeList = xmlDoc.SelectNodes(nodePath);
            foreach (XmlNode node in nodeList)
            {
                XmlElement xmlNode = (XmlElement)node;
                columnName = xmlNode.GetAttribute("name");
                if (columnName == nodevalue)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (childNode.Name.Equals(childnode))
                        {
                            foreach (XmlNode childNodes in childNode.ChildNodes)
                            {
                                // For a parent named "P" holding <a><b x="1"/><b y="2"/></a>, a
                                // call with childnode "a" and childname "b" returns {"y":"2"},
                                // because the second b replaces the first.
                                if (childNodes.Name.Equals(childname))
                                {
                                    XmlElement childXmlNode = (XmlElement)childNodes;
                                    cooList = getAttributeDic(childXmlNode);
                                }
                            }
                        }
                    }
                }
            }
            return cooList;
        }

        /// <summary>
        /// Walks five levels, filtering by name attribute at the first and third levels; the last
        /// leaf that matches replaces any earlier result.
        /// </summary>
        public Dictionary<String, String> getattrlist(string nodePath, string nodevalue, string childnode, string childnode1, string nodevalue1, string childnode2, string childname)
        {
            Dictionary<String, String> cooList = new Dictionary<string, string>();
            String columnName = string.Empty;

            //产品列表
            XmlNodeList nodeList = xmlDoc.SelectNodes(nodePath);
            foreach (XmlNode node in nodeList)
            {
                XmlElement xmlNode = (XmlElement)node;
                // Reset from each top-level node before the comparison, so reusing columnName for
                // the third-level name below does not affect later parents.
                columnName = xmlNode.GetAttribute("name");
                if (columnName == nodevalue)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        if (childNode.Name.Equals(childnode))
                        {
                            foreach (XmlNode childNodes in childNode.ChildNodes)
                            {
                                if (childNodes.Name.Equals(childnode1))
                                {
                                    XmlElement childXmlNode1 = (XmlElement)childNodes;
                                    // The third level is matched by its own name attribute against
                                    // nodevalue1, using the same untrimmed comparison as the first
                                    // level.
                                    columnName = childXmlNode1.GetAttribute("name");
                                    if (columnName == nodevalue1)
                                    {
                                        // The full chain is: nodePath parent named nodevalue,
                                        // child childnode, child childnode1 named nodevalue1,
                                        // child childnode2, and leaf childname. A break at any
                                        // level leaves the result unchanged.
                                        foreach (XmlNode childNode2 in childNodes.ChildNodes)
                                        {
                                            if (childNode2.Name.Equals(childnode2))
                                            {
                                                foreach (XmlNode childNodes3 in childNode2.ChildNodes)
                                                {
                                                    if (childNodes3.Name.Equals(childname))
                                                    {
                                                        XmlElement childXmlNode = (XmlElement)childNodes3;
                                                        cooList = getAttributeDic(childXmlNode);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return cooList;
        }

        /// <summary>
        /// Takes the first node at nodePath, finds its child elements whose name equals
        /// productName, and returns the attributes of the last tabName child among them. The result
        /// is empty if there is no such child.
        /// </summary>
        public Dictionary<String, String> getAttrsDictionary(String nodePath, String productName, String tabName)
        {
            Dictionary<String, String> VarList = new Dictionary<String, String>();
            // A path with no match leaves xmlNode null, so the foreach below throws
            // NullReferenceException.
            XmlNode xmlNode = xmlDoc.SelectSingleNode(nodePath);
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                // Skips text, comment and whitespace nodes, whose names start with "#", since they
                // cannot be cast to XmlElement.
                if (node.LocalName.StartsWith("#"))
                {
                    continue;
                }
                XmlElement xmlElement = (XmlElement)node;
                // GetAttribute returns "" for an absent name, so passing an empty productName
                // matches every child element without a name attribute.
                if (xmlElement.GetAttribute("name").Equals(productName))
                {
                    if (node.HasChildNodes)
                    {
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            if (childNode.Name.Equals(tabName))
                            {
                                // A later matching tabName child replaces the earlier dictionary.
                                // A later product element without tabName does not clear it.
                                VarList = getAttributeDic(childNode);
                            }
                        }
                    }
                }
            }
            return VarList;
        }

        /// <summary>
        /// The node must be an XmlElement or the cast throws; attribute names are unique on an
        /// element, so Add cannot collide.
        /// </summary>
        public Dictionary<String, String> getAttributeDic(XmlNode xmlNode)
        {
            Dictionary<String, String> AttrList = new Dictionary<string, string>();
            XmlElement xmlele = (XmlElement)xmlNode;
            // An element with no attributes yields an empty dictionary rather than null.
            if (xmlele.HasAttributes)
            {
                // Attributes includes namespace declarations such as xmlns, and keys use the
                // qualified Name, so a prefixed attribute is stored as, for example, "xml:lang".
                foreach (XmlAttribute att in xmlele.Attributes)
                {
                    AttrList.Add(att.Name, att.Value);
                }
            }
            return AttrList;
        }
    }
}
