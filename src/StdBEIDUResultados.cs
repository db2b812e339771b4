/*
 * Stores indicator results in an ordered dictionary keyed by each result's Id and can report their
 * distinct categories. GetEdita returns null on any lookup or cast failure, Remove takes a boxed
 * int, and RemoveTodos swaps in a new empty dictionary. ListaCategorias scans the values in order
 * and uses AdicionaCategoria to append each category that CategoriaJaExiste has not seen yet.
 */
using System;

namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEIDUResultados : System.Collections.IEnumerable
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

		public StdBEIDUResultados() : base()
		{
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		~StdBEIDUResultados()
		{
			this.m_objCol = null;
		}

		//-----------------------------
		//property
		//-----------------------------
		public StdBEIDUResultado GetEdita(object vntIndex)
		{
			StdBEIDUResultado objResult = null;

			try
			{
				// The catch below maps any lookup or cast failure to null.
				objResult = (StdBEIDUResultado)(this.m_objCol.GetItem(vntIndex));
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

		public void Insere(StdBEIDUResultado objElemento)
		{
			this.m_objCol.Add(objElemento.Id, objElemento);
		}

		public void Remove(object vntIndex)
		{
			// The unboxing cast accepts only a boxed int; other types throw InvalidCastException.
			this.m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			this.m_objCol = null;
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		public String[] ListaCategorias()
		{
			String strCategoria = "";
			// Index 0 holds a placeholder "" that is never compared, so the output always starts
			// with an empty entry; "X", "Y", "x" give {"", "X", "Y"}.
			String[] arrRes = new String[] { strCategoria };

			foreach (StdBEIDUResultado objIduRes in m_objCol.Values)
			{
				strCategoria = objIduRes.Categoria;

				if (!CategoriaJaExiste(strCategoria, arrRes))
				{
					AdicionaCategoria(strCategoria, ref arrRes);
				}
			}

			return arrRes;
		}
		private bool CategoriaJaExiste(String strCategoria, String[] arrRes)
		{
			bool bExiste = false;
			// Upper-casing makes the match case-insensitive and keeps the first spelling; a null
			// category throws here.
			strCategoria = strCategoria.ToUpper();

			for (int i = 1; i <= arrRes.GetUpperBound(0); i++)
			{
				if (strCategoria == (arrRes[i].ToUpper()))
				{
					bExiste = true;
					break;
				}
			}
			return bExiste;
		}

		private void AdicionaCategoria(String strCategoria, ref String[] arrRes)
		{
			// The new slot index equals the old length: from {"", "X"}, iPos is 2, the array grows
			// to 3 elements and the category goes into slot 2.
			int iPos = arrRes.GetUpperBound(0) + 1;
			arrRes = UpgradeHelpers.Helpers.ArraysHelper.RedimPreserve<string[]>(arrRes, new int[] { iPos + 1 });
			arrRes[iPos] = strCategoria;
		}
	}
}
