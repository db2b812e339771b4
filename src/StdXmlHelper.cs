/*
 * Provides static helpers that read and build an XmlDocument by XPath strings. The business
 * entities chain these helpers to write one child element per value and later read the values back
 * by the same paths. Lookups use SelectSingleNode, so a path that matches several nodes always
 * resolves to the first of them. A missing target raises an error in some helpers and returns an
 * empty result in others, so check which one you are calling.
 */
using System;
using System.Xml;

namespace StdPlatBE100
{
    static class StdXmlHelper
    {
        #region Métodos

        internal static void XmlAddRootElement(XmlDocument objDoc, string strNodeName)
        {
            XmlNode objRoot = objDoc.CreateElement(strNodeName);
            objDoc.AppendChild(objRoot);
        }

        /// <summary>
        /// The parent is the first node matching strQuery. If none matches, an Exception with
        /// message "-3000" is thrown. Convert.ToString turns a null value into an empty string, and
        /// other values use their ToString result.
        /// </summary>
        internal static void XmlAddChildElement(XmlDocument objDoc, string strQuery, string strNodeName, object vntValue)
        {
            XmlNode objRoot = objDoc.SelectSingleNode(strQuery);

            if (objRoot == null)
            {
                throw new Exception("-3000");
            }

            XmlNode objChild = objDoc.CreateElement(strNodeName);
            objChild.InnerText = Convert.ToString(vntValue);
            objRoot.AppendChild(objChild);
        }

        internal static XmlNodeList XmlSelectChildren(XmlDocument objDoc, string strQuery)
        {
            return objDoc.SelectNodes(strQuery + "/*");
        }

        /// <summary>
        /// If the path matches nothing, InnerText is read from a null reference and throws
        /// NullReferenceException. A non-element match, such as an attribute, fails the cast.
        /// </summary>
        internal static string XmlGetElementValue(XmlDocument objDoc, string strQuery)
        {
            XmlElement objNode = (XmlElement)objDoc.SelectSingleNode(strQuery);
            return objNode.InnerText;
        }

        internal static int XmlCountChildNodes(XmlDocument objDoc, string strQuery)
        {
            return objDoc.SelectNodes(strQuery + "/*").Count;
        }

        internal static XmlElement XmlGetElement(XmlDocument objDoc, string strQuery)
        {
            return (XmlElement)objDoc.SelectSingleNode(strQuery);
        }

        /// <summary>
        /// Returns "" for a null node, for an absent attribute and for any exception, so callers
        /// cannot tell "missing" from "empty".
        /// </summary>
        internal static string XmlGetElementAttributeValue(XmlElement objNode, string strAttribute)
        {
            string strValor = "";

            try
            {
                if (objNode == null)
                {
                    strValor = "";
                    return strValor;
                }
                strValor = objNode.GetAttribute(strAttribute);
            }
            catch
            {
                strValor = "";
            }

            return strValor;
        }

        /// <summary>
        /// A null node throws an Exception with message "-3000". Setting an existing attribute
        /// replaces its value.
        /// </summary>
        internal static void XmlAddElementAttribute(XmlElement objNode, string strAttribute, object vntValue)
        {
            if (objNode == null)
            {
                throw new Exception("-3000");
            }
            objNode.SetAttribute(strAttribute, Convert.ToString(vntValue));
        }

        #endregion Métodos

    }

}
