using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    /// <summary>
    /// Notification switches for e-mail and SMS, each with a detail object that is read and written
    /// only when its switch is on.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2D4B3351-022D-46A3-8B29-3627CD6D7581")]
    [ComVisible(true)]
    public class StdBEIDUCfgNotificacao : IStdBEIDUCfgNotificacao
    {
        private const string XML_NOTIFICATION = "Notification";

        private const string XML_EMAIL = "Email";

        private const string XML_SMS = "SMS";

        private bool m_blnMail = false;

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
            string text = strParent + "/" + strSelf;
            XmlElement elem = StdXmlHelper.XmlGetElement(objXmlDoc, text);
            checked
            {
                // With no Notification element, both switches and both detail objects keep their
                // current values.
                if (elem == null)
                {
                    return;
                }
                string text2 = StdXmlHelper.XmlGetElementAttributeValue(elem, XML_EMAIL);
                if (Strings.Len(text2) > 0)
                {
                    m_blnMail = bool.TryParse(text2, out m_blnMail) ? m_blnMail : Convert.ToBoolean(double.Parse(text2));
                }
                text2 = StdXmlHelper.XmlGetElementAttributeValue(elem, XML_SMS);
                if (Strings.Len(text2) > 0)
                {
                    m_blnSMS = bool.TryParse(text2, out m_blnSMS) ? m_blnSMS : Convert.ToBoolean(double.Parse(text2));
                }
                // Detail settings are loaded only for enabled channels; a disabled channel's
                // ConfigMail or ConfigSMS keeps its previous value.
                if (m_blnMail)
                {
                    m_objConfigMail = new StdBEIDUMail();
                    m_objConfigMail.FromXmlDoc(objXmlDoc, text, XML_EMAIL);
                }
                if (m_blnSMS)
                {
                    m_objConfigSMS = new StdBEIDUSms();
                    m_objConfigSMS.FromXmlDoc(objXmlDoc, text, XML_SMS);
                }
            }
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string text = strParent + "/" + strSelf;
            XmlElement xmlElement = StdXmlHelper.XmlGetElement(objXmlDoc, text);
            // The flags are written as attributes named Email and SMS, alongside child elements
            // that carry the same names.
            StdXmlHelper.XmlAddElementAttribute(xmlElement, XML_EMAIL, (object)m_blnMail);
            StdXmlHelper.XmlAddElementAttribute(xmlElement, XML_SMS, (object)m_blnSMS);
            if (m_blnMail)
            {
                // The child element is added here and then added again by the detail object's own
                // ToXmlDoc, so two sibling elements result; on reading, the path resolves to
                // whichever the helper finds first.
                StdXmlHelper.XmlAddChildElement(objXmlDoc, text, XML_EMAIL, "");
                m_objConfigMail.ToXmlDoc(objXmlDoc, text, XML_EMAIL);
            }
            if (m_blnSMS)
            {
                StdXmlHelper.XmlAddChildElement(objXmlDoc, text, XML_SMS, "");
                m_objConfigSMS.ToXmlDoc(objXmlDoc, text, XML_SMS);
            }
        }
    }
}
