/*
 * Holds one log record for a user indicator as a set of plain properties, exposed to COM through
 * IStdBEIDULog, and turns its enum fields into display text. Each property reads and writes a
 * private field with no checks, so callers fill the object by assignment in any order. Each
 * *Extenso method switches on one stored enum and looks up a string from the "ADM" resource module
 * through StdGlobal_DaResString, passing the requested culture as an int. Values outside the
 * listed cases fall to one shared resource.
 */
using System;
using System.Runtime.InteropServices;

using StdBE100;

using Globalizacao = Primavera.Platform.Globalizacao.StdGlobalizacao;

namespace StdPlatBE100
{
	/// <summary>
	/// ClassInterfaceType.None means COM clients see only the members of IStdBEIDULog and no
	/// generated class interface. The fixed Guid keeps the COM class identity the same across
	/// builds.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("B86C787E-8DF1-40FE-9F66-7971F6AB11A4")]
	[ComVisible(true)]
	public class StdBEIDULog: IStdBEIDULog
	{
		/// <summary>
		/// This flag is only stored and returned; nothing in this class reads it to change
		/// behaviour.
		/// </summary>
		bool m_blnEmModoEdicao = false;

		public bool EmModoEdicao
		{   
			set 
			{ 
				m_blnEmModoEdicao = value;
			} 
			get
			{ 
				return m_blnEmModoEdicao;
			} 
		}

		/// <summary>
		/// String fields start as empty strings rather than null, so a fresh instance returns ""
		/// from every string getter until a value is assigned.
		/// </summary>
		string m_strId = "";

		public string Id
		{   
			set 
			{ 
				m_strId = value;
			} 
			get
			{ 
				return m_strId;
			} 
		}

		string m_strIdIndicador = "";

		public string IdIndicador
		{   
			set 
			{ 
				m_strIdIndicador = value;
			} 
			get
			{ 
				return m_strIdIndicador;
			} 
		}

		string m_strPerfil = "";

		public string Perfil
		{   
			set 
			{ 
				m_strPerfil = value;
			} 
			get
			{ 
				return m_strPerfil;
			} 
		}

		string m_strUtilizador = "";

		public string Utilizador
		{   
			set 
			{ 
				m_strUtilizador = value;
			} 
			get
			{ 
				return m_strUtilizador;
			} 
		}

		string m_strNome = "";

		public string Nome
		{   
			set 
			{ 
				m_strNome = value;
			} 
			get
			{ 
				return m_strNome;
			} 
		}

		string m_strCategoria = "";

		public string Categoria
		{   
			set 
			{ 
				m_strCategoria = value;
			} 
			get
			{ 
				return m_strCategoria;
			} 
		}

		string m_strDescricao = "";

		public string Descricao
		{   
			set 
			{ 
				m_strDescricao = value;
			} 
			get
			{ 
				return m_strDescricao;
			} 
		}

		/// <summary>
		/// TipoExtenso reads this field. Both the initializer and the constructor start it at
		/// tiduLista.
		/// </summary>
		StdBETipos.EnumTipoIndicadorUtilizador m_enuTipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduLista;

		public StdBETipos.EnumTipoIndicadorUtilizador Tipo
		{   
			set 
			{ 
				m_enuTipo = value;
			} 
			get
			{ 
				return m_enuTipo;
			} 
		}

		StdBETipos.EnumTipoNotificacoesIndicadorUtilizador m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma;

		public StdBETipos.EnumTipoNotificacoesIndicadorUtilizador TipoNotificacoes
		{   
			set 
			{ 
				m_enuTipoNotificacoes = value;
			} 
			get
			{ 
				return m_enuTipoNotificacoes;
			} 
		}

		StdBETipos.EnumTipoApresentacaoIndicadorUtilizador m_enuTipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico;

		public StdBETipos.EnumTipoApresentacaoIndicadorUtilizador TipoApresentacao
		{   
			set 
			{ 
				m_enuTipoApresentacao = value;
			} 
			get
			{ 
				return m_enuTipoApresentacao;
			} 
		}

		string m_strCalendario = "";

		public string Calendario
		{   
			set 
			{ 
				m_strCalendario = value;
			} 
			get
			{ 
				return m_strCalendario;
			} 
		}

		string m_strCategoriaLista = "";

		public string CategoriaLista
		{   
			set 
			{ 
				m_strCategoriaLista = value;
			} 
			get
			{ 
				return m_strCategoriaLista;
			} 
		}

		string m_strIdLista = "";

		public string IdLista
		{   
			set 
			{ 
				m_strIdLista = value;
			} 
			get
			{ 
				return m_strIdLista;
			} 
		}

		string m_strBatchSQL = "";

		public string BatchSQL
		{   
			set 
			{ 
				m_strBatchSQL = value;
			} 
			get
			{ 
				return m_strBatchSQL;
			} 
		}

		/// <summary>
		/// Starts at DateTime.FromOADate(0), the OLE Automation zero date, so an unassigned date
		/// holds that fixed value and not DateTime.MinValue.
		/// </summary>
		DateTime m_datDataReferencia = DateTime.FromOADate(0d);

		public DateTime DataReferencia
		{   
			set 
			{ 
				m_datDataReferencia = value;
			} 
			get
			{ 
				return m_datDataReferencia;
			} 
		}

		DateTime m_datDataExecucao = DateTime.FromOADate(0d);

		public DateTime DataExecucao
		{   
			set 
			{ 
				m_datDataExecucao = value;
			} 
			get
			{ 
				return m_datDataExecucao;
			} 
		}

		/// <summary>
		/// A plain int with no unit conversion: whatever the caller stores is returned unchanged.
		/// </summary>
		int m_lngTempoExecucao = 0;

		public int TempoExecucao
		{   
			set 
			{ 
				m_lngTempoExecucao = value;
			} 
			get
			{ 
				return m_lngTempoExecucao;
			} 
		}

		int m_lngResultadoExecucao = 0;

		public int ResultadoExecucao
		{   
			set 
			{ 
				m_lngResultadoExecucao = value;
			} 
			get
			{ 
				return m_lngResultadoExecucao;
			} 
		}

		string m_strQuerySQL = "";

		public string QuerySQL
		{   
			set 
			{ 
				m_strQuerySQL = value;
			} 
			get
			{ 
				return m_strQuerySQL;
			} 
		}

		string m_strResultado = "";

		public string Resultado
		{   
			set 
			{ 
				m_strResultado = value;
			} 
			get
			{ 
				return m_strResultado;
			} 
		}

		string m_strErros = "";

		public string Erros
		{   
			set 
			{ 
				m_strErros = value;
			} 
			get
			{ 
				return m_strErros;
			} 
		}

		StdBETipos.EnumModoExecucaoIndicadorUtilizador m_enuModoExecucao = StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduManual;

		public StdBETipos.EnumModoExecucaoIndicadorUtilizador ModoExecucao
		{   
			set 
			{ 
				m_enuModoExecucao = value;
			} 
			get
			{ 
				return m_enuModoExecucao;
			} 
		}

		StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador m_enuTipoOperacao = StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador.toliduExecucao;

		public StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador TipoOperacao
		{   
			set 
			{ 
				m_enuTipoOperacao = value;
			} 
			get
			{ 
				return m_enuTipoOperacao;
			} 
		}

  		// Builders
 		public StdBEIDULog()
		{
            // The constructor runs after the field initializers, so these assignments are the
            // defaults that take effect for the fields they cover; a changed default must be
            // changed here too. m_enuModoExecucao and m_enuTipoOperacao are not set here and keep
            // their initializer values.
            m_blnEmModoEdicao = false;

			m_enuTipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduLista;
			m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma;
			m_enuTipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico;
			m_lngTempoExecucao = 0;
			m_lngResultadoExecucao = 0;
		}

 		// Methods
		public string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			// The text depends only on m_enuTipo and the culture. For example, tiduBatchSQL yields
			// resource 9017 of "ADM" in that culture, while any value other than tiduLista or
			// tiduBatchSQL takes the default branch.
			switch (m_enuTipo)
			{
				case StdBETipos.EnumTipoIndicadorUtilizador.tiduLista:
					return Globalizacao.StdGlobal_DaResString("ADM", 3431, (int)enuCultura);
				case StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL:
					return Globalizacao.StdGlobal_DaResString("ADM", 9017, (int)enuCultura);
				// Resource 3906 is the fallback that every *Extenso method in this class uses for
				// unmatched enum values.
				default :
					return Globalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}
		public string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			// Maps four notification values, each to its own resource id. tniduNenhuma, the
			// initial value, gives 3429, so a record whose TipoNotificacoes was never set still
			// yields a specific text.
			switch (m_enuTipoNotificacoes)
			{
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma:
					return Globalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduEmail:
					return Globalizacao.StdGlobal_DaResString("ADM", 660, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduSMS:
					return Globalizacao.StdGlobal_DaResString("ADM", 3430, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduTodas:
					return Globalizacao.StdGlobal_DaResString("ADM", 3427, (int)enuCultura);
				default :
					return Globalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}
		public string TipoApresentacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			// The two matched cases return fixed Portuguese literals, so enuCultura affects only
			// the fallback branch here. Wording for these cases is changed in the literals, not in
			// the resource module.
			switch (m_enuTipoApresentacao)
			{
				case StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico:
					return "Gráfico" ;
				case StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduLista:
					return "Lista de Registos" ;
				default :
					return Globalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}
		public string TipoOperacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			// toliduExecucao is the initial value of m_enuTipoOperacao, so a record whose
			// TipoOperacao was never assigned describes itself with resource 9061.
			switch (m_enuTipoOperacao)
			{
				case StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador.toliduExecucao:
					return Globalizacao.StdGlobal_DaResString("ADM", 9061, (int)enuCultura);
				case StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador.toliduLimpezaLog:
					return Globalizacao.StdGlobal_DaResString("ADM", 10231, (int)enuCultura);
				case StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador.toliduLimpezaHistorico:
					return Globalizacao.StdGlobal_DaResString("ADM", 10232, (int)enuCultura);
				default :
					return Globalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}
		public string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			// Only meiduManual and meiduCalendarizada have their own resources, 4717 and 3424; any
			// other stored value returns the shared 3906 text.
			switch (m_enuModoExecucao)
			{
				case StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduManual:
					return Globalizacao.StdGlobal_DaResString("ADM", 4717, (int)enuCultura);
				case StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduCalendarizada:
					return Globalizacao.StdGlobal_DaResString("ADM", 3424, (int)enuCultura);
				default :
					return Globalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}
	}
}
