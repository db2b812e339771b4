/*
 * Maps application abbreviations to untyped preference objects in a PrimaveraOrderedDictionary.
 * Callers must cast whatever GetEdita or enumeration returns.
 */
using System.Collections;

using Primavera.Platform.Collections;
using System.Reflection;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEPrefModulo : IEnumerable
    {
        private PrimaveraOrderedDictionary m_objCol = null;

        public object GetEdita(object vntIndex)
        {
            try
            {
                // Returns the stored object as is, or null if the lookup throws for any reason.
                return m_objCol.GetItem(vntIndex);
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

        public void Insere(string strApl, object objPreferencias)
        {
            // strApl becomes the key, and objPreferencias is stored without any type check.
            m_objCol.Add(strApl, objPreferencias);
        }

        public void Remove(object vntIndex)
        {
            m_objCol.RemoveItem(vntIndex);
        }

        public void RemoveTodos()
        {
            // Clears the collection by replacing the dictionary with a new empty one rather than
            // removing entries one by one.
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        public StdBEPrefModulo()
        {
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        ~StdBEPrefModulo()
        {
            m_objCol = null;
        }
    }
}
