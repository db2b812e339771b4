/*
 * Holds a set of publication settings and maps each one onto an attribute of a single element.
 * Enum settings travel as integer codes, flags accept true/false text or numbers, numeric text is
 * parsed through double, and text settings are copied as given. Reading returns early when the
 * element is missing. Otherwise, an empty enum, flag or number attribute keeps the current value,
 * while text attributes always overwrite theirs.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
    /// <summary>
    /// COM sees no class interface, only the two implemented interfaces, so callers may hold it as
    /// IStdBEIDUCfgPublicacao or as IStdBECfgPublicacaoGenerica.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E402E86D-E983-4E42-8443-8502645B18DC")]
    [ComVisible(true)]
    public class StdBEIDUCfgPublicacao : IStdBEIDUCfgPublicacao, IStdBECfgPublicacaoGenerica
    {
        private const string XML_PUBLISH = "Publish";

        private const string XML_TYPE = "Type";

        private const string XML_FORMAT = "Format";

        private const string XML_ZIP = "Zip";

        private const string XML_PATH = "Path";

        private const string XML_FILENAME = "Filename";

        private const string XML_SUFFIX = "Suffix";

        private const string XML_USERNAME = "Username";

        private const string XML_PASSWORD = "Password";

        private const string XML_URL = "URL";

        private const string XML_PORT = "Port";

        private const string XML_EXPORTGRAPHIC = "ExportGraphic";

        private StdBETipos.EnumTipoPublicacoesAlertasUtilizador m_enumPublicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaNenhuma;

        private StdBETipos.EnumFormatoExportacaoMail m_enumFormato = StdBETipos.EnumFormatoExportacaoMail.teadufTexto;

        private bool m_blnCompressao = false;

        private string m_strNomeFicheiro = "";

        private string m_strCaminho = "";

        private string m_strURL = "";

        private int m_lngPorta = 0;

        private bool m_blnSufixo = false;

        private string m_strUserName = "";

        private string m_strPassword = "";

        private bool m_blnExportarGrafico = false;

        public StdBETipos.EnumTipoPublicacoesAlertasUtilizador Publicacao
        {
            get
            {
                return m_enumPublicacao;
            }
            set
            {
                m_enumPublicacao = value;
            }
        }

        public StdBETipos.EnumFormatoExportacaoMail Formato
        {
            get
            {
                return m_enumFormato;
            }
            set
            {
                m_enumFormato = value;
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

        public string Caminho
        {
            get
            {
                return m_strCaminho;
            }
            set
            {
                m_strCaminho = value;
            }
        }

        public string URL
        {
            get
            {
                return m_strURL;
            }
            set
            {
                m_strURL = value;
            }
        }

        public int Porta
        {
            get
            {
                return m_lngPorta;
            }
            set
            {
                m_lngPorta = value;
            }
        }

        public string NomeFicheiro
        {
            get
            {
                return m_strNomeFicheiro;
            }
            set
            {
                m_strNomeFicheiro = value;
            }
        }

        public bool Sufixo
        {
            get
            {
                return m_blnSufixo;
            }
            set
            {
                m_blnSufixo = value;
            }
        }

        public string UserName
        {
            get
            {
                return m_strUserName;
            }
            set
            {
                m_strUserName = value;
            }
        }

        public string Password
        {
            get
            {
                return m_strPassword;
            }
            set
            {
                m_strPassword = value;
            }
        }

        public bool ExportarGrafico
        {
            get
            {
                return m_blnExportarGrafico;
            }
            set
            {
                m_blnExportarGrafico = value;
            }
        }

        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            // A missing element leaves every setting as it was, including the text settings that
            // are otherwise always overwritten.
            if (oElement == null)
            {
                return;
            }
            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_TYPE);
            if (Strings.Len(strValue) > 0)
            {
                // Convert.ToInt32 on a string needs a plain integer such as "2", and "2.0" throws
                // FormatException, unlike the port and flag attributes, which go through double.
                // The cast does not check that the code is a defined enum member, so an unknown
                // number is stored as it is.
                m_enumPublicacao = (StdBETipos.EnumTipoPublicacoesAlertasUtilizador)Convert.ToInt32(strValue);
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_FORMAT);
            if (Strings.Len(strValue) > 0)
            {
                m_enumFormato = (StdBETipos.EnumFormatoExportacaoMail)Convert.ToInt32(strValue);
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_ZIP);
            if (Strings.Len(strValue) > 0)
            {
                // True/false text in any case is used directly. Otherwise the text is parsed as a
                // number in the current culture, and any non-zero value means true: "1" gives true
                // and "0" gives false.
                m_blnCompressao = bool.TryParse(strValue, out m_blnCompressao) ? m_blnCompressao : Convert.ToBoolean(double.Parse(strValue));
            }
            // These text settings take whatever the helper returns, even when the attribute is
            // absent, so unlike the enum, flag and number settings they do not keep earlier
            // values.
            m_strCaminho = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_PATH);
            m_strURL = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_URL);
            m_strNomeFicheiro = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_FILENAME);
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_PORT);
            if (Strings.Len(strValue) > 0)
            {
                // Parsed through double, then rounded to the nearest int with halves going to
                // even: "8080" gives 8080 and "21.5" gives 22. The result is not range-checked.
                m_lngPorta = Convert.ToInt32(double.Parse(strValue));
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_SUFFIX);
            if (Strings.Len(strValue) > 0)
            {
                m_blnSufixo = bool.TryParse(strValue, out m_blnSufixo) ? m_blnSufixo : Convert.ToBoolean(double.Parse(strValue));
            }
            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_EXPORTGRAPHIC);
            if (Strings.Len(strValue) > 0)
            {
                m_blnExportarGrafico = bool.TryParse(strValue, out m_blnExportarGrafico) ? m_blnExportarGrafico : Convert.ToBoolean(double.Parse(strValue));
            }
            // The credentials are likewise overwritten from the attributes, whether those are
            // empty or not.
            m_strUserName = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_USERNAME);
            m_strPassword = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_PASSWORD);
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            // The element is created before it is fetched so every attribute can be attached. All
            // eleven settings are written each time, whatever their values.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string strXmlGetPath = strParent + "/" + strSelf;
            XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);
            // Enums are cast to int so the reader's Convert.ToInt32 gets the same code back.
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_TYPE, (int)m_enumPublicacao);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_FORMAT, (int)m_enumFormato);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_ZIP, m_blnCompressao);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_PATH, m_strCaminho);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_FILENAME, m_strNomeFicheiro);
            // Flags and the port are passed as typed values, and their text form is left to
            // StdXmlHelper. The reader accepts both true/false words and numbers.
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_SUFFIX, m_blnSufixo);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_PORT, m_lngPorta);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_URL, m_strURL);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_USERNAME, m_strUserName);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_PASSWORD, m_strPassword);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_EXPORTGRAPHIC, m_blnExportarGrafico);
        }
    }
}
