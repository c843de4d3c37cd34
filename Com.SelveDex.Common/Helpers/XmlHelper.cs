using System.Xml;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Reads and writes simple values kept as child elements or attributes of XML nodes.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Text of the child element with the given name; an empty string when there is none.
        /// </summary>
        public static string GetStringData(XmlNode node, string name)
        {
            return GetStringData(node, name, string.Empty);
        }

        /// <summary>
        /// Text of the child element with the given name; defaultValue when there is none.
        /// </summary>
        public static string GetStringData(XmlNode node, string name, string defaultValue)
        {
            XmlNode child = node == null ? null : node[name];
            return child == null ? defaultValue : child.InnerText;
        }

        /// <summary>
        /// Writes the value as an element with the given name; a null value writes no element,
        /// so GetStringData gives its default for it.
        /// </summary>
        public static void SetData(XmlWriter xml, string name, string value)
        {
            if (value != null)
            {
                xml.WriteElementString(name, value);
            }
        }

        /// <summary>
        /// Value of the node's attribute with the given name; null when there is none.
        /// </summary>
        public static string GetXmlAttrubuteValue(XmlNode node, string name)
        {
            if (node == null || node.Attributes == null)
            {
                return null;
            }
            XmlAttribute attribute = node.Attributes[name];
            return attribute == null ? null : attribute.Value;
        }
    }
}
