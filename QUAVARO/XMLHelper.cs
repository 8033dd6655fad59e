using System.Collections.Generic;
using System.Xml;

namespace QUAVARO
{
    /// <summary>
    /// Reads the elements of the diagnosis configuration file.
    /// </summary>
    internal static class XMLHelper
    {
        #region Public Methods
        /// <summary>
        /// The first child element of xNode with this name, or null.
        /// </summary>
        internal static XmlNode GetSpecificNode(XmlNode xNode, string strName)
        {
            return xNode == null ? null : xNode[strName];
        }

        /// <summary>
        /// The text of the node, trimmed; "" for no node.
        /// </summary>
        internal static string GetNodeValue(XmlNode xNode)
        {
            return xNode == null ? string.Empty : xNode.InnerText.Trim();
        }

        /// <summary>
        /// The nodes of the list with this name.
        /// </summary>
        internal static XmlNode[] GetChildNodes(XmlNodeList xNodeList, string strName)
        {
            List<XmlNode> nodes = new List<XmlNode>();
            foreach (XmlNode xNode in xNodeList)
            {
                if (xNode.Name == strName)
                    nodes.Add(xNode);
            }
            return nodes.ToArray();
        }
        #endregion
    }
}
