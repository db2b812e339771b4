/*
 * Keeps alert objects in an ordered dictionary keyed by each one's Id. GetEdita looks them up,
 * NumItens counts them, enumeration walks the stored values, and RemoveTodos resets the collection
 * by replacing the dictionary with a fresh empty one.
 */
namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEADUs : System.Collections.IEnumerable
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

		public StdBEADUs() : base()
		{
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		~StdBEADUs()
		{
			this.m_objCol = null;
		}

		//-----------------------------
		//property
		//-----------------------------
		public StdBEADU GetEdita(object vntIndex)
		{
			StdBEADU objResult = null;

			try
			{
				// Any exception from the lookup or the cast is caught below, so an unknown index
				// yields null rather than an error.
				objResult = (StdBEADU)(this.m_objCol.GetItem(vntIndex));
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

		public void Insere(StdBEADU objElemento)
		{
			this.m_objCol.Add(objElemento.Id, objElemento);
		}

		public void Remove(object vntIndex)
		{
			// The unboxing cast needs a boxed int; a string or any other type throws
			// InvalidCastException before reaching the dictionary.
			this.m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			this.m_objCol = null;
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}
	}
}
