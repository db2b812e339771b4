/*
 * Holds how a user alert's results are published and maps those settings to attributes of one XML
 * element addressed as strParent/strSelf. The settings cover publication type, export format,
 * compression, path, URL, port, file name, suffix flag and credentials. FromXmlDoc and ToXmlDoc
 * use the same attribute names for every mapped field. The two enumerations travel as their
 * integer values. Besides its own interface, the class also implements
 * IStdBECfgPublicacaoGenerica.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{
    [ComVisible(true)]
    [Guid("F373355E-318F-42D0-B1B0-B04E40B654E6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEADUCfgPublicacao : IStdBEADUCfgPublicacao, IStdBECfgPublicacaoGenerica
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

        // m_enumPublicacao
        private StdBETipos.EnumTipoPublicacoesAlertasUtilizador m_enumPublicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaNenhuma;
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

        // m_enumFormato
        private StdBETipos.EnumFormatoExportacaoMail m_enumFormato = StdBETipos.EnumFormatoExportacaoMail.teadufTexto;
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

        // m_blnCompressao
        private bool m_blnCompressao = false;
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

        // m_strCaminho
        private string m_strCaminho = "";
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

        // m_strURL
        private string m_strURL = "";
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

        // m_lngPorta
        private int m_lngPorta = 0;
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

        // m_strNomeFicheiro
        private string m_strNomeFicheiro = "";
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

        // m_blnSufixo
        private bool m_blnSufixo = false;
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

        // m_strUserName
        private string m_strUserName = "";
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

        // m_strPassword
        private string m_strPassword = "";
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

        /// <summary>
        /// Not part of the XML mapping: neither FromXmlDoc nor ToXmlDoc reads or writes it, so a
        /// new object filled from XML keeps the default false.
        /// </summary>
        public bool ExportarGrafico { get; set; }

        /// <summary>
        /// A missing element leaves every field unchanged. Type, Format, Zip, Port and Suffix are
        /// applied only when non-empty. Path, URL, Filename, Username and Password are assigned
        /// every time, taking whatever StdXmlHelper returns for an absent attribute.
        /// </summary>
        internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            System.Xml.XmlElement oElement;
            string strXmlGetPath = strParent + "/" + strSelf;

            oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);

            if (oElement == null)
            {
                return;
            }

            string strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_TYPE);
            if (Strings.Len(strValue) > 0)
            {
                // Convert.ToInt32 on a string accepts only integer text, so "2" works but "2.0"
                // throws FormatException. The cast to the enum does not check the value, so an
                // undefined number is kept as it is.
                m_enumPublicacao = (StdBETipos.EnumTipoPublicacoesAlertasUtilizador) System.Convert.ToInt32(strValue);
            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_FORMAT);
            if (Strings.Len(strValue) > 0)
            {
                // Same integer-only parse and unchecked cast as Type.
                m_enumFormato = (StdBETipos.EnumFormatoExportacaoMail)System.Convert.ToInt32(strValue);
            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_ZIP);

            if (Strings.Len(strValue) > 0)
            {
                // Accepts "true" or "false" in any case; otherwise non-zero numeric text means
                // true and non-numeric text throws FormatException.
                m_blnCompressao = Boolean.TryParse(strValue, out m_blnCompressao) ? m_blnCompressao : Convert.ToBoolean(Double.Parse(strValue));
            }

            m_strCaminho = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_PATH);
            m_strURL = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_URL);
            m_strNomeFicheiro = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_FILENAME);

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_PORT);

            if (Strings.Len(strValue) > 0)
            {
                // Unlike Type and Format, the port goes through Double.Parse, so "8080.0" is
                // accepted and gives 8080. Halves round to even, so "80.5" gives 80.
                m_lngPorta = System.Convert.ToInt32(Double.Parse(strValue));
            }

            strValue = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_SUFFIX);

            if (Strings.Len(strValue) > 0)
            {
                // Same boolean rule as Zip.
                m_blnSufixo = Boolean.TryParse(strValue, out m_blnSufixo) ? m_blnSufixo : Convert.ToBoolean(Double.Parse(strValue));
            }

            m_strUserName = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_USERNAME);
            m_strPassword = StdXmlHelper.XmlGetElementAttributeValue(oElement, XML_PASSWORD);
        }

        /// <summary>
        /// Creates the empty element first so it can be fetched back and given all ten attributes.
        /// The enums are written as their int values, which the integer parse in FromXmlDoc reads
        /// back.
        /// </summary>
        internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

            string strXmlGetPath = strParent + "/" + strSelf;

            System.Xml.XmlElement oElement = StdXmlHelper.XmlGetElement(objXmlDoc, strXmlGetPath);

            StdXmlHelper.XmlAddElementAttribute(oElement, XML_TYPE, (int)m_enumPublicacao);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_FORMAT, (int)m_enumFormato);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_ZIP, m_blnCompressao);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_PATH, m_strCaminho);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_FILENAME, m_strNomeFicheiro);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_SUFFIX, m_blnSufixo);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_PORT, m_lngPorta);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_URL, m_strURL);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_USERNAME, m_strUserName);
            StdXmlHelper.XmlAddElementAttribute(oElement, XML_PASSWORD, m_strPassword);
        }
    }

}
