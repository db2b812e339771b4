/*
 * Holds attachment settings: three support flags and a StdBETiposAnexo collection of allowed
 * types. The constructor resets the flags to false and creates an empty collection. Tipos has no
 * setter, so callers fill it through its Insere method rather than replacing it.
 */
using System.Runtime.InteropServices;


namespace StdPlatBE100
{
	[ComVisible(true), Guid("077DF20E-70D4-41DA-A29D-0CCE8243106D"), ClassInterface(ClassInterfaceType.None)]
	public class StdBEParamsAnexos : IStdBEParamsAnexos
    {
        #region Construtores e Destrutores

		public StdBEParamsAnexos()
		{
			m_blnSuportaIdiomas = false;
			m_blnSuportaTipos = false;
			m_blnSuportaWeb = false;
			// Created here so that Tipos is not null on a freshly built instance; it becomes null
			// only after the finalizer clears it.
			m_objTipos = new StdBETiposAnexo();
		}

		~StdBEParamsAnexos()
		{
			m_objTipos = null;
		}

		#endregion Construtores e Destrutores
		#region Variáveis Privadas

		private bool m_blnSuportaIdiomas = false;
		private bool m_blnSuportaTipos = false;
		private bool m_blnSuportaWeb = false;
		private StdBETiposAnexo m_objTipos = null;

		#endregion Variáveis Privadas


		#region Propriedades

		public bool SuportaIdiomas
		{
			get
			{
				return m_blnSuportaIdiomas;
			}
			set
			{
				m_blnSuportaIdiomas = value;
			}
		}

		public bool SuportaTipos
		{
			get
			{
				return m_blnSuportaTipos;
			}
			set
			{
				m_blnSuportaTipos = value;
			}
		}

		public bool SuportaWeb
		{
			get
			{
				return m_blnSuportaWeb;
			}
			set
			{
				m_blnSuportaWeb = value;
			}
		}

		public StdBETiposAnexo Tipos
		{
			get
			{
				return m_objTipos;
			}
		}

		#endregion Propriedades
	}
}
