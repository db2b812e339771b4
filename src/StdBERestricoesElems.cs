/*
 * Ordered collection of StdBERestricoesElem objects keyed by each element's Nome. Lookups accept
 * either that name or an integer position, and Existe is built on the same lookup and treats any
 * failure as absence. Remove and GetEdita swallow errors, so callers see null or no effect instead
 * of exceptions.
 */
using System.Collections.Generic;
using System.Reflection;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBERestricoesElems : System.Collections.IEnumerable
    {
        #region Variáveis Privadas

        private PrimaveraOrderedDictionary m_colCol = null;

        #endregion Variáveis Privadas
        #region Construtores e Destrutores

        public StdBERestricoesElems()
        {
            m_colCol = new PrimaveraOrderedDictionary();
        }

        ~StdBERestricoesElems()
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

        #endregion

        public StdBERestricoesElem GetEdita(object vntIndex)
        {
            StdBERestricoesElem objValor;

            try
            {
                // A string is passed through as a key, and anything else is unboxed as int for a
                // positional lookup. A non-int, non-string argument throws InvalidCastException,
                // which the catch turns into null.
                objValor = (StdBERestricoesElem)m_colCol.GetItem(vntIndex is string ? vntIndex : (object)(int)vntIndex);
            }
            catch
            {
                objValor = null;
            }

            return objValor;
        }

        public object Insere(StdBERestricoesElem objItem)
        {
            // Elements are keyed by Nome, not Id, so two elements with the same name share one
            // key.
            m_colCol.Add(objItem.Nome, objItem);
            return null;
        }

        public void Remove(object vntIndex)
        {
            try
            {
                m_colCol.RemoveItem((int)vntIndex);
            }
            catch
            {
            }
        }

        public bool Existe(string strNome)
        {
            bool funcExiste = false;
            StdBERestricoesElem objTmp = null;

            try
            {
                objTmp = GetEdita(strNome);
                // GetEdita already returns null on any lookup failure, so a missing name yields
                // false here.
                funcExiste = objTmp != null;
                objTmp = null;
            }
            catch
            {
                funcExiste = false;
            }
            return funcExiste;
        }

        public void RemoveTodos()
        {
            m_colCol = null;
            m_colCol = new PrimaveraOrderedDictionary();
        }

    }
}
