/*
 * Holds three execution settings and maps them onto attributes of a single element:
 * UserIndependent, AllowsManualExec and MinExecBreak. Reading leaves every setting untouched when
 * the element is missing, and leaves each one untouched when its own attribute is empty or absent,
 * so defaults or earlier values survive partial XML.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    /// <summary>
    /// COM sees no class interface here, only IStdBEIDUCfgExecucao, under a fixed class id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B9F76ABD-3E3A-44F2-A04B-648DA444BDCC")]
    [ComVisible(true)]
    public class StdBEIDUCfgExecucao : IStdBEIDUCfgExecucao
    {
        private const string XML_EXECUTION = "Execution";

        private const string XML_USERINDEPENDENT = "UserIndependent";

        private const string XML_MANUALEXEC = "AllowsManualExec";

        private const string XML_MINBREAK = "MinExecBreak";

        private bool m_blnResIndependentes = false;

        private bool m_blnExecManual = false;

        private int m_intIntervaloMin = 0;

        public bool ResultadosIndependentes
        {
            get
            {
                return m_blnResIndependentes;
            }
            set
            {
                m_blnResIndependentes = value;
            }
        }

        public bool ExecucaoManual
        {
            get
            {
                return m_blnExecManual;
            }
            set
            {
                m_blnExecManual = value;
            }
        }

        public int IntervaloMin
        {
            get
            {
                return m_intIntervaloMin;
            }
            set
            {
                m_intIntervaloMin = value;
            }
        }

        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            if (oElement == null)
            {
                return;
            }
            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_USERINDEPENDENT);
            if (Strings.Len(strValue) > 0)
            {
                // bool.TryParse accepts "True" or "false" in any case. Anything else is read as a
                // number in the current culture, so "0" gives false, "1" or "-1" gives true, and
                // non-numeric text throws FormatException.
                m_blnResIndependentes = bool.TryParse(strValue, out m_blnResIndependentes) ? m_blnResIndependentes : Convert.ToBoolean(double.Parse(strValue));
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_MANUALEXEC);
            if (Strings.Len(strValue) > 0)
            {
                m_blnExecManual = bool.TryParse(strValue, out m_blnExecManual) ? m_blnExecManual : Convert.ToBoolean(double.Parse(strValue));
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_MINBREAK);
            if (Strings.Len(strValue) > 0)
            {
                // The text is parsed as a double and rounded to the nearest integer, with halves
                // going to the even neighbour: "2.5" gives 2 and "3.5" gives 4. Values beyond the
                // int range throw OverflowException.
                m_intIntervaloMin = Convert.ToInt32(double.Parse(strValue));
            }
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            // The element is created before it is fetched, so XmlGetElement can find it and the
            // attributes have somewhere to go.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_USERINDEPENDENT, m_blnResIndependentes);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_MANUALEXEC, m_blnExecManual);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_MINBREAK, m_intIntervaloMin);
        }
    }
}
