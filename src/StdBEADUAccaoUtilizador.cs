/*
 * Holds one post action as a type plus a text id and round-trips it through a single XML element,
 * storing both values as attributes rather than as child text. ToXmlDoc creates the element under
 * strParent and then finds it again by the joined path to attach the attributes. FromXmlDoc reads
 * the attributes back from that same path.
 */
using System;

namespace StdPlatBE100
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("026D81C9-678E-4309-9BFD-089246B478D7"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class StdBEADUAccaoUtilizador : IStdBEADUAccaoUtilizador
    {
        #region Constants

        private const string XML_ACTION = "Action";

        private const string XML_TYPE = "Type";

        private const string XML_ID = "Id";

        #endregion

        #region Private Members

        /// <summary>
        /// Defaults to taduPDU, so an action whose type is never set is keyed and written as PDU.
        /// </summary>
        private StdBETipos.EnumADUTipoPostAction m_enumTipoAccao = StdBETipos.EnumADUTipoPostAction.taduPDU;

        private string m_IdAccao = "";

        #endregion

        #region Public Properties

        public StdBETipos.EnumADUTipoPostAction TipoAccao
        {
            get { return m_enumTipoAccao; }

            set { m_enumTipoAccao = value; }
        }

        public string IdAccao
        {
            get { return m_IdAccao; }

            set { m_IdAccao = value; }
        }

        #endregion

        #region Transformacao

        internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string xmlNode = strParent + "/" + strSelf;

            var el = StdXmlHelper.XmlGetElement(objXmlDoc, xmlNode);
            // The Type attribute text is parsed as an integer and cast straight to the enum, so
            // "1" becomes the member with value 1; non-numeric text throws FormatException.
            this.TipoAccao = (StdBETipos.EnumADUTipoPostAction)Convert.ToInt32(StdXmlHelper.XmlGetElementAttributeValue(el, XML_TYPE));
            this.IdAccao = StdXmlHelper.XmlGetElementAttributeValue(el, XML_ID);
        }

        internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            // The element must exist before the lookup below, because attributes are attached to
            // whatever element the joined path resolves to.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string xmlNode = strParent + "/" + strSelf;

            var el = StdXmlHelper.XmlGetElement(objXmlDoc, xmlNode);
            // The enum is written as its underlying integer, which is the form FromXmlDoc converts
            // back with Convert.ToInt32.
            StdXmlHelper.XmlAddElementAttribute(el, XML_TYPE, (int)this.TipoAccao);
            StdXmlHelper.XmlAddElementAttribute(el, XML_ID, this.IdAccao);
        }

        #endregion
    }
}
