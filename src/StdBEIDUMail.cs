/*
 * Holds the email delivery details for results and maps them onto one element's attributes. These
 * details are a delivery type, separate formats for the message body and for an attachment,
 * compression, and a top-N limit. There is only one Format attribute, and the delivery type
 * decides which of the two formats it feeds, so the type must be read before the format. Every
 * value is written as a plain string: enum codes as integers and flags as True or False.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F3DA5696-BB9B-4D67-BBCE-6D2063AB6A0C")]
    [ComVisible(true)]
    public class StdBEIDUMail : IStdBEIDUMail
    {
        private const string XML_MAIL = "Email";

        private const string XML_TIPOMAIL = "Type";

        private const string XML_FORMATOMAIL = "Format";

        private const string XML_COMPRESSAO = "Zip";

        private const string XML_TOPN = "TopNActive";

        private const string XML_NUMREGISTOS = "TopN";

        /// <summary>
        /// The default type is the body variant, so when no Type attribute is present, Format is
        /// read as the body format.
        /// </summary>
        private StdBETipos.EnumTipoExportacaoMail m_enuTipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailCorpo;

        private StdBETipos.EnumFormatoMensagemEmail m_enuFormatoCorpoMail = StdBETipos.EnumFormatoMensagemEmail.tfmEmailTexto;

        private StdBETipos.EnumFormatoExportacaoMail m_enuFormatoAnexoMail = StdBETipos.EnumFormatoExportacaoMail.teadufTexto;

        private bool m_blnCompressao = false;

        private bool m_blnTopN = false;

        private int m_intNumRegistos = 0;

        public StdBETipos.EnumTipoExportacaoMail TipoMail
        {
            get
            {
                return m_enuTipoMail;
            }
            set
            {
                m_enuTipoMail = value;
            }
        }

        public StdBETipos.EnumFormatoMensagemEmail FormatoCorpoMail
        {
            get
            {
                return m_enuFormatoCorpoMail;
            }
            set
            {
                m_enuFormatoCorpoMail = value;
            }
        }

        public StdBETipos.EnumFormatoExportacaoMail FormatoAnexoMail
        {
            get
            {
                return m_enuFormatoAnexoMail;
            }
            set
            {
                m_enuFormatoAnexoMail = value;
            }
        }

        public bool Compressao
        {
            get
            {
                return m_blnCompressao;
            }
            set
            {
                m_blnCompressao = value;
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

        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strXmlGetPath = strParent + "/" + strSelf;
            // There is no null check on oElement here; a missing element depends on how
            // XmlGetElementAttributeValue treats null.
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_TIPOMAIL);
            if (Strings.Len(strValue) > 0)
            {
                m_enuTipoMail = (StdBETipos.EnumTipoExportacaoMail)Convert.ToInt32(strValue);
            }
            // Only the body-type code routes Format into the body format. Any other type code,
            // including an unknown one, routes it into the attachment format.
            if (m_enuTipoMail == StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailCorpo)
            {
                strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_FORMATOMAIL);
                if (Strings.Len(strValue) > 0)
                {
                    m_enuFormatoCorpoMail = (StdBETipos.EnumFormatoMensagemEmail)Convert.ToInt32(strValue);
                }
            }
            else
            {
                strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_FORMATOMAIL);
                if (Strings.Len(strValue) > 0)
                {
                    m_enuFormatoAnexoMail = (StdBETipos.EnumFormatoExportacaoMail)Convert.ToInt32(strValue);
                }
                // For any non-body type, the body format is set to the HTML code regardless of the
                // XML, overwriting whatever the object held.
                m_enuFormatoCorpoMail = StdBETipos.EnumFormatoMensagemEmail.tfmEmailHTML;
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_COMPRESSAO);
            if (Strings.Len(strValue) > 0)
            {
                // True/false text in any case is used as it is. Otherwise the value is read as a
                // number, and any non-zero value gives true.
                m_blnCompressao = bool.TryParse(strValue, out m_blnCompressao) ? m_blnCompressao : Convert.ToBoolean(double.Parse(strValue));
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_TOPN);
            if (Strings.Len(strValue) > 0)
            {
                m_blnTopN = bool.TryParse(strValue, out m_blnTopN) ? m_blnTopN : Convert.ToBoolean(double.Parse(strValue));
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_NUMREGISTOS);
            if (Strings.Len(strValue) > 0)
            {
                // Parsed through double and rounded to the nearest int with halves going to even,
                // so "10" gives 10 and "2.5" gives 2. TopN and this count are read independently,
                // so a count can be stored while TopN is false.
                m_intNumRegistos = Convert.ToInt32(double.Parse(strValue));
            }
        }

        /// <summary>
        /// The element is created first so XmlGetElement can find it for the attributes.
        /// </summary>
        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_TIPOMAIL, ((int)m_enuTipoMail).ToString());
            // Writing sends the attachment format only for the attachment-type code and the body
            // format for every other code, whereas reading branches on the body-type code.
            if (m_enuTipoMail == StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo)
            {
                StdXmlHelper.XmlAddElementAttribute(oElement, XML_FORMATOMAIL, ((int)m_enuFormatoAnexoMail).ToString());
            }
            else
            {
                StdXmlHelper.XmlAddElementAttribute(oElement, XML_FORMATOMAIL, ((int)m_enuFormatoCorpoMail).ToString());
            }
            // bool.ToString yields "True" or "False", which FromXmlDoc accepts through
            // bool.TryParse.
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_COMPRESSAO, m_blnCompressao.ToString());
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_TOPN, m_blnTopN.ToString());
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_NUMREGISTOS, m_intNumRegistos.ToString());
        }
    }
}
