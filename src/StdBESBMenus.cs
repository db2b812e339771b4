/*
 * Ordered collection of StdBESBMenu objects keyed by Id. InsereNovo forwards to InsereNovoEx with
 * an empty parent title, and InsereNovoEx builds the menu and passes it to Insere. Insere ignores
 * a menu whose id is already present, so the first entry for an id is kept. Items can be removed
 * by position through Remove or by id through RemoveId.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBESBMenus : System.Collections.IEnumerable
    {
        #region Variáveis Privadas

        private PrimaveraOrderedDictionary m_colCol = null;

        #endregion Variáveis Privadas
        #region Construtores e Destrutores

        public StdBESBMenus()
        {
            m_colCol = new PrimaveraOrderedDictionary();
        }

        ~StdBESBMenus()
        {
            m_colCol = null;
        }

        #endregion Construtores e Destrutores
        #region ICollection Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_colCol.Values.GetEnumerator();
        }

        public int NumItens
        {
            get
            {
                return m_colCol.Count;
            }
        }

        #endregion ICollection Members

        public StdBESBMenu GetEdita(object vntIndice)
        {
            StdBESBMenu objValor;

            try
            {
                // The index goes to the dictionary unchanged, so either a string id or a position
                // can be used; any failure returns null.
                objValor = (StdBESBMenu)m_colCol.GetItem(vntIndice);
            }
            catch
            {
                objValor = null;
            }

            return objValor;
        }

        public void Insere(StdBESBMenu objValor)
        {
            // A second menu with an existing Id is dropped silently, and the stored menu keeps its
            // values.
            if (!m_colCol.Contains(objValor.Id))
            {
                m_colCol.Add(objValor.Id, objValor);
            }
        }

        public void InsereNovo(string strId, string strTitulo, string strApl, string strIdIcon, bool blnVisivel = true)
        {
            this.InsereNovoEx(strId, strTitulo, strApl, strIdIcon, blnVisivel);
        }

        public void InsereNovoEx(string strId, string strTitulo, string strApl, string strIdIcon, bool blnVisivel = true, string strTituloPai = "")
        {
            StdBESBMenu objValor = new StdBESBMenu();

            objValor.Id = strId;
            objValor.Titulo = strTitulo;
            objValor.Apl = strApl;
            objValor.IdIcon = strIdIcon;
            objValor.Visivel = blnVisivel;
            objValor.TituloPai = strTituloPai;

            this.Insere(objValor);
        }

        public void Remove(object vntIndice)
        {
            // Remove unboxes an int, so passing an id string here throws InvalidCastException; use
            // RemoveId for keys.
            m_colCol.RemoveItem((int)vntIndice);
        }

        public void RemoveId(string strId)
        {
            m_colCol.Remove(strId);
        }

        public void RemoveTodos()
        {
            m_colCol = null;
            m_colCol = new PrimaveraOrderedDictionary();
        }

    }
}
