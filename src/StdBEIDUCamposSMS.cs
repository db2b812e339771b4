/*
 * Keeps an ordered collection of StdBEIDUCampoSMS items, keyed "Tabela.Campo" and enumerated in
 * insertion order. The collection loads from and saves to XML by delegating each item to
 * StdBEIDUCampoSMS.FromXmlDoc and ToXmlDoc. Saving names each child element Field_1, Field_2 and
 * so on, so every item gets its own unique path. Loading clears the collection first and then
 * rebuilds it from whatever children are present.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using Primavera.Platform.Collections;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEIDUCamposSMS: IEnumerable
    {

        #region Variáveis Privadas

        private PrimaveraOrderedDictionary m_objCol = null;

        #endregion Variáveis Privadas

        #region Constantes

        private const string XML_FIELD = "Field";

        #endregion Constantes

        #region Métodos
        /// <summary>
        /// Any failure in the lookup or in the cast, such as a missing key or an index out of
        /// range, returns null instead of throwing.
        /// </summary>
        public StdBEIDUCampoSMS GetEdita(object vntIndex)
        {
            try
            {
                return (StdBEIDUCampoSMS)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                return null;
            }
        }

        public int NumItens
        {
            get
            {
                return m_objCol.Count;
            }
        }

        #endregion Métodos

        #region Construtores

        public StdBEIDUCamposSMS()
        {
            m_objCol = new PrimaveraOrderedDictionary();
        }

        #endregion Construtores

        #region Destrutores

        ~StdBEIDUCamposSMS()
        {
            m_objCol = null;
        }

        #endregion Destrutores

        #region Métodos

        public IEnumerator GetEnumerator()
        {
            return m_objCol.Values.GetEnumerator();
        }

        /// <summary>
        /// Concatenates with a dot: table "T" and column "C" give "T.C". Insere uses the same rule,
        /// so rebuild a key this way to find an item by name.
        /// </summary>
        public string BuildKey(string strTabela, string strCampo)
        {
            return strTabela + "." + strCampo;
        }

        public void Insere(StdBEIDUCampoSMS objCampo)
        {
            m_objCol.Add(BuildKey(objCampo.Tabela, objCampo.Campo), objCampo);
        }
        /// <summary>
        /// Through Preenche, DefAlias becomes the column name and the 50-character limits apply
        /// before insertion.
        /// </summary>
        public void InsereNovo(string Tabela, string Campo, string Alias = "", bool Principal = false, bool Expressao = false, string DefExpressao = "", int Posicao = 0)
        {
            StdBEIDUCampoSMS objCampo = new StdBEIDUCampoSMS();
            objCampo.Preenche(Tabela, Campo, Alias, Principal);
            objCampo.DefExpressao = DefExpressao;
            objCampo.Expressao = Expressao;
            objCampo.Posicao = Posicao;
            Insere(objCampo);
        }

        public void Remove(object vntIndex)
        {
            // The index is unboxed as int, so passing a string key or a boxed long throws
            // InvalidCastException.
            m_objCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = null;
            m_objCol = new PrimaveraOrderedDictionary();
        }

        /// <summary>
        /// Returns true as soon as one item has a null or empty Campo. An empty collection returns
        /// false.
        /// </summary>
        public bool ExistemElementosSemValor()
        {
            bool blnExistem = false;

            foreach (StdBEIDUCampoSMS objCampo in m_objCol.Values)
            {
                if (Strings.Len(objCampo.Campo ?? "") == 0)
                {
                    blnExistem = true;
                    break;
                }
            }

            return blnExistem;
        }

        /// <summary>
        /// Each child element under strRootName/strParent becomes one item, read back by its own
        /// element name and inserted in document order. Children sharing the same name would all be
        /// read from the first of them, which the numbered names written by ToXmlDoc avoid.
        /// </summary>
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            XmlNodeList objNodes = null;
            XmlElement objNode = null;
            StdBEIDUCampoSMS objCampo = null;
            string strQuery = "";

            RemoveTodos();
            strQuery = strRootName + "/" + strParent;

            objNodes = StdXmlHelper.XmlSelectChildren(objXmlDoc, strQuery);

            for (int i = 0; i <= objNodes.Count - 1;++i)
            {
                objNode = (XmlElement)objNodes.Item(i);
                objCampo = new StdBEIDUCampoSMS();
                objCampo.FromXmlDoc(objXmlDoc, strQuery, objNode.Name);
                Insere(objCampo);
                objCampo = null;
                objNode = null;
            }
        }

        /// <summary>
        /// Numbers items from 1 in enumeration order, so three items produce Field_1, Field_2 and
        /// Field_3 under the new strParent element.
        /// </summary>
        internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");
            int i = 1;

            foreach (StdBEIDUCampoSMS objCampo in this)
            {
                objCampo.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, XML_FIELD + "_" + i.ToString());
                i++;
            }
        }

        #endregion Métodos
    }
}
