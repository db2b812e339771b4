/*
 * Holds three result settings for a user alert and maps them to attributes of one XML element
 * addressed as strParent/strSelf. The settings are whether only the last execution's results are
 * kept, whether results raise an alert, and the alert priority. Reading and writing use the same
 * three attribute names, and the priority is stored as its integer value.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{
    [ComVisible(true)]
    [Guid("D6B7B4B5-ED78-42A6-A69F-4E59783DB4C0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEADUCfgResultados : IStdBEADUCfgResultados
    {
        private const string XML_RESULTS = "Results";
        private const string XML_LASTEXECUTION = "OnlyLastExecution";
        private const string XML_RESULTSALERT = "ResultsAlert";
        private const string XML_ALERTTYPE = "AlertType";

        // m_blnResUltimaExec
        private bool m_blnResUltimaExec = false;
        public bool ResUltimaExec
        {
            get
            {
                return m_blnResUltimaExec;
            }
            set
            {
                m_blnResUltimaExec = value;
            }
        }

        // m_blnAlertaResultados
        private bool m_blnAlertaResultados = false;
        public bool AlertaResultados
        {
            get
            {
                return m_blnAlertaResultados;
            }
            set
            {
                m_blnAlertaResultados = value;
            }
        }

        // m_eTipoAviso
        private StdBETipos.EnumTipoPrioridadesAlertasUtilizador m_eTipoAviso = StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeAlta;
        /// <summary>
        /// A new object starts at tpriaduPrioridadeAlta and keeps it when the XML has no AlertType
        /// attribute.
        /// </summary>
        public StdBETipos.EnumTipoPrioridadesAlertasUtilizador TipoAviso
        {
            get
            {
                return m_eTipoAviso;
            }
            set
            {
                m_eTipoAviso = value;
            }
        }

        /// <summary>
        /// A missing element leaves all three fields unchanged, and so does an empty attribute.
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

            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_LASTEXECUTION);

            if (Strings.Len(strValue) > 0)
            {
                // Accepts "true" or "false" in any case; otherwise the text is read as a number,
                // where "0" gives false and any other number true. Non-numeric text throws
                // FormatException.
                m_blnResUltimaExec = Boolean.TryParse(strValue, out m_blnResUltimaExec) ? m_blnResUltimaExec : Convert.ToBoolean(Double.Parse(strValue));
            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_ALERTTYPE);

            if (Strings.Len(strValue) > 0)
            {
                // Only integer text is accepted here: "1" works but "1.0" throws FormatException.
                // The cast to the enum keeps an undefined number unchecked.
                m_eTipoAviso = (StdBETipos.EnumTipoPrioridadesAlertasUtilizador)System.Convert.ToInt32(strValue);
            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_RESULTSALERT);

            if (Strings.Len(strValue) > 0)
            {
                // Same boolean rule as OnlyLastExecution.
                m_blnAlertaResultados = Boolean.TryParse(strValue, out m_blnAlertaResultados) ? m_blnAlertaResultados : Convert.ToBoolean(Double.Parse(strValue));
            }
        }

        /// <summary>
        /// Creates the empty element first so it can be fetched back and given the three
        /// attributes. The priority is written as an int to match the integer parse in FromXmlDoc.
        /// </summary>
        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

            string strXmlGetPath = strParent + "/" + strSelf;

            System.Xml.XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);

            StdXmlHelper.XmlAddElementAttribute(oElement, XML_LASTEXECUTION, m_blnResUltimaExec);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_ALERTTYPE, (int)m_eTipoAviso);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_RESULTSALERT, m_blnAlertaResultados);
        }
    }
}
