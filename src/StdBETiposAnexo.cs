/*
 * Ordered collection of StdBETipoAnexo objects keyed by Tipo. Insere builds each entry from a type
 * and a description and always returns null. Reads and removals pass the index straight to the
 * dictionary, so either a key or a position can be used.
 */
using System.Reflection;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBETiposAnexo : System.Collections.IEnumerable
    {
        #region Variáveis Privadas

        private PrimaveraOrderedDictionary m_colObjectos = null;

        #endregion Variáveis Privadas


        #region Construtores e Destrutores

        public StdBETiposAnexo()
        {
            m_colObjectos = new PrimaveraOrderedDictionary();
        }

        ~StdBETiposAnexo()
        {
            m_colObjectos = null;
        }

        #endregion Construtores e Destrutores


        #region ICollection Members

        public object Insere(string strTipo, string strDescricao)
        {
            StdBETipoAnexo objTipo = new StdBETipoAnexo
            {
                Tipo = strTipo,
                Descricao = strDescricao
            };

            // The key is the Tipo just assigned; for example, Insere("X", "desc") stores the entry
            // under "X".
            m_colObjectos.Add(objTipo.Tipo, objTipo);
            return null;
        }

        public StdBETipoAnexo GetEdita(object vntIndex)
        {
            // Unlike the sibling collections, this lookup has no try block, so whatever the
            // dictionary raises for a missing index reaches the caller.
            return (StdBETipoAnexo)m_colObjectos.GetItem(vntIndex);
        }

        public int NumItens
        {
            get
            {
                return m_colObjectos.Count;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_colObjectos.Values.GetEnumerator();
        }
        #endregion ICollection Members

		public void Remove(object vntIndex)
		{
			m_colObjectos.RemoveItem(vntIndex);
		}

		public void RemoveTodos()
		{
			m_colObjectos = null;
			m_colObjectos = new PrimaveraOrderedDictionary();
		}
	}
}
