/*
 * Keeps StdBEModulo objects in a PrimaveraOrderedDictionary keyed by AbvtModulo. Provides a key
 * test, typed lookup, a count, enumeration of the values, and removal.
 */
using System;
using System.Collections;

using Primavera.Platform.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEModulos : IEnumerable
    {
        private PrimaveraOrderedDictionary m_objCol = null;

        public bool Existe(string strKey)
        {
            // Checks by key only, so it answers for the AbvtModulo string that was used at insert
            // time.
            return m_objCol.Contains(strKey);
        }

        public object Insere(StdBEModulo objModulo)
        {
            // AbvtModulo is read once when the module is inserted, so changing it later does not
            // re-key the entry.
            m_objCol.Add(objModulo.AbvtModulo, objModulo);
            return null;
        }

        public StdBEModulo GetEdita(object vntIndex)
        {
            StdBEModulo objModulo = null;
            try
            {
                // A failed lookup or cast yields null rather than an exception.
                objModulo = (StdBEModulo)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                objModulo = null;
            }
            return objModulo;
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

        public void Remove(object vntIndex)
        {
            // Unlike StdBEMDUs.Remove, the index goes to the dictionary unchanged, whatever its
            // type.
            m_objCol.RemoveItem(vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = null;
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        public StdBEModulos()
        {
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        ~StdBEModulos()
        {
            m_objCol = null;
        }
    }
}
