using System;
using System.Collections;
using System.Reflection;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    /// <summary>
    /// The members of StdBEMDUs on a PrimaveraOrderedDictionary, for the collections of actions and
    /// process plans. Each item goes under the key that Chave gives, a new Guid unless a collection
    /// keys its items by a field of theirs.
    /// </summary>
    [DefaultMember("Edita")]
    public abstract class StdBEColeccao<T> : IEnumerable where T : class
    {
        private PrimaveraOrderedDictionary m_objCol = new PrimaveraOrderedDictionary();

        protected virtual string Chave(T objElemento)
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// By key or by zero-based position; an unknown one gives null.
        /// </summary>
        public T GetEdita(object vntIndex)
        {
            try
            {
                return (T)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                return null;
            }
        }

        public int NumItens
        {
            get { return m_objCol.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_objCol.Values.GetEnumerator();
        }

        /// <summary>
        /// A key already there is refused by the dictionary's Add.
        /// </summary>
        public void Insere(T objElemento)
        {
            m_objCol.Add(Chave(objElemento), objElemento);
        }

        public void Remove(object vntIndex)
        {
            m_objCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = new PrimaveraOrderedDictionary();
        }
    }
}
