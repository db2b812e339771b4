/*
 * Holds on-or-off switches for email and SMS notification plus a detail object for each channel.
 * These are mapped onto one element: its Email and SMS attributes carry the switches, and its
 * Email and SMS child elements carry the details. Details are read and written only for a channel
 * whose switch is on, so a disabled channel's detail object is neither loaded nor saved.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2D4B3351-022D-46A3-8B29-3627CD6D7581")]
    [ComVisible(true)]
    public class StdBEIDUCfgNotificacao : IStdBEIDUCfgNotificacao
    {
        private const string XML_NOTIFICATION = "Notification";

        private const string XML_EMAIL = "Email";

        private const string XML_SMS = "SMS";

        private bool m_blnMail = false;

        /// <summary>
        /// Starts as a default detail object, so ConfigMail is not null before any read. FromXmlDoc
        /// replaces it only when the email switch ends up true.
        /// </summary>
        private StdBEIDUMail m_objConfigMail = new StdBEIDUMail();

        private bool m_blnSMS = false;

        private StdBEIDUSms m_objConfigSMS = new StdBEIDUSms();

        public bool Mail
        {
            get
            {
                return m_blnMail;
            }
            set
            {
                m_blnMail = value;
            }
        }

        public StdBEIDUMail ConfigMail
        {
            get
            {
                return m_objConfigMail;
            }
            set
            {
                m_objConfigMail = value;
            }
        }

        public bool SMS
        {
            get
            {
                return m_blnSMS;
            }
            set
            {
                m_blnSMS = value;
            }
        }

        public StdBEIDUSms ConfigSMS
        {
            get
            {
                return m_objConfigSMS;
            }
            set
            {
                m_objConfigSMS = value;
            }
        }

        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            // With no Notification element, both switches and both detail objects keep their
            // current values.
            if (oElement == null)
            {
                return;
            }
            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_EMAIL);
            if (Strings.Len(strValue) > 0)
            {
                // True/false text in any case is used directly. Otherwise the text is read as a
                // number, and any non-zero value means true. An absent attribute keeps the current
                // switch.
                m_blnMail = bool.TryParse(strValue, out m_blnMail) ? m_blnMail : Convert.ToBoolean(double.Parse(strValue));
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_SMS);
            if (Strings.Len(strValue) > 0)
            {
                m_blnSMS = bool.TryParse(strValue, out m_blnSMS) ? m_blnSMS : Convert.ToBoolean(double.Parse(strValue));
            }
            // These checks use the switches after both attributes have been applied, so a switch
            // left on from an earlier read still triggers loading that channel's details.
            if (m_blnMail)
            {
                // A fresh object is loaded instead of the current one, so values from a previous
                // read do not carry over into fields the XML leaves out.
                m_objConfigMail = new StdBEIDUMail();
                m_objConfigMail.FromXmlDoc(objXmlDoc, strXmlGetPath, XML_EMAIL);
            }
            if (m_blnSMS)
            {
                m_objConfigSMS = new StdBEIDUSms();
                m_objConfigSMS.FromXmlDoc(objXmlDoc, strXmlGetPath, XML_SMS);
            }
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            // Both switches are recorded even when a channel is off, so a reader always learns
            // each channel's state.
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_EMAIL, m_blnMail);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_SMS, m_blnSMS);
            if (m_blnMail)
            {
                StdXmlHelper.XmlAddChildElement(objXmlDoc, strXmlGetPath, XML_EMAIL, "");
                m_objConfigMail.ToXmlDoc(objXmlDoc, strXmlGetPath, XML_EMAIL);
            }
            if (m_blnSMS)
            {
                StdXmlHelper.XmlAddChildElement(objXmlDoc, strXmlGetPath, XML_SMS, "");
                m_objConfigSMS.ToXmlDoc(objXmlDoc, strXmlGetPath, XML_SMS);
            }
        }
    }
}
