/*
 * Keeps indicator objects in an ordered dictionary keyed by each one's Id. Insere adds, GetEdita
 * reads, NumItens counts, enumeration yields the values in order, and RemoveTodos starts over with
 * a fresh empty dictionary.
 */
namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEIDUs : System.Collections.IEnumerable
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

		public StdBEIDUs() : base()
		{
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		~StdBEIDUs()
		{
			this.m_objCol = null;
		}

		//-----------------------------
		//property
		//-----------------------------
		public StdBEIDU GetEdita(object vntIndex)
		{
			StdBEIDU objResult = null;

			try
			{
				// Any lookup or cast exception is caught below, so a bad index returns null
				// instead of throwing.
				objResult = (StdBEIDU)(this.m_objCol.GetItem(vntIndex));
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

		public void Insere(StdBEIDU objElemento)
		{
			this.m_objCol.Add(objElemento.Id, objElemento);
		}

		public void Remove(object vntIndex)
		{
			// Only a boxed int is accepted; any other boxed type throws InvalidCastException at
			// the cast.
			this.m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			this.m_objCol = null;
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}
	}
}
