/*
 * Keeps a keyed collection of StdBEADUOperacaoExt items, keyed by id and operation type, offering
 * lookup, count, positional removal, enumeration and a check for items without an id. InsereNovo
 * creates and inserts an item from a type and id. ToXmlDoc writes a container element with
 * children named Extensibility_1, Extensibility_2 and so on. FromXmlDoc empties the collection and
 * rebuilds it from every child of the container, leaving each element's attributes to the item
 * class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.VisualBasic;

using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEADUOperacoesExt : IEnumerable
    {

        #region Contants

        private const string XML_EXTENSIBILITY = "Extensibility";

        #endregion

        #region Private Members

        private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;

        #endregion

        #region Enumeradores

        /// <summary>
        /// Any exception during lookup results in null, so a missing entry and a bad index type
        /// look the same to the caller.
        /// </summary>
        public StdBEADUOperacaoExt GetEdita(object vntIndex)
        {
            StdBEADUOperacaoExt objElemento;
            try
            {
                objElemento = (StdBEADUOperacaoExt)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                objElemento = null;
            }

            return objElemento;
        }

        public int NumItens
        {
            get { return m_objCol.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            // Iterates the stored operations only; the keys are not exposed.
            return m_objCol.Values.GetEnumerator();
        }

        #endregion

        #region Metodos
        public string BuildKey(StdBETipos.EnumTipoOperacaoExtAlertasUtilizador eTipoOperacao, string strIdOperacao)
        {
            // Example: id "M1" with topextaduSUBMENU gives "[M1].[SUBMENU]". Every other type is
            // labelled "COMANDO", so the key separates only submenu from non-submenu.
            return "[" + strIdOperacao + "].[" + (eTipoOperacao == StdBETipos.EnumTipoOperacaoExtAlertasUtilizador.topextaduSUBMENU ? "SUBMENU" : "COMANDO") + "]";
        }

        public void Insere(StdBEADUOperacaoExt objElemento)
        {
            // The key is fixed when the item is inserted; editing the item's id or type later
            // leaves it stored under the old key.
            m_objCol.Add(BuildKey(objElemento.TipoOperacao, objElemento.IdOperacao), objElemento);
        }

        public void InsereNovo(StdBETipos.EnumTipoOperacaoExtAlertasUtilizador eTipoOperacao, string strIdOperacao)
        {
            var objOperacaoExt = new StdBEADUOperacaoExt();
            objOperacaoExt.TipoOperacao = eTipoOperacao;
            objOperacaoExt.IdOperacao = strIdOperacao;
            Insere(objOperacaoExt);
        }

        public void Remove(object vntIndex)
        {
            // Removal is by position only; vntIndex must be a boxed int, or the cast throws
            // InvalidCastException.
            m_objCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = null;
            // A new empty dictionary replaces the old one, which is how every item is dropped at
            // once.
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        public bool ExistemElementosSemValor()
        {
            bool bExisteElementosSemValor = false;

            foreach (StdBEADUOperacaoExt opExt in m_objCol.Values)
            {
                // An id that is null or "" marks the item as lacking a value. The loop returns
                // true on the first one found.
                if (Strings.Len(opExt.IdOperacao ?? "") == 0)
                {
                    bExisteElementosSemValor = true;
                    break;
                }
            }

            return bExisteElementosSemValor;
        }

        #endregion

        #region Transformacao

        internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            System.Xml.XmlNodeList lstElementos = null;
            System.Xml.XmlElement elementoTemp = null;
            StdBEADUOperacaoExt objElemento = null;
            string xmlNode = "";

            // Clearing first means a second load replaces the contents rather than merging with
            // them or hitting existing keys.
            this.RemoveTodos();

            xmlNode = strRootName + "/" + strParent;
            lstElementos = StdXmlHelper.XmlSelectChildren(objXmlDoc, xmlNode);
            // Every child element is taken regardless of its name, and its name is passed on so
            // that the item can build its own path.
            for (int count = 0; count <= lstElementos.Count - 1; count++)
            {
                elementoTemp = (System.Xml.XmlElement)lstElementos.Item(count);

                objElemento = new StdBEADUOperacaoExt();
                objElemento.FromXmlDoc(objXmlDoc, xmlNode, elementoTemp.Name);
                this.Insere(objElemento);

                objElemento = null;
                elementoTemp = null;
            }
        }

        internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");

            // Numbering from 1 gives each child a distinct name, so each item's path lookup in
            // ToXmlDoc finds the element it has just added.
            int iCount = 1;
            foreach (StdBEADUOperacaoExt op in this)
            {
                op.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, XML_EXTENSIBILITY + "_" + iCount.ToString());
                iCount++;
            }
        }

        #endregion

        #region Inicializacao/Terminacao do Objecto

        public StdBEADUOperacoesExt()
        {
            // Created eagerly so that NumItens, enumeration and insertion work on a new instance
            // without a null check.
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        ~StdBEADUOperacoesExt()
        {
            m_objCol = null;
        }

        #endregion
    }
}
