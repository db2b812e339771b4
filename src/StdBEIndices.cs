/*
 * Ordered collection of StdBEIndice objects backed by a PrimaveraOrderedDictionary. Items are
 * added under a composite text key built from table and index name, but are read and removed only
 * by integer position, and enumeration yields the stored values in dictionary order.
 */
using System.Collections.Generic;
using System.Reflection;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEIndices : System.Collections.IEnumerable
    {
        #region Variáveis Privadas

        private PrimaveraOrderedDictionary m_colCol = null;

        #endregion Variáveis Privadas
        #region Construtores e Destrutores

        public StdBEIndices()
        {
            m_colCol = new PrimaveraOrderedDictionary();
        }

        ~StdBEIndices()
        {
            m_colCol = null;
        }

        #endregion Construtores e Destrutores
        #region ICollection Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_colCol.Values.GetEnumerator();
        }

        #endregion ICollection Members

        public StdBEIndice GetEdita(object vntIndex)
        {
            StdBEIndice objValor;

            try
            {
                // The index is unboxed as int, so a string key or any other boxed type throws
                // here, and the catch turns that, like an out-of-range position, into a null
                // result.
                objValor = (StdBEIndice)m_colCol.GetItem((int)vntIndex);
            }
            catch
            {
                objValor = null;
            }

            return objValor;
        }

        public int NumItens
        {
            get
            {
                return m_colCol.Count;
            }
        }

        public object Insere(StdBEIndice objValue)
        {
            // Key example: Tabela "A" and Nome "IX" give "[A].[IX]".
            m_colCol.Add("[" + objValue.Tabela + "].[" + objValue.Nome + "]", objValue);
            return null;
        }

        public void Remove(object vntIndex)
        {
            m_colCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_colCol = null;
            m_colCol = new PrimaveraOrderedDictionary();
        }

    }
}
