/*
 * Holds one extensibility operation as a type enum plus an id and round-trips it through a single
 * XML element, storing both values as attributes. ToXmlDoc adds the element under strParent and
 * then looks it up by the joined path to attach Type and Id. FromXmlDoc reads those two attributes
 * back from the same path.
 */
using System;

namespace StdPlatBE100
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("416AB175-8C1E-45BD-86F8-DFA31739FB72"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class StdBEADUOperacaoExt : IStdBEADUOperacaoExt
    {
        #region Constants

        private const string XML_OPERATION = "Operation";

        private const string XML_TYPE = "Type";

        private const string XML_ID = "Id";

        #endregion

        #region Private Members

        /// <summary>
        /// New operations default to topextaduSUBMENU, which the collection labels "SUBMENU" in its
        /// key.
        /// </summary>
        private StdBETipos.EnumTipoOperacaoExtAlertasUtilizador m_enumTipoOperacao = StdBETipos.EnumTipoOperacaoExtAlertasUtilizador.topextaduSUBMENU;

        private string m_Id = "";

        #endregion

        #region Public Properties

        public StdBETipos.EnumTipoOperacaoExtAlertasUtilizador TipoOperacao
        {
            get { return m_enumTipoOperacao; }

            set { m_enumTipoOperacao = value; }
        }

        public string IdOperacao
        {
            get { return m_Id; }

            set { m_Id = value; }
        }

        #endregion

        #region Transformacao

        internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string xmlNode = strParent + "/" + strSelf;
            var el = StdXmlHelper.XmlGetElement(objXmlDoc, xmlNode);

            // The Type attribute text is parsed as an integer and cast to the enum without a range
            // check. Non-numeric text throws FormatException.
            this.TipoOperacao = (StdBETipos.EnumTipoOperacaoExtAlertasUtilizador)Convert.ToInt32(StdXmlHelper.XmlGetElementAttributeValue(el, XML_TYPE));
            this.IdOperacao = StdXmlHelper.XmlGetElementAttributeValue(el, XML_ID);
        }

        internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            // The element is created first, because the attributes are attached to the element
            // that the joined path resolves to.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string xmlNode = strParent + "/" + strSelf;
            var el = StdXmlHelper.XmlGetElement(objXmlDoc, xmlNode);

            // The enum is written as its integer value, which matches the Convert.ToInt32 read in
            // FromXmlDoc.
            StdXmlHelper.XmlAddElementAttribute(el, XML_TYPE, (int)this.TipoOperacao);
            StdXmlHelper.XmlAddElementAttribute(el, XML_ID, this.IdOperacao);
        }

        #endregion
    }
}
