/*
 * Holds COM-visible entity classes for a StdBEPainel record and its related entries, plus two
 * keyed, ordered collections built on PrimaveraOrderedDictionary. A StdBEPainel carries its
 * identity, flags and a layout string, and creates its Perfis and Utilizadores collections only
 * when they are first read. StdBEPaineis stores StdBEPainel objects keyed by Id, while
 * StdBEPainelPerfis stores StdBEPainelPerfil objects keyed by a string built from IdPainel and
 * Perfil. Both collections answer GetEdita lookups with null instead of throwing, and RemoveTodos
 * empties them by swapping in a new dictionary. The StdBEPainelUtilizador, StdBEPainelPerfil and
 * StdBEPainel constructors all set Activo to true.
 */
using System;
using System.Collections.Generic;

namespace StdPlatBE100
{
	//
	//** Classe StdBEPainelUtilizador
	//
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("1457E731-BC6B-4EAD-B4FE-9EB3BF13FD11"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class StdBEPainelUtilizador: IStdBEPainelUtilizador
	{
		//
		// ===========================================================================
		// PRIVADO - MEMBROS
		// ===========================================================================
		//
		private string m_strIdPainel = "";
		private string m_strUtilizador = "";
		private string m_strPerfil = "";
		/// <summary>
		/// Starts false here, but the constructor sets it to true, so a new StdBEPainelUtilizador
		/// is active by default.
		/// </summary>
		private bool m_blnActivo = false;
		//
		// ===========================================================================
		// PUBLICO - PROPRIEDADES
		// ===========================================================================
		//
		public  string IdPainel 
		{
			get
			{
				return m_strIdPainel;
			}
			set
			{
				m_strIdPainel = value;
			}
			
		}

		public  string Utilizador 
		{
			get
			{
				return m_strUtilizador;
			}
			set
			{
				m_strUtilizador = value;
			}
			
		}

		public  string Perfil 
		{
			get
			{
				return m_strPerfil;
			}
			set
			{
				m_strPerfil = value;
			}
			
		}

		public  bool Activo 
		{
			get
			{
				return m_blnActivo;
			}
			set
			{
				m_blnActivo = value;
			}
			
		}
		//
		// ===========================================================================
		// PUBLICO - METODOS
		// ===========================================================================
		//
		
		public StdBEPainelUtilizador()
		{
			//
			// Valores por defeito
			//
			m_blnActivo = true;
		}
	}
	//
	//** Classe StdBEPainelPerfis
	//
    [System.Reflection.DefaultMember("Edita")]
    public class StdBEPainelPerfis : System.Collections.IEnumerable {
		//
		// ===========================================================================
		// PRIVADO - MEMBROS
		// ===========================================================================
		//
		private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;
		//
		// ===========================================================================
		// PUBLICO - PROPRIEDADES
		// ===========================================================================
		//
        public StdBEPainelPerfil GetEdita(object vntIndex) {
            StdBEPainelPerfil objElemento;
            // Any exception from GetItem, or from the cast when the stored object is not a
            // StdBEPainelPerfil, is swallowed and gives null, so callers must test the result for
            // null rather than catch an error.
            try {
                objElemento = (StdBEPainelPerfil)this.m_objCol.GetItem(vntIndex);
            } catch {
                objElemento = null;
            }

            return objElemento;
        }

		public  int NumItens
		{
			get
			{
				// Count reflects every inserted entry, including inactive ones.
				return m_objCol.Count;
			}
		}
		//
		// ===========================================================================
		// PUBLICO - METODOS
		// ===========================================================================
		//
		public  System.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates the stored values rather than the keys, so a foreach over this collection
			// yields StdBEPainelPerfil objects.
			return m_objCol.Values.GetEnumerator();
		}
        /// <summary>
        /// Builds the composite key. For example, IdPainel "P1" with Perfil "ADM" gives
        /// "[P1].[ADM]". The brackets keep splits apart: "A" with "BC" gives "[A].[BC]" while "AB"
        /// with "C" gives "[AB].[C]". Any lookup by key must build it the same way.
        /// </summary>
        public string BuildKey(string strIdPainel, string strPerfil)
        {
            return "[" + strIdPainel + "].[" + strPerfil + "]";
        }
		
		public void  Insere(StdBEPainelPerfil objElemento)
		{
			// Only IdPainel and Perfil form the key, so PerfilLocal and Activo play no part in it.
			// A null IdPainel concatenates as empty, giving a key such as "[].[ADM]".
			m_objCol.Add(BuildKey(objElemento.IdPainel, objElemento.Perfil), objElemento); 
		}

        /// <summary>
        /// Builds a StdBEPainelPerfil from the four values and passes it to Insere, so it is keyed
        /// exactly like an object inserted directly.
        /// </summary>
        public void InsereNovo(string strIdPainel, string strPerfil, string strPerfilLocal, bool blnActivo)
		{
			StdBEPainelPerfil objPainelPerfil = new StdBEPainelPerfil();
			
			objPainelPerfil.IdPainel = strIdPainel;
			objPainelPerfil.Perfil = strPerfil;
            objPainelPerfil.PerfilLocal = strPerfilLocal;
			objPainelPerfil.Activo = blnActivo;
			
			Insere(objPainelPerfil);
		}
		
		public void  Remove(object vntIndex)
		{
			// The argument is unboxed as int, so it must be a boxed integer position. A string key
			// or any other type throws InvalidCastException before the dictionary is touched.
			m_objCol.RemoveItem((int)vntIndex);
		}
		
		public void  RemoveTodos()
		{
			// Replaces the dictionary instead of clearing it. Enumerators obtained earlier still
			// walk the old dictionary and its old contents.
			m_objCol = null;
			m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}
		
		public StdBEPainelPerfis()
		{
			// Created here so that GetEdita, NumItens, Insere and GetEnumerator can use it without
			// a null check.
			m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}
		~StdBEPainelPerfis()
		{
			m_objCol = null;
		}
	}
	//
	//** Classe StdBEPainelPerfil
	//
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("FECC2057-D2D9-4DE2-9D06-F25D3789A070"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class StdBEPainelPerfil: IStdBEPainelPerfil
	{
		//
		// ===========================================================================
		// PRIVADO - MEMBROS
		// ===========================================================================
		//
		private string m_strIdPainel = "";
		private string m_strPerfil = "";
        private string m_strPerfilLocal = "";
		/// <summary>
		/// Starts false here, but the constructor sets it to true.
		/// </summary>
		private bool m_blnActivo = false;
		//
		// ===========================================================================
		// PUBLICO - PROPRIEDADES
		// ===========================================================================
		//
		public  string IdPainel 
		{
			get
			{
				return m_strIdPainel;
			}
			set
			{
				m_strIdPainel = value;
			}
			
		}

		public  string Perfil 
		{
			get
			{
				return m_strPerfil;
			}
			set
			{
				m_strPerfil = value;
			}
			
		}
        public string PerfilLocal
        {
            get
            {
                return m_strPerfilLocal;
            }
            set
            {
                m_strPerfilLocal = value;
            }

        }

		public  bool Activo 
		{
			get
			{
				return m_blnActivo;
			}
			set
			{
				m_blnActivo = value;
			}
			
		}
		//
		// ===========================================================================
		// PUBLICO - METODOS
		// ===========================================================================
		//
		
		public StdBEPainelPerfil()
		{
			//
			// Valores por defeito
			//
			m_blnActivo = true;
		}
	}
	//
	//** Classe StdBEPainel
	//
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("159E4551-5D17-4B9C-A872-4A66D1B80C95"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class StdBEPainel: IStdBEPainel
	{
		//
		// ===========================================================================
		// PRIVADO - CONSTANTES
		// ===========================================================================
		//
		private const string C_XML_ELM_ROOT = "panel";
		//
		// ===========================================================================
		// PRIVADO - MEMBROS
		// ===========================================================================
		//
		private bool m_blnEmModoEdicao = false;
		private string m_strId = "";
		private string m_strNome = "";
		private bool m_blnGeral = false;
		/// <summary>
		/// Overridden to true by the constructor, so a new StdBEPainel starts active.
		/// </summary>
		private bool m_blnActivo = false;
		private bool m_blnSistema = false;
		private string m_strLayout = "";
		/// <summary>
		/// Stays null until it is first read through Perfis, whose getter creates it.
		/// </summary>
		private StdBEPainelPerfis m_objPerfis = null;
		/// <summary>
		/// Stays null until it is first read through Utilizadores, whose getter creates it.
		/// </summary>
		private StdBEPainelUtilizadores m_objUtilizadores = null;
		//
		// ===========================================================================
		// PUBLICO - PROPRIEDADES
		// ===========================================================================
		//
		public  bool EmModoEdicao 
		{
			get
			{
				return m_blnEmModoEdicao;
			}
			set
			{
				m_blnEmModoEdicao = value;
			}
			
		}

		public  string Id 
		{
			get
			{
				return m_strId;
			}
			set
			{
				m_strId = value;
			}
			
		}

		public  string Nome 
		{
			get
			{
				return m_strNome;
			}
			set
			{
				m_strNome = value;
			}
			
		}

		public  bool Geral 
		{
			get
			{
				return m_blnGeral;
			}
			set
			{
				m_blnGeral = value;
			}
			
		}

		public  bool Activo 
		{
			get
			{
				return m_blnActivo;
			}
			set
			{
				m_blnActivo = value;
			}
			
		}

		public  bool Sistema 
		{
			get
			{
				return m_blnSistema;
			}
			set
			{
				m_blnSistema = value;
			}
			
		}

		public  string Layout 
		{
			get
			{
				return m_strLayout;
			}
			set
			{
				m_strLayout = value;
			}
			
		}

		public  StdBEPainelPerfis Perfis 
		{
			get
			{
				// Created on first access, so the getter never returns null, and a StdBEPainel
				// whose Perfis is never read allocates no collection.
				if (m_objPerfis == null)
				{
					m_objPerfis = new StdBEPainelPerfis();
				}
				return m_objPerfis;
			}
		}

		public  StdBEPainelUtilizadores Utilizadores 
		{
			get
			{
				// Created lazily in the same way as Perfis.
				if (m_objUtilizadores == null)
				{
					m_objUtilizadores = new StdBEPainelUtilizadores();
				}
				return m_objUtilizadores;
			}
		}
		//
		// ===========================================================================
		// PRIVADO - METODOS
		// ===========================================================================
		//
		private string LayoutPorDefeito()
		{
			// With C_XML_ELM_ROOT as "panel", this returns "<panel></panel>", an empty root
			// element.
			return "<" + C_XML_ELM_ROOT + "></" + C_XML_ELM_ROOT + ">";
		}

		//
		// ===========================================================================
		// PUBLICO - METODOS
		// ===========================================================================
		//
		
		public StdBEPainel()
		{
			m_blnEmModoEdicao = false;
			m_blnActivo = true;
			m_blnSistema = false;
			m_blnGeral = false;
			// A new StdBEPainel therefore starts with the empty root element as its layout, not an
			// empty string.
			m_strLayout = LayoutPorDefeito();
			// Left null so that the lazy getters create both collections on first use.
			m_objPerfis = null;
			m_objUtilizadores = null;
		}
	}
	//
	//** Classe StdBEPaineis
	//
    [System.Reflection.DefaultMember("Edita")]
    public class StdBEPaineis : System.Collections.IEnumerable {
		//
		// ===========================================================================
		// PRIVADO - MEMBROS
		// ===========================================================================
		//
		private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;
		//
		// ===========================================================================
		// PUBLICO - PROPRIEDADES
		// ===========================================================================
		//
        public StdBEPainel GetEdita(object vntIndex) {
            StdBEPainel objElemento;
            try {
                // Any exception from GetItem, or from a failed cast to StdBEPainel, is swallowed
                // and gives null.
                objElemento = (StdBEPainel)this.m_objCol.GetItem(vntIndex);
            } catch {
                objElemento = null;
            }

            return objElemento;
        }

		public  int NumItens
		{
			get
			{
				return m_objCol.Count;
			}
		}
		//
		// ===========================================================================
		// PUBLICO - METODOS
		// ===========================================================================
		//
		public  System.Collections.IEnumerator GetEnumerator()
		{
			// Yields StdBEPainel values, not their Id keys.
			return m_objCol.Values.GetEnumerator();
		}
		
		public void  Insere(StdBEPainel objElemento)
		{
			// Keyed by Id alone, so Id must be set before insertion. Changing Id afterwards leaves
			// the entry under the key it was inserted with.
			m_objCol.Add(objElemento.Id, objElemento); 
		}
		
		public void  Remove(object vntIndex)
		{
			// Takes a boxed integer position only. Passing an Id string throws
			// InvalidCastException.
			m_objCol.RemoveItem((int)vntIndex);
		}
		
		public void  RemoveTodos()
		{
			m_objCol = null;
			// Swaps in a new, empty dictionary, so earlier enumerators keep seeing the old
			// entries.
			m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}
		
		public StdBEPaineis()
		{
			m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}
		~StdBEPaineis()
		{
            m_objCol = null;
		}
	}
}
