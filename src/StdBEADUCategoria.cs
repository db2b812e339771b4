/*
 * Holds the alert-and-category pairs attached to a user alert and moves them to and from an
 * XmlDocument. StdBEADUCategoria is one pair of strings, read from and written as child elements
 * under a path made by joining parent and own name with "/". StdBEADUCategorias keeps the pairs in
 * a PrimaveraOrderedDictionary keyed by BuildKey. Existe looks items up by that key, and Remove
 * works by position. Writing names each pair Category_1, Category_2 and so on, and reading walks
 * whatever children sit under the collection element.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    [ComVisible(true)]
    [Guid("A9A94019-0325-407E-8F05-2DF288974EA0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEADUCategoria : IStdBEADUCategoria
    {
        private const string XML_IDALERTA = "IdADU";
        private const string XML_CATEGORIA = "Category";

        // m_strIdAlerta
        private string m_strIdAlerta = "";
        public string IdAlerta
        {
            get
            {
                return m_strIdAlerta;
            }
            set
            {
                m_strIdAlerta = value;
            }
        }

        // m_strCategoria
        private string m_strCategoria = "";
        public string Categoria
        {
            get
            {
                return m_strCategoria;
            }
            set
            {
                m_strCategoria = value;
            }
        }



        /// <summary>
        /// Both fields are replaced by whatever StdXmlHelper returns for the IdADU and Category
        /// children of strParent/strSelf.
        /// </summary>
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strXmlGetPath = strParent + "/" + strSelf;

            m_strIdAlerta = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXmlGetPath + "/" + XML_IDALERTA);
            m_strCategoria = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXmlGetPath + "/" + XML_CATEGORIA);
        }


        /// <summary>
        /// The empty strSelf element is created first, because both values are then added beneath
        /// it by path.
        /// </summary>
        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

            string strXmlGetPath = strParent + "/" + strSelf;

            StdXmlHelper.XmlAddChildElement(objXmlDoc, strXmlGetPath, XML_IDALERTA, m_strIdAlerta);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strXmlGetPath, XML_CATEGORIA, m_strCategoria);
        }
    }
    
    [DefaultMember("Edita")]
    public class StdBEADUCategorias : IEnumerable
    {
        private const string XML_CATEGORY = "Category";

        PrimaveraOrderedDictionary m_objCol = null;

        /// <summary>
        /// Any exception from the lookup, including a failed cast, is swallowed and turns into
        /// null, so a null result does not tell a missing item from a bad index.
        /// </summary>
        public StdBEADUCategoria GetEdita(object vntIndex)
        {
            try
            {
                return (StdBEADUCategoria)m_objCol.GetItem(vntIndex);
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

        public IEnumerator GetEnumerator()
        {
            return m_objCol.Values.GetEnumerator();
        }

        /// <summary>
        /// Builds the dictionary key from both strings, e.g. "A7" and "Vendas" give
        /// "[A7].[Vendas]". Insere and Existe both build keys here, so their lookups match.
        /// </summary>
        public string BuildKey(string strIdAlerta, string strCategoria)
        {
            return string.Format("[{0}].[{1}]", strIdAlerta, strCategoria);
        }

        /// <summary>
        /// Returns the zero-based position of the first pair whose two values match. When none
        /// match, the loop runs to the end and the result equals NumItens, e.g. 3 items with no
        /// match give 3.
        /// </summary>
        public int GetIndex(string strIdAlerta, string strCategoria)
        {
            int lngIndex = 0;

            foreach (StdBEADUCategoria oCategoria in m_objCol.Values)
            {
                if ((oCategoria.IdAlerta == strIdAlerta) && (oCategoria.Categoria == strCategoria))
                {
                    break;
                }
                else
                {
                    lngIndex++;
                }
            }

            return lngIndex;
        }

        /// <summary>
        /// The key is taken from the element's values at insertion time. Changing IdAlerta or
        /// Categoria afterwards does not re-key it, so Existe with the new values will not find it.
        /// </summary>
        public void Insere(StdBEADUCategoria objElemento)
        {
            m_objCol.Add(this.BuildKey(objElemento.IdAlerta, objElemento.Categoria), objElemento);
        }

        public void InsereNovo(string strIdAlerta, string strCategoria)
        {
            StdBEADUCategoria objElemento = new StdBEADUCategoria();
            objElemento.IdAlerta = strIdAlerta;
            objElemento.Categoria = strCategoria;

            Insere(objElemento);
        }

        /// <summary>
        /// Removes by position, so vntIndex must box an int; any other type, such as a key string,
        /// throws InvalidCastException.
        /// </summary>
        public void Remove(object vntIndex){
            m_objCol.RemoveAt((int)vntIndex);
        }

        public void RemoveTodos()
        {
            // Replaces the dictionary with a new empty one rather than clearing it.
            m_objCol = new PrimaveraOrderedDictionary();
        }

        public bool Existe(string strIdAlerta, string strCategoria)
        {
            try
            {
                StdBEADUCategoria objCategoria = GetEdita(this.BuildKey(strIdAlerta, strCategoria));
                return objCategoria != null;
            }
            catch 
            {
                return false;
            }
            
        }

        /// <summary>
        /// Empties the collection first, so the result holds only the pairs found under
        /// strRootName/strParent. Each child is addressed by its own element name as the last path
        /// step, and ToXmlDoc gives every child a distinct Category_n name.
        /// </summary>
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
        {

            RemoveTodos();

            string strXmlGetPath = strRootName + "/" + strParent;
            XmlNodeList objNodeList = StdXmlHelper.XmlSelectChildren(objXmlDoc, strXmlGetPath);

            for (int i = 0; i <= objNodeList.Count - 1; i++)
            {
                XmlElement objChild = (XmlElement)(objNodeList.Item(i));
                StdBEADUCategoria objCategoria = new StdBEADUCategoria();
                objCategoria.FromXmlDoc(objXmlDoc, strXmlGetPath, objChild.Name);
                Insere(objCategoria);
            }
        }

        internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
        {

            StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");

            // Numbering starts at 1, so three items are written as Category_1, Category_2 and
            // Category_3 under strRootName/strParent.
            int lngIndex = 1;
            foreach (StdBEADUCategoria oCategoria in this)
            {
                oCategoria.ToXmlDoc(objXmlDoc, string.Format("{0}/{1}", strRootName, strParent), string.Format("{0}_{1}", XML_CATEGORY, lngIndex));
                lngIndex++;
            }
        }

        /// <summary>
        /// Joins the Categoria values in collection order with strSeparador. The separator is
        /// skipped while the text built so far is still empty, so leading empty categories vanish:
        /// "", "A", "B" give "A, B", while "A", "", "B" give "A, , B". Any exception discards the
        /// partial text and returns an empty string.
        /// </summary>
        public string CategoriasExtenso(string strSeparador = ", ")
        {
            string strCategoriasExtenso = string.Empty;
            try
            {
                foreach (StdBEADUCategoria oCategoria in this)
                {
                    if (string.IsNullOrEmpty(strCategoriasExtenso))
                    {
                        strCategoriasExtenso = oCategoria.Categoria;
                    }
                    else
                    {
                        strCategoriasExtenso = strCategoriasExtenso + strSeparador + oCategoria.Categoria;
                    }
                }
            }
            catch
            {
                strCategoriasExtenso = string.Empty;
            }
            return strCategoriasExtenso;
        }

        public StdBEADUCategorias()
        {
            // Every other member uses this dictionary without checking it for null.
            m_objCol = new PrimaveraOrderedDictionary();
        }

        ~StdBEADUCategorias()
        {
            m_objCol = null;
        }
    }

}
