/*
 * Holds three execution settings for a user alert and maps them to attributes of one XML element.
 * The settings are whether results are user-independent, whether manual execution is allowed, and
 * a minimum interval. FromXmlDoc and ToXmlDoc both address that element as strParent/strSelf and
 * use the same three attribute names.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{
    [ComVisible(true)]
    [Guid("BF2682FF-56E0-404A-A45B-9E9B8CB1E9D5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEADUCfgExecucao : IStdBEADUCfgExecucao
    {
        private const string XML_EXECUTION = "Execution";
        private const string XML_USERINDEPENDENT = "UserIndependent";
        private const string XML_MANUALEXEC = "AllowsManualExec";
        private const string XML_MINBREAK = "MinExecBreak";


        // m_blnResIndependentes
        private bool m_blnResIndependentes = false;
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

        // m_blnExecManual
        private bool m_blnExecManual = false;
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

        // m_intIntervaloMin
        private int m_intIntervaloMin = 0;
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

        /// <summary>
        /// When the element is missing the method returns at once and every field keeps its current
        /// value. An empty or absent attribute also leaves its field unchanged, since Strings.Len
        /// counts null as length 0.
        /// </summary>
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            System.Xml.XmlElement oElement;
            string strXmlGetPath = strParent + "/" + strSelf;

            oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);

            if (oElement == null)
            {
                return;
            }

            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_USERINDEPENDENT);

            if (Strings.Len(strValue) > 0)
            {
                // Accepts "true" or "false" in any case. Any other text is parsed as a number in
                // the current culture, and any non-zero value means true, e.g. "-1" gives true and
                // "0" gives false. Non-numeric text throws FormatException. TryParse writes false
                // into the field when it fails, but the numeric branch then overwrites it.
                m_blnResIndependentes = Boolean.TryParse(strValue, out m_blnResIndependentes) ? m_blnResIndependentes : Convert.ToBoolean(Double.Parse(strValue));
            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_MANUALEXEC);
            if (Strings.Len(strValue) > 0)
            {
                // Same parsing rule as for UserIndependent.
                m_blnExecManual = Boolean.TryParse(strValue, out m_blnExecManual) ? m_blnExecManual : Convert.ToBoolean(Double.Parse(strValue));

            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_MINBREAK);

            if (Strings.Len(strValue) > 0)
            {
                // Parsed through Double, so decimal text is accepted. Convert.ToInt32 then rounds
                // half to even, so "2.5" gives 2 and "3.5" gives 4.
                m_intIntervaloMin = System.Convert.ToInt32(Double.Parse(strValue));
            }
        }

        /// <summary>
        /// Creates the empty element first so it can be fetched back by path and given the three
        /// attributes.
        /// </summary>
        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

            string strXmlGetPath = strParent + "/" + strSelf;

            System.Xml.XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);

            StdXmlHelper.XmlAddElementAttribute(oElement, XML_USERINDEPENDENT, m_blnResIndependentes);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_MANUALEXEC, m_blnExecManual);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_MINBREAK, m_intIntervaloMin);
        }
    }

}
