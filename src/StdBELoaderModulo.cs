/*
 * Defines the COM-visible contract a loadable module exposes to its host: a pair of calls that
 * hand the module its engine, platform and database objects and later finish it, calls to build
 * menus and report configuration, factories that create table, document, exploration and utility
 * objects by name, and event hooks around company opening and closing, currency changes, lists and
 * application shutdown. Most hooks return a bool to the host, and those with ref parameters let
 * the module write values back.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	/// <summary>
	/// The Guid and every DispId are what late-bound COM callers bind to, so changing or reusing a
	/// number breaks them.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("C4029EDE-3016-44E0-B8F9-FB6C7750B6ED")]
	public interface StdBELoaderModulo
	{
		[System.Runtime.InteropServices.DispId(34)]
		void PreLoadComponents();
		[System.Runtime.InteropServices.DispId(33)]
		void EventoAoMudarCambioTrabalho();
		[System.Runtime.InteropServices.DispId(32)]
		void EventoAoMudarMoedaTrabalho();
		[System.Runtime.InteropServices.DispId(31)]
		void EventoAoInicializarMoedas();
		/// <summary>
		/// The module refuses the opening through the ref flag and message.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		void EventoAoValidarAberturaEmpresa(StdBE100.StdBETipos.EnumTipoPlataforma enuTipoPlat, string strEmpresa, ref bool blnCancel, ref string strMensagem);
		[System.Runtime.InteropServices.DispId(27)]
		bool EventoAoTokenCommandLine(string strToken);
		/// <summary>
		/// strCategoria is passed by ref so the module can supply or replace the category for the
		/// given navigator category.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		bool EventoAoSeleccionarCategoriaMapasLista(string strCategoriaNavegador, ref string strCategoria);
		[System.Runtime.InteropServices.DispId(25)]
		bool EventoAoSeleccionarCategoriaMapasManutencao(string strTabela, ref string strCategoria);
		[System.Runtime.InteropServices.DispId(24)]
		bool EventoDepoisAbrirEmpresa(string strEmpresa);
		[System.Runtime.InteropServices.DispId(23)]
		bool EventoAoTerminarAplicacao();
		[System.Runtime.InteropServices.DispId(22)]
		bool EventoAoMostrarLogin();
		[System.Runtime.InteropServices.DispId(21)]
		bool EventoAoActivarInterface(bool blnActivar);
		[System.Runtime.InteropServices.DispId(20)]
		bool EventoAoFecharEmpresa();
		[System.Runtime.InteropServices.DispId(19)]
		bool EventoAoDrillDownListas(string strEvento, StdBE100.StdBEValoresStr objParametros);
		[System.Runtime.InteropServices.DispId(18)]
		bool EventoAoAbrirEmpresa(string strEmpresa);
		[System.Runtime.InteropServices.DispId(17)]
		bool EventoAoAberturaBanda(string strCodigo);
		[System.Runtime.InteropServices.DispId(16)]
		bool EventoAntesImprimirListagemLista(string strCategoria, string strMapa, bool blnCustom);
		/// <summary>
		/// Field names and aliases arrive as single strings, while the row values come in a
		/// StdBEMatriz.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		bool EventoAoOperacaoContextoLista(string strCategoria, string strIdLista, string strIdOperacao, string strCampos, string strAliases, StdBE100.StdBEMatriz objValores);
		/// <summary>
		/// Omitted arguments default to the load operation with empty key and value field lists; C#
		/// callers have these defaults compiled in at the call site, so changing them here does not
		/// affect callers already built.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		bool ActivaManutencao(string strTabela, StdBETipos.CodigosActualizacoes enuOperacao = StdBETipos.CodigosActualizacoes.actCarrega, string strCamposChave = "", string strCamposValor = "");
		[System.Runtime.InteropServices.DispId(13)]
		object DaPreferencias();
		/// <summary>
		/// Each factory takes a name and a flag for reusing the same window, and returns an untyped
		/// object the caller must cast or late-bind.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		object InstanciaObjectoUtilitario(string strUtilitario, bool blnUsaMesmaJanela);
		[System.Runtime.InteropServices.DispId(11)]
		object InstanciaObjectoExploracao(string strExploracao, bool blnUsaMesmaJanela);
		[System.Runtime.InteropServices.DispId(10)]
		object InstanciaObjectoDocumento(string strDocumento, bool blnUsaMesmaJanela);
		[System.Runtime.InteropServices.DispId(9)]
		object InstanciaObjectoTabela(string strTabela, bool blnUsaMesmaJanela);
		/// <summary>
		/// The licence object arrives untyped, together with the platform kind it applies to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		void InicializaLicenca(StdBE100.StdBETipos.EnumTipoPlataforma enuTipoPlataforma, object objLicenca);
		[System.Runtime.InteropServices.DispId(7)]
		bool MenuItemSeleccionadoModulo(string strCodigoMenu);
		[System.Runtime.InteropServices.DispId(6)]
		void ConstroiMenusActiveBar();
		[System.Runtime.InteropServices.DispId(5)]
		void ConstroiMenus();
		[System.Runtime.InteropServices.DispId(4)]
		StdBEConfModulo Configuracao(StdBE100.StdBETipos.EnumTipoPlataforma enuTipoPlataforma);
		[System.Runtime.InteropServices.DispId(3)]
		void Finaliza();
		/// <summary>
		/// The engine, platform and application database arrive as untyped objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		void Inicializa(object objMotor, object objPlataforma, object objBDApl);
		[System.Runtime.InteropServices.DispId(1)]
		object Componentes
		{
			get;
		}
		/// <summary>
		/// Activo has only a setter, so the host can switch the module on or off but cannot read
		/// the state back through this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		bool Activo {set;}
	}
}
