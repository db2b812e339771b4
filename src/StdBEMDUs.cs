/*
 * Keeps StdBEMDU objects in a PrimaveraOrderedDictionary keyed by each element's Id. Exposes typed
 * lookup, a count, enumeration over the stored values, and removal.
 */
using System.Collections;

using Primavera.Platform.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEMDUs : IEnumerable
    {
        private PrimaveraOrderedDictionary m_objCol = null;

        //Retorna uma propriedade desta coleccao
        public StdBEMDU GetEdita(object vntIndex)
        {
            StdBEMDU objElemento = null;
            try
            {
                // Any failure of the lookup or of the cast to StdBEMDU is swallowed, so an unknown
                // index returns null instead of throwing.
                objElemento = (StdBEMDU)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                objElemento = null;
            }
            return objElemento;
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

        //Acrescenta uma propriedade a coleccao
        public object Insere(StdBEMDU objElemento)
        {
            // The key is read from objElemento.Id, so the element must be non-null. The method
            // always returns null.
            m_objCol.Add(objElemento.Id, objElemento);
            return null;
        }

        public void Remove(object vntIndex)
        {
            // The index is unboxed to int, so passing a string key throws InvalidCastException
            // before the collection is reached.
            m_objCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = null;
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        public StdBEMDUs()
        {
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        ~StdBEMDUs()
        {
            m_objCol = null;
        }
    }
}
