/*
 * Holds one indicator-and-category pair and copies it to and from an XML document as two child
 * elements, IdIDU and Category, under an element found by joining the parent and self paths with a
 * slash. The collection class creates one of these for each child element it reads and asks each
 * item to write itself when it saves.
 */
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("38653BE0-3D85-4A56-ADD4-45A8A26EBB57")]
    [ComVisible(true)]
    public class StdBEIDUCategoria : IStdBEIDUCategoria
    {
        private const string XML_IDINDICADOR = "IdIDU";

        private const string XML_CATEGORIA = "Category";

        private string m_strIdIndicador = "";

        private string m_strCategoria = "";

        public string IdIndicador
        {
            get
            {
                return m_strIdIndicador;
            }
            set
            {
                m_strIdIndicador = value;
            }
        }

        public string Categoria
        {
            get
            {
                return m_strCategoria;
            }
            set
            {
                m_strCategoria = value;
            }
        }

        /// <summary>
        /// Each value is read from the path parent/self/IdIDU or parent/self/Category. What an
        /// absent element yields is up to StdXmlHelper.XmlGetElementValue.
        /// </summary>
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strXmlGetPath = strParent + "/" + strSelf;
            m_strIdIndicador = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXmlGetPath + "/" + XML_IDINDICADOR);
            m_strCategoria = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXmlGetPath + "/" + XML_CATEGORIA);
        }

        /// <summary>
        /// The empty self element is created first so the two value elements that follow have a
        /// parent to attach to.
        /// </summary>
        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string strXmlGetPath = strParent + "/" + strSelf;
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strXmlGetPath, XML_IDINDICADOR, m_strIdIndicador);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strXmlGetPath, XML_CATEGORIA, m_strCategoria);
        }
    }
}
