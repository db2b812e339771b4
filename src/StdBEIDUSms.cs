/*
 * Holds SMS delivery details and maps them onto one element: a layout orientation and a record
 * limit as attributes, and a set of field definitions as a nested Fields element handled by
 * StdBEIDUCamposSMS. The TopN flag has no attribute of its own; reading derives it from the record
 * count, and writing leaves it out.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8DC57FC7-70AD-4623-9E5F-D20C38C914CE")]
    [ComVisible(true)]
    public class StdBEIDUSms : IStdBEIDUSms
    {
        private const string XML_SMS = "SMS";

        private const string XML_ORIENTACAO = "Orientation";

        private const string XML_NUMREGISTOS = "TopN";

        private const string XML_SMSFIELDS = "Fields";

        private StdBETipos.EnumOrientacaoSMS m_enuOrientacao = StdBETipos.EnumOrientacaoSMS.tsaduHorizontal;

        private bool m_blnTopN = false;

        private int m_intNumRegistos = 0;

        /// <summary>
        /// Starts as a new field set, so CamposSMS is not null before any read.
        /// </summary>
        private StdBEIDUCamposSMS m_objCamposSMS = new StdBEIDUCamposSMS();

        public StdBETipos.EnumOrientacaoSMS Orientacao
        {
            get
            {
                return m_enuOrientacao;
            }
            set
            {
                m_enuOrientacao = value;
            }
        }

        public bool TopN
        {
            get
            {
                return m_blnTopN;
            }
            set
            {
                m_blnTopN = value;
            }
        }

        public int NumRegistos
        {
            get
            {
                return m_intNumRegistos;
            }
            set
            {
                m_intNumRegistos = value;
            }
        }

        public StdBEIDUCamposSMS CamposSMS
        {
            get
            {
                return m_objCamposSMS;
            }
            set
            {
                m_objCamposSMS = value;
            }
        }

        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            // With no SMS element present, every field keeps its current value.
            if (oElement == null)
            {
                return;
            }
            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_ORIENTACAO);
            if (Strings.Len(strValue) > 0)
            {
                // The code must be a plain integer string, so Convert.ToInt32 throws
                // FormatException on text such as "1.0". The cast stores any number, whether or
                // not it is a defined member.
                m_enuOrientacao = (StdBETipos.EnumOrientacaoSMS)Convert.ToInt32(strValue);
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_NUMREGISTOS);
            if (Strings.Len(strValue) > 0)
            {
                // Parsed as a double first, so a value such as "5.0" is accepted. It is
                // rounded to an int, and overflows throw.
                m_intNumRegistos = Convert.ToInt32(double.Parse(strValue));
            }
            // TopN is true exactly when the count is positive: TopN="5" gives true and "0" gives
            // false. With no TopN attribute it follows the count already held, so a TopN value set
            // through the property is overwritten here.
            m_blnTopN = m_intNumRegistos > 0;
            // A fresh field set is always loaded, which drops fields from any earlier read or
            // assignment.
            m_objCamposSMS = new StdBEIDUCamposSMS();
            m_objCamposSMS.FromXmlDoc(objXmlDoc, strXmlGetPath, XML_SMSFIELDS);
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_ORIENTACAO, ((int)m_enuOrientacao).ToString());
            // Only the count is written, and TopN is rebuilt from it on reading, so setting TopN
            // to true with a count of 0 does not survive a round trip.
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_NUMREGISTOS, m_intNumRegistos.ToString());
            m_objCamposSMS.ToXmlDoc(objXmlDoc, strXmlGetPath, XML_SMSFIELDS);
        }
    }
}
