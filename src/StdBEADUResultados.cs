/*
 * Keeps result objects in an ordered dictionary keyed by each result's Id and reports their
 * distinct categories. GetEdita returns null when the lookup or cast fails, and RemoveTodos swaps
 * in a new empty dictionary. ListaCategorias walks the values in the dictionary's order, using
 * CategoriaJaExiste to test each category against those gathered so far and AdicionaCategoria to
 * append new ones.
 */
using System;

namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEADUResultados : System.Collections.IEnumerable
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

		public StdBEADUResultados() : base()
		{
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		~StdBEADUResultados()
		{
			this.m_objCol = null;
		}

		//-----------------------------
		//property
		//-----------------------------
		public StdBEADUResultado GetEdita(object vntIndex)
		{
			StdBEADUResultado objResult = null;

			try
			{
				// Any exception from the lookup or the cast is swallowed below, so a missing key
				// and a wrong-typed item both come back as null.
				objResult = (StdBEADUResultado)(this.m_objCol.GetItem(vntIndex));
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

		public void Insere(StdBEADUResultado objElemento)
		{
			this.m_objCol.Add(objElemento.Id, objElemento);
		}

		public void Remove(object vntIndex)
		{
			this.m_objCol.RemoveItem(vntIndex);
		}

		public void RemoveTodos()
		{
			this.m_objCol = null;
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		public String[] ListaCategorias()
		{
			String strCategoria = "";
			// Slot 0 starts as an empty string and is never compared, so the result always begins
			// with "" and categories start at index 1; "A", "a", "B" give {"", "A", "B"}.
			String[] arrRes = new String[] { strCategoria };

			foreach (StdBEADUResultado objResultado in m_objCol.Values)
			{
				strCategoria = objResultado.Categoria;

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
			// Upper-casing makes the match case-insensitive, so the first spelling seen is kept; a
			// null category throws here.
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
			// iPos equals the current length: from {"", "A"} it is 2, the array is resized to 3
			// elements and the new category goes into slot 2.
			int iPos = arrRes.GetUpperBound(0) + 1;
			arrRes = UpgradeHelpers.Helpers.ArraysHelper.RedimPreserve<string[]>(arrRes, new int[] { iPos + 1 });
			arrRes[iPos] = strCategoria;
		}
	}
}
