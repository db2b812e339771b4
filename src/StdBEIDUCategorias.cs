/*
 * Keeps an insertion-ordered set of indicator-and-category pairs, keyed by a string built from
 * both values, and reads or writes them as a list of child elements. Key lookups go through
 * BuildKey and GetEdita, so Insere and Existe agree on the key format, while GetIndex and
 * CategoriasExtenso walk the values in insertion order. FromXmlDoc empties the set before loading,
 * so reading replaces the contents rather than merging into them.
 */
using Primavera.Platform.Collections;
using System.Collections;
using System.Reflection;
using System.Xml;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEIDUCategorias : IEnumerable
    {
        private const string XML_CATEGORIAS = "Categories";

        private const string XML_CATEGORY = "Category";

        private PrimaveraOrderedDictionary m_objCol = null;

        public StdBEIDUCategorias()
        {
            m_objCol = new PrimaveraOrderedDictionary();
        }

        ~StdBEIDUCategorias()
        {
            m_objCol = null;
        }

        public int NumItens
        {
            get
            {
                return m_objCol.Count;
            }
        }

        /// <summary>
        /// Any exception thrown by the lookup is caught and returned as null, so callers cannot
        /// tell a missing item from a failed lookup.
        /// </summary>
        public StdBEIDUCategoria GetEdita(object vntIndex)
        {
            StdBEIDUCategoria result;
            try
            {
                result = (StdBEIDUCategoria)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                result = null;
            }
            return result;
        }

        public IEnumerator GetEnumerator()
        {
            return m_objCol.Values.GetEnumerator();
        }

        /// <summary>
        /// For id "7" and category "Sales" the key is "[7].[Sales]". Insere and Existe both build
        /// keys here, so changing this format changes what each of them finds.
        /// </summary>
        public string BuildKey(string strIdIndicador, string strCategoria)
        {
            return "[" + strIdIndicador + "].[" + strCategoria + "]";
        }

        /// <summary>
        /// Zero-based position of the pair in insertion order; when the pair is absent the result
        /// equals NumItens.
        /// </summary>
        public int GetIndex(string strIdIndicador, string strCategoria)
        {
            int lngIndex = 0;
            // The comparison is ordinal and case-sensitive, so "sales" does not match "Sales".
            foreach (StdBEIDUCategoria objCategoria in m_objCol.Values)
            {
                if (objCategoria.IdIndicador == strIdIndicador && objCategoria.Categoria == strCategoria)
                {
                    break;
                }
                lngIndex++;
            }
            return lngIndex;
        }

        public void Insere(StdBEIDUCategoria objElemento)
        {
            string key = BuildKey(objElemento.IdIndicador, objElemento.Categoria);
            m_objCol.Add(key, objElemento);
        }

        public void InsereNovo(string strIdIndicador, string strCategoria)
        {
            StdBEIDUCategoria objCategoria = new StdBEIDUCategoria();
            objCategoria.IdIndicador = strIdIndicador;
            objCategoria.Categoria = strCategoria;
            Insere(objCategoria);
            objCategoria = null;
        }

        public void Remove(object vntIndex)
        {
            // Only a boxed int is accepted: a string key or a boxed long fails the unboxing cast
            // with InvalidCastException instead of being looked up.
            m_objCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = null;
            m_objCol = new PrimaveraOrderedDictionary();
        }

        public bool Existe(string strIdIndicador, string strCategoria)
        {
            bool result = false;
            StdBEIDUCategoria objCategoria = null;
            try
            {
                // Existence is decided by key, and GetEdita turns an absent key into null, so the
                // position of the pair plays no part.
                objCategoria = GetEdita(BuildKey(strIdIndicador, strCategoria));
                result = objCategoria != null;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        internal void FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            XmlNodeList xmlNodeList = null;
            XmlElement xmlElement = null;
            StdBEIDUCategoria objCategoria = null;
            string strXPath = "";
            RemoveTodos();
            strXPath = strRootName + "/" + strParent;
            xmlNodeList = StdXmlHelper.XmlSelectChildren(objXmlDoc, strXPath);
            int i = 0;
            // Every child element of root/parent is taken as one pair, whatever its name. The name
            // is passed on so that each item reads its values from beneath that element.
            while (i <= xmlNodeList.Count - 1)
            {
                xmlElement = (XmlElement)xmlNodeList.Item(i);
                objCategoria = new StdBEIDUCategoria();
                objCategoria.FromXmlDoc(objXmlDoc, strXPath, xmlElement.Name);
                Insere(objCategoria);
                objCategoria = null;
                xmlElement = null;
                i++;
            }
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");
            // Numbering starts at 1, giving Category_1, Category_2 and so on. The reader accepts
            // any child name, so these suffixes only keep sibling names distinct.
            int i = 1;
            foreach (StdBEIDUCategoria objCategoria in this)
            {
                objCategoria.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, XML_CATEGORY + "_" + i);
                i++;
            }
        }

        public string CategoriasExtenso(string strSeparador = ", ")
        {
            string result = "";
            try
            {
                result = "";
                foreach (StdBEIDUCategoria objCategoria in this)
                {
                    // An empty result is treated as meaning no items yet, so a leading item with
                    // an empty category drops out of the join: categories "", "B", "C" yield "B,
                    // C" rather than ", B, C".
                    result = ((result != "") ? (result + strSeparador + objCategoria.Categoria) : objCategoria.Categoria);
                }
                return result;
            }
            catch
            {
                // Any failure during the walk yields an empty string rather than a partial list.
                result = "";
                return result;
            }
        }
    }
}
