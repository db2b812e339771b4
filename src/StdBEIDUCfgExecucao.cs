using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    /// <summary>
    /// Execution rules: whether results are independent of the user, whether manual runs are
    /// allowed, and the minimum interval between runs.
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
            string text = strParent + "/" + strSelf;
            XmlElement elem = StdXmlHelper.XmlGetElement(objXmlDoc, text);
            checked
            {
                if (elem == null)
                {
                    return;
                }
                // Boolean attributes accept "True"/"False" or numeric text; any nonzero number
                // counts as true.
                string text2 = StdXmlHelper.XmlGetElementAttributeValue(elem, XML_USERINDEPENDENT);
                if (Strings.Len(text2) > 0)
                {
                    m_blnResIndependentes = bool.TryParse(text2, out m_blnResIndependentes) ? m_blnResIndependentes : Convert.ToBoolean(double.Parse(text2));
                }
                text2 = StdXmlHelper.XmlGetElementAttributeValue(elem, XML_MANUALEXEC);
                if (Strings.Len(text2) > 0)
                {
                    m_blnExecManual = bool.TryParse(text2, out m_blnExecManual) ? m_blnExecManual : Convert.ToBoolean(double.Parse(text2));
                }
                text2 = StdXmlHelper.XmlGetElementAttributeValue(elem, XML_MINBREAK);
                if (Strings.Len(text2) > 0)
                {
                    // The interval is parsed as a double and rounded to an int, so "15.0" gives
                    // 15. Its unit is not stated anywhere in this code.
                    m_intIntervaloMin = Convert.ToInt32(double.Parse(text2));
                }
            }
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            // Creates the Execution element before the attributes are set on it.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string text = strParent + "/" + strSelf;
            XmlElement xmlElement = StdXmlHelper.XmlGetElement(objXmlDoc, text);
            checked
            {
                StdXmlHelper.XmlAddElementAttribute(xmlElement, XML_USERINDEPENDENT, (object)m_blnResIndependentes);
                StdXmlHelper.XmlAddElementAttribute(xmlElement, XML_MANUALEXEC, (object)m_blnExecManual);
                StdXmlHelper.XmlAddElementAttribute(xmlElement, XML_MINBREAK, (object)m_intIntervaloMin);
            }
        }
    }
}
