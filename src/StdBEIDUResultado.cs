/*
 * Holds one result of an indicator: its identity and owner, descriptive text, the kind of
 * indicator, notification and presentation, two dates, the result text, the query or batch SQL it
 * comes from, a layout string and a collection of categories. Apart from Categorias, every
 * property is a plain field accessor with no checks. The three Extenso methods turn the current
 * enum values into display text. Most of that text is read from the "ADM" resource set in the
 * culture passed in. A new object starts with Novo set and with fixed default kinds.
 */
using VBOL = Microsoft.VisualBasic;
using System;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using StdPlatBE100;
using StdBE100;
using Primavera.Platform.Globalizacao;
using REG = Microsoft.Win32.Registry;
namespace StdPlatBE100
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
	/// object only through the interfaces it implements.
	/// </summary>
	[Guid("ED554702-861C-4D09-A817-37F3CDE3DE8C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class StdBEIDUResultado : IStdBEIDUResultado
	{
		private bool m_blnEmModoEdicao = false;
		private string m_strId = "";
		private string m_strUtilizador = "";
		private string m_strIdIndicador = "";
		private string m_strNome = "";
		private string m_strCategoria = "";
		private string m_strDescricao = "";
		private StdBETipos.EnumTipoIndicadorUtilizador m_enuTipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduLista;
		private StdBETipos.EnumTipoNotificacoesIndicadorUtilizador m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma;
		private StdBETipos.EnumTipoApresentacaoIndicadorUtilizador m_enuTipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico;
		/// <summary>
		/// FromOADate(0) is the OLE Automation zero date, 30 December 1899. Both dates keep it
		/// until they are set.
		/// </summary>
		private DateTime m_datDataReferencia = DateTime.FromOADate(0);
		private DateTime m_datDataExecucao = DateTime.FromOADate(0);
		private string m_strResultado = "";
		private bool m_blnNovo = false;
		private string m_strCategoriaLista = "";
		private string m_strIdLista = "";
		private string m_strBatchSQL = "";

		//layout do resultado
		private string m_strLayoutApresentacao = "";

		//categorias do resultado
		private StdBEIDUCategorias m_objCategorias = null;

		/// <summary>
		/// Repeats the field defaults for the three kinds and the edit flag. The only new value set
		/// here is Novo = true.
		/// </summary>
		public StdBEIDUResultado()
		{
			m_blnEmModoEdicao = false;
			m_enuTipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduLista;
			m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma;
			m_enuTipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico;
			m_blnNovo = true;
		}

		#region Propriedades


		public bool EmModoEdicao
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

		public string Id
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

		public string Utilizador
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

		public string IdIndicador
		{
			get
			{
				return m_strIdIndicador;
			}

			set
			{
				m_strIdIndicador = value;
			}
		}

		public string Nome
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

		public string Categoria
		{
			get
			{
				return m_strCategoria;
			}

			set
			{
				m_strCategoria = value;
			}
		}

		public string Descricao
		{
			get
			{
				return m_strDescricao;
			}

			set
			{
				m_strDescricao = value;
			}
		}

		public StdBETipos.EnumTipoIndicadorUtilizador Tipo
		{
			get
			{
				return m_enuTipo;
			}

			set
			{
				m_enuTipo = value;
			}
		}

		public StdBETipos.EnumTipoNotificacoesIndicadorUtilizador TipoNotificacoes
		{
			get
			{
				return m_enuTipoNotificacoes;
			}

			set
			{
				m_enuTipoNotificacoes = value;
			}
		}

		public StdBETipos.EnumTipoApresentacaoIndicadorUtilizador TipoApresentacao
		{
			get
			{
				return m_enuTipoApresentacao;
			}

			set
			{
				m_enuTipoApresentacao = value;
			}
		}

		public DateTime DataReferencia
		{
			get
			{
				return m_datDataReferencia;
			}

			set
			{
				m_datDataReferencia = value;
			}
		}

		public DateTime DataExecucao
		{
			get
			{
				return m_datDataExecucao;
			}

			set
			{
				m_datDataExecucao = value;
			}
		}

		public string Resultado
		{
			get
			{
				return m_strResultado;
			}

			set
			{
				m_strResultado = value;
			}
		}

		/// <summary>
		/// Starts true from the constructor. Only this setter changes it afterwards.
		/// </summary>
		public bool Novo
		{
			get
			{
				return m_blnNovo;
			}

			set
			{
				m_blnNovo = value;
			}
		}

		public string CategoriaLista
		{
			get
			{
				return m_strCategoriaLista;
			}

			set
			{
				m_strCategoriaLista = value;
			}
		}

		public string IdLista
		{
			get
			{
				return m_strIdLista;
			}

			set
			{
				m_strIdLista = value;
			}
		}

		public string BatchSQL
		{
			get
			{
				return m_strBatchSQL;
			}

			set
			{
				m_strBatchSQL = value;
			}
		}


		public string LayoutApresentacao
		{
			get
			{
				return m_strLayoutApresentacao;
			}

			set
			{
				m_strLayoutApresentacao = value;
			}
		}

		public StdBEIDUCategorias Categorias
		{
			get
			{
				// The collection is created on first read, so the getter never returns null. If
				// the setter stores null, the next read replaces it with a new empty collection.
				if (m_objCategorias == null)
				{
					m_objCategorias = new StdBEIDUCategorias();
				}

				return m_objCategorias;
			}

			set
			{
				m_objCategorias = value;
			}
		}

		#endregion

		//outras funções

		public string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{

			// Each listed type maps to its own "ADM" resource entry, with the culture enum passed
			// as its int value. Any other type falls back to a shared default entry.
			switch (m_enuTipo)
			{

				case StdBETipos.EnumTipoIndicadorUtilizador.tiduLista:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 3431, (int)enuCultura);

				case StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 9017, (int)enuCultura);

				default:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);

			}

		}

		public string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{

			// Each of the four notification kinds has its own entry. Any other value gets the same
			// fallback entry as TipoExtenso.
			switch (m_enuTipoNotificacoes)
			{

				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura);

				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduEmail:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 660, (int)enuCultura);

				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduSMS:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 3430, (int)enuCultura);

				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduTodas:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 3427, (int)enuCultura);

				default:
					return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);

			}

		}

		public string TipoApresentacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{

			// The two known presentation kinds return fixed Portuguese text whatever culture is
			// passed. Only the fallback reads a resource and so follows enuCultura.
			switch (m_enuTipoApresentacao)
			{

				case StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico:

					return "Gráfico";

				case StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduLista:

					return "Lista de Registos";

				default:

					return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);

			}

		}

	}
}
