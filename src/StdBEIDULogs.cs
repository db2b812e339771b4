/*
 * Collects log entries in an ordered dictionary keyed by each entry's Id. Callers add entries with
 * Insere, fetch them with GetEdita and iterate the values in order. RemoveTodos empties the set by
 * replacing the dictionary instead of clearing it.
 */
namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEIDULogs : System.Collections.IEnumerable
	{
		//-----------------------------
		//CONSTs
		//-----------------------------
		//SPECIFIC
		//GENERIC
		//-----------------------------
		//Variavel que suporta a coleccao
		//-----------------------------
		private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;

		//-----------------------------
		//Class Cosntructor / Destructor
		//-----------------------------

		public StdBEIDULogs() : base()
		{
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		~StdBEIDULogs()
		{
			this.m_objCol = null;
		}

		//-----------------------------
		//property
		//-----------------------------
		public StdBEIDULog GetEdita(object vntIndex)
		{
			StdBEIDULog objResult = null;

			try
			{
				// A failed lookup or cast is turned into null by the catch below instead of
				// propagating to the caller.
				objResult = (StdBEIDULog)(this.m_objCol.GetItem(vntIndex));
			}
			catch
			{
				objResult = null;
			}

			return objResult;
		}

		public int NumItens
		{
			get
			{
				return this.m_objCol.Count;
			}
		}

		//-----------------------------
		//Metodos Publicos
		//-----------------------------
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.m_objCol.Values.GetEnumerator();
		}

		public void Insere(StdBEIDULog objElemento)
		{
			this.m_objCol.Add(objElemento.Id, objElemento);
		}

		public void Remove(object vntIndex)
		{
			// Removal takes a boxed int only; any other boxed type, such as a string, fails the
			// cast with InvalidCastException.
			this.m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			this.m_objCol = null;
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}
	}
}
