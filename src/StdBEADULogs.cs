/*
 * Keeps alert log entries in an ordered dictionary keyed by each entry's Id, and exposes indexed
 * reads, enumeration in insertion order and removal. GetEdita turns any lookup failure into null,
 * while Remove casts its index to int, so passing a key string throws.
 */
using System.Reflection;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
	[DefaultMember("Edita")]
	public class StdBEADULogs : System.Collections.IEnumerable
	{
		private PrimaveraOrderedDictionary m_objCol = null;

		public StdBEADULog GetEdita(object vntIndex)
		{
			StdBEADULog result;
			try
			{
                result = (StdBEADULog)m_objCol.GetItem(vntIndex);
			}
			catch
			{
				result = null;
			}
			return result;
		}

		public int NumItens
		{
			get
			{
				return m_objCol.Count;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return m_objCol.Values.GetEnumerator();
		}

		public void Insere(StdBEADULog objElemento)
		{
			m_objCol.Add(objElemento.Id, objElemento);
		}

		public void Remove(object vntIndex)
		{
			m_objCol.RemoveItem((int)vntIndex);
		}

		/// <summary>
		/// Replaces the dictionary instead of clearing it, so an enumerator taken earlier still
		/// walks the old contents.
		/// </summary>
		public void RemoveTodos()
		{
			m_objCol = null;
			m_objCol = new PrimaveraOrderedDictionary();
		}

		public StdBEADULogs()
		{
			m_objCol = new PrimaveraOrderedDictionary();
		}

		~StdBEADULogs()
		{
			m_objCol = null;
		}
	}
}
