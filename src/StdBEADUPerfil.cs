/*
 * Holds one ADU user-group setting and maps it to and from XML elements under a path the caller
 * gives. The setting is an id, a group, a local group, an active flag and a business-monitor flag.
 * FromXmlDoc reads each child of strParent/strSelf through StdXmlHelper. ToXmlDoc first creates
 * the strSelf element and then appends the five children, so the same parent and self names
 * round-trip the object. Booleans are written as True or False, and on reading either a boolean
 * word or a number is accepted.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using StdPlatBE100;

namespace StdPlatBE100
{
    //
    //    Classe que representa a Entidade de Negócio: STDBEADU
    //

    [Guid("0DA5E0AB-146F-4755-9FCC-338EB77E7CE4"), ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class StdBEADUPerfil : IStdBEADUPerfil
    {
        // -------------------------------------------------
        // Constantes que definem o mapeamento do XML
        // -------------------------------------------------
        private const string XML_IDALERTA = "IdADU";
        /// <summary>
        /// These tags are the child element names under strParent/strSelf for both FromXmlDoc and
        /// ToXmlDoc, so renaming one changes both the written and the read format.
        /// </summary>
        private const string XML_PERFIL = "UserGroup";
        private const string XML_PERFILLOCAL = "UserGroupLocal";
        private const string XML_ACTIVO = "Active";
        private const string XML_MONITORNEGOCIOS = "BusinessMonitor";

        // -------------------------------------------------
        // Variaveis locais
        // -------------------------------------------------
        private string m_strIdAlerta = "";
        private string m_strPerfil = "";
        private string m_strPerfilLocal = "";
        private bool m_blnActivo = false;
        private bool m_blnMonitorNegocios = false;

        public string IdAlerta
        {
            get { return m_strIdAlerta; }
            set { m_strIdAlerta = value; }
        }

        public string Perfil
        {
            get { return m_strPerfil; }
            set { m_strPerfil = value; }
        }

        public string PerfilLocal
        {
            get { return m_strPerfilLocal; }
            set { m_strPerfilLocal = value; }
        }

        public bool Activo
        {
            get { return m_blnActivo; }
            set { m_blnActivo = value; }
        }

        /// <summary>
        /// Reads and writes the same field that FromXmlDoc and ToXmlDoc map to the BusinessMonitor
        /// element.
        /// </summary>
        public bool NoMonitorNegocios
        {
            get { return m_blnMonitorNegocios; }
            set { m_blnMonitorNegocios = value; }
        }

        /// <summary>
        /// Overwrites every field, including the constructor's default Activo of true. Paths are
        /// built as strParent/strSelf/tag, so a parent Root and self Perfil give Root/Perfil/IdADU.
        /// </summary>
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            bool blnTemp = false;

            string strAux = strParent + "/" + strSelf;
            m_strIdAlerta = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_IDALERTA);

            m_strPerfil = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_PERFIL);

            m_strPerfilLocal = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_PERFILLOCAL);

            string strActivo = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_ACTIVO);
            // A boolean word such as True or false is taken as is. Otherwise the text goes through
            // double.Parse and any nonzero number is true, so 1 gives true and 0 gives false. Text
            // that is neither, including an empty string, throws a FormatException out of this
            // method.
            m_blnActivo = bool.TryParse(strActivo, out blnTemp) ? blnTemp : System.Convert.ToBoolean(double.Parse(strActivo));

            string strMonitorNegocios = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_MONITORNEGOCIOS);
            m_blnMonitorNegocios = bool.TryParse(strMonitorNegocios, out blnTemp) ? blnTemp : System.Convert.ToBoolean(double.Parse(strMonitorNegocios));
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            // The empty parent element has to exist before its children are added under strAux.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

            string strAux = strParent + "/" + strSelf;

            StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_IDALERTA, m_strIdAlerta);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_PERFIL, m_strPerfil);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_PERFILLOCAL, m_strPerfilLocal);
            // bool.ToString writes True or False, which bool.TryParse in FromXmlDoc reads back
            // without the numeric fallback.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_ACTIVO, m_blnActivo.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_MONITORNEGOCIOS, m_blnMonitorNegocios.ToString());
        }

        private void InitializeInstance()
        {
            // A new profile starts active, while the other fields keep their empty or false
            // initial values.
            m_blnActivo = true;
        }

        public StdBEADUPerfil()
        {
            InitializeInstance();
        }
    }
}
