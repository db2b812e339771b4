/*
 * Holds whether a user alert notifies by e-mail and by SMS, plus a settings object for each
 * channel, and maps them to one XML element. The two flags are attributes named Email and SMS on
 * that element. Each enabled channel's settings sit in a child element of the same name, handled
 * by StdBEADUMail or StdBEADUSms. The flags decide which children are read and written, so a
 * disabled channel's settings are not stored in the XML.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{
    [ComVisible(true)]
    [Guid("4E05CC9B-2F55-45CC-B2F6-F2657FD6546A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEADUCfgNotificacao : IStdBEADUCfgNotificacao
    {
        private const string XML_NOTIFICATION = "Notification";
        private const string XML_EMAIL = "Email";
        private const string XML_SMS = "SMS";

        // m_blnMail
        private bool m_blnMail = false;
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

        // m_objConfigMail
        private StdBEADUMail m_objConfigMail = new StdBEADUMail();
        public StdBEADUMail ConfigMail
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

        // m_blnSMS
        private bool m_blnSMS = false;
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

        // m_objConfigSMS
        private StdBEADUSms m_objConfigSMS = new StdBEADUSms();
        public StdBEADUSms ConfigSMS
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


        /// <summary>
        /// A missing element leaves everything unchanged, and an empty attribute leaves its flag
        /// unchanged.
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

            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_EMAIL);

            if (Strings.Len(strValue) > 0)
            {
                // Both flags take "true" or "false" in any case; otherwise the text is read as a
                // number where non-zero means true, e.g. "1" gives true. Non-numeric text throws
                // FormatException.
                m_blnMail = Boolean.TryParse(strValue, out m_blnMail) ? m_blnMail : Convert.ToBoolean(Double.Parse(strValue));
            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_SMS);

            if (Strings.Len(strValue) > 0)
            {
                m_blnSMS = Boolean.TryParse(strValue, out m_blnSMS) ? m_blnSMS : Convert.ToBoolean(Double.Parse(strValue));
            }

            // The flags are read before the children because they choose which children to load.
            // An enabled channel gets a fresh settings object, so earlier values never mix in; a
            // disabled channel keeps whatever object it already had.
            if (m_blnMail)
            {
                m_objConfigMail = new StdBEADUMail();
                m_objConfigMail.FromXmlDoc(objXmlDoc, strXmlGetPath, XML_EMAIL);
            }

            if (m_blnSMS)
            {
                m_objConfigSMS = new StdBEADUSms();
                m_objConfigSMS.FromXmlDoc(objXmlDoc, strXmlGetPath, XML_SMS);
            }
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

            string strXmlGetPath = strParent + "/" + strSelf;

            System.Xml.XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);

            StdXmlHelper.XmlAddElementAttribute(oElement, XML_EMAIL, m_blnMail);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_SMS, m_blnSMS);

            // When a flag is true its settings object must be non-null. The property setters
            // accept null, and this call would then throw NullReferenceException.
            if (m_blnMail)
            {
                // Creates the channel's child element before handing that same path to the
                // settings object.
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
