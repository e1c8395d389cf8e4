using System;
using System.Collections.Generic;

namespace SyneMex.Common
{
    /// <summary>
    /// XML文档阅读器 as the forms call it: IXmlFileReader's queries under the callers' names, plus
    /// the few the callers need that it lacks.
    /// </summary>
    public class xmlFileReader : IXmlFileReader
    {
        public void xfInit(string filePath)
        {
            xfrInit(filePath);
        }

        public string getInnerValue(string nodePath)
        {
            return getInnerText(nodePath);
        }

        /// <summary>
        /// Sets the node text and saves the file given to xfInit; false when either fails.
        /// </summary>
        public bool setInnerValue(string nodePath, string innerValue)
        {
            try
            {
                setInnerText(nodePath, innerValue);
                xmlDoc.Save(FilePath);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Attribute attrName of the node under /root/Products/relPath whose name is nameValue.
        /// Throws when no such node has that attribute (callers then use their built-in default).
        /// </summary>
        public string getProductAttribute(string relPath, string nameValue, string attrName)
        {
            string nodePath = "/root/Products/" + relPath;
            if (getAttributes(nodePath + "[@name='" + nameValue + "']", attrName).Count == 0)
            {
                throw new Exception("No " + attrName + " of " + nodePath + "[@name='" + nameValue + "']");
            }
            return getAttribute(nodePath, nameValue, attrName);
        }

        /// <summary>
        /// As getAttribute with an absolute path: "" when nothing matches.
        /// </summary>
        public string getProductAttribute1(string nodePath, string nameValue, string attrName)
        {
            return getAttribute(nodePath, nameValue, attrName);
        }

        /// <summary>
        /// The comma list in attribute attrName of the node named nameValue; empty items are dropped.
        /// </summary>
        public string[] getRefrigerantList(string nodePath, string nameValue, string attrName)
        {
            return getAttribute(nodePath, nameValue, attrName).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public Dictionary<string, string> getproname(string nodePath, string attrName)
        {
            return getproimglist(nodePath, attrName);
        }

        public Dictionary<string, string> getnodeAttrList(string nodePath, string nodeValue, string childNode)
        {
            return getattrlist(nodePath, nodeValue, childNode);
        }

        public Dictionary<string, string> getnodeAttrList(string nodePath, string nodeValue, string childNode, string childName)
        {
            return getattrlist(nodePath, nodeValue, childNode, childName);
        }

        public Dictionary<string, string> getnodeAttrList(string nodePath, string nodeValue, string childNode, string childNode1, string nodeValue1, string childNode2, string childName)
        {
            return getattrlist(nodePath, nodeValue, childNode, childNode1, nodeValue1, childNode2, childName);
        }

        /// <summary>
        /// All attributes of the node at nodePath, null when there is no such node.
        /// </summary>
        public Dictionary<string, string> getNodeAttr(string nodePath)
        {
            if (xmlDoc.SelectSingleNode(nodePath) == null)
            {
                return null;
            }
            return GetNodeAttrList(nodePath);
        }

        /// <summary>
        /// 默认输入值: name -> default of the childName children of nodePath. J30 and J31 are left
        /// out; the callers add them.
        /// </summary>
        public Dictionary<string, string> getDefaultValue(string nodePath, string childName)
        {
            Dictionary<string, string> defaults = getAttrDictionary(nodePath, childName, "default");
            defaults.Remove("J30");
            defaults.Remove("J31");
            return defaults;
        }

        /// <summary>
        /// All attributes of /root/Products/relPath[@name=nameValue]; empty when there is none.
        /// </summary>
        public Dictionary<string, string> getProductALLAttribute(string relPath, string nameValue)
        {
            return GetNodeAttrList("/root/Products/" + relPath + "[@name='" + nameValue + "']");
        }

        /// <summary>
        /// All attributes of nodePath[@name=nameValue]; empty when there is none.
        /// </summary>
        public Dictionary<string, string> getNodeALLAttribute(string nodePath, string nameValue)
        {
            return GetNodeAttrList(nodePath + "[@name='" + nameValue + "']");
        }

        /// <summary>
        /// 工质常数: name -> value of the Constant children of /root/Refrigerants/Refrigerant[@name].
        /// </summary>
        public Dictionary<string, string> getRefrigerantConstantStr(string refrigerantName)
        {
            return getRefrigerantConstants("/root/Refrigerants/Refrigerant", refrigerantName);
        }
    }
}
