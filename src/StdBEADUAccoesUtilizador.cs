/*
 * Keeps a keyed collection of StdBEADUAccaoUtilizador items, where each key is built from the
 * item's id and type, and exposes lookup, count, removal and enumeration of the values.
 * ExistemElementosSemValor lets callers detect items whose id is still empty. In XML, ToXmlDoc
 * writes a container element with one numbered child per item, and FromXmlDoc clears the
 * collection and rebuilds it from every child of that container. The item's own ToXmlDoc and
 * FromXmlDoc handle each child, so the collection only supplies paths and element names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.VisualBasic;

using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEADUAccoesUtilizador : IEnumerable
    {
        #region Contants

        private const string XML_POSTACTIONS = "Post-Actions";

        #endregion

        #region Private Members

        private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;

        #endregion

        #region Enumeradores

        /// <summary>
        /// Any failure during lookup is swallowed, and null is returned instead, so callers must
        /// test for null rather than catch an exception.
        /// </summary>
        public StdBEADUAccaoUtilizador GetEdita(object vntIndex)
        {
            StdBEADUAccaoUtilizador objElemento;
            try
            {
                objElemento = (StdBEADUAccaoUtilizador)m_objCol.GetItem(vntIndex);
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
            // Enumerates only the stored items, not their keys. Both ToXmlDoc and foreach callers
            // rely on this.
            return m_objCol.Values.GetEnumerator();
        }

        #endregion

        #region Metodos
        public string BuildKey(StdBETipos.EnumADUTipoPostAction eTipoAccao, string strAccaoUtilizador)
        {
            // Example: id "X1" with taduFDU gives "[X1].[FDU]". Every type other than taduFDU is
            // labelled "PDU", so two non-FDU types with the same id produce the same key.
            return "[" + strAccaoUtilizador + "].[" + (eTipoAccao == StdBETipos.EnumADUTipoPostAction.taduFDU ? "FDU" : "PDU") + "]";
        }

        public void Insere(StdBEADUAccaoUtilizador objElemento)
        {
            // The key is computed once at insertion. Changing TipoAccao or IdAccao on the item
            // afterwards does not change the key it is stored under.
            m_objCol.Add(BuildKey(objElemento.TipoAccao, objElemento.IdAccao), objElemento);
        }

        public void InsereNovo(StdBETipos.EnumADUTipoPostAction eTipoAccao, string strIdAccao)
        {
            var objAccaoUtilizador = new StdBEADUAccaoUtilizador();
            objAccaoUtilizador.TipoAccao = eTipoAccao;
            objAccaoUtilizador.IdAccao = strIdAccao;
            Insere(objAccaoUtilizador);
        }

        public void Remove(object vntIndex)
        {
            // vntIndex is unboxed to int, so only a positional index is accepted; passing a key
            // string throws InvalidCastException.
            m_objCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = null;
            // Replaces the dictionary with a new empty instance instead of removing entries one by
            // one.
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }
        
        public bool ExistemElementosSemValor()
        {
            bool bExisteElementosSemValor = false;

            foreach (StdBEADUAccaoUtilizador objAccao in m_objCol.Values)
            {
                // A null id and "" are both treated as empty. The loop stops at the first such
                // item.
                if (Strings.Len(objAccao.IdAccao ?? "") == 0)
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
            StdBEADUAccaoUtilizador objElemento = null;
            string xmlNode = "";

            // Clearing first means loading twice does not accumulate items or clash with keys left
            // from a previous load.
            this.RemoveTodos();

            xmlNode = strRootName + "/" + strParent;
            lstElementos = StdXmlHelper.XmlSelectChildren(objXmlDoc, xmlNode);
            // Every child of the container is read whatever its name. The child's own name is
            // passed on so that the item can resolve its path, which is why names like
            // Post-Actions_1 need no parsing.
            for (int count = 0; count <= lstElementos.Count - 1; count++)
            {
                elementoTemp = (System.Xml.XmlElement)lstElementos.Item(count);

                objElemento = new StdBEADUAccaoUtilizador();
                objElemento.FromXmlDoc(objXmlDoc, xmlNode, elementoTemp.Name);
                this.Insere(objElemento);

                objElemento = null;
                elementoTemp = null;
            }
        }

        internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");

            // Numbering starts at 1, giving Post-Actions_1, Post-Actions_2 and so on. Distinct
            // names let each item's path lookup find the element it has just created.
            int iCount = 1;
            foreach (StdBEADUAccaoUtilizador pa in this)
            {
                pa.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, XML_POSTACTIONS + "_" + iCount.ToString());
                iCount++;
            }
        }

        #endregion

        #region Inicializacao/Terminacao do Objecto

        public StdBEADUAccoesUtilizador()
        {
            // The dictionary is created here so that every member can use m_objCol without a null
            // check.
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        ~StdBEADUAccoesUtilizador()
        {
            m_objCol = null;
        }

        #endregion
    }
}
