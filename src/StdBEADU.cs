/*
 * Holds one user alert definition as a COM-visible entity made of scalar settings, an optional
 * calendar and five child objects (profiles, users, parameters, configurations, categories).
 * FromXml and ToXml move the whole object to and from an XML document whose root is ADU, and hand
 * each child to its own FromXmlDoc or ToXmlDoc under a named element, so the two methods must keep
 * the same element names. The *Extenso methods turn enum settings into localized text for a given
 * culture. Clona builds an independent copy under a fresh GUID by re-inserting the child items
 * under the new Id.
 */
using StdBE100;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace StdPlatBE100
{
	/// <summary>
	/// ClassInterfaceType.None means COM clients see no generated class interface and reach members
	/// only through IStdBEADU, so new public members must also be declared there to be visible over
	/// COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FADD0C44-FB25-4E83-BAA4-80642A126949")]
	[ComVisible(true)]
	public class StdBEADU : IStdBEADU
	{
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

		public StdBETipos.EnumTipoAlertaUtilizador Tipo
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

		public StdBETipos.EnumModoExecucaoAlertaUtilizador ModoExecucao
		{
			get
			{
				return m_enuModoExecucao;
			}
			set
			{
				m_enuModoExecucao = value;
			}
		}

		public StdBETipos.EnumTipoNotificacoesAlertaUtilizador TipoNotificacoes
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

		public bool Activo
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

		public bool Sistema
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

		public DateTime UltimaExecucao
		{
			get
			{
				return m_datUltimaExecucao;
			}
			set
			{
				m_datUltimaExecucao = value;
			}
		}

		public DateTime ProximaExecucao
		{
			get
			{
				return m_datProximaExecucao;
			}
			set
			{
				m_datProximaExecucao = value;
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

		/// <summary>
		/// Unlike the child collections below, the calendar is not created on demand and may be
		/// null; ToXml and Clona both test for that before using it.
		/// </summary>
		public StdBECalendario Calendario
		{
			get
			{
				return m_objCalendario;
			}
			set
			{
				m_objCalendario = value;
			}
		}

		/// <summary>
		/// Created on first read, so this getter never returns null; with no setter, the same
		/// instance lives for the life of the alert and is filled in place by FromXml and Clona.
		/// </summary>
		public StdBEADUPerfis Perfis
		{
			get
			{
				if (m_objPerfis == null)
				{
					m_objPerfis = new StdBEADUPerfis();
				}
				return m_objPerfis;
			}
		}

		public StdBEADUUtilizadores Utilizadores
		{
			get
			{
				if (m_objUtilizadores == null)
				{
					m_objUtilizadores = new StdBEADUUtilizadores();
				}
				return m_objUtilizadores;
			}
		}

		public StdBEADUParametros Parametros
		{
			get
			{
				if (m_objParametros == null)
				{
					m_objParametros = new StdBEADUParametros();
				}
				return m_objParametros;
			}
		}

		public StdBETipos.EnumTipoDisponibilidade Disponibilidade
		{
			get
			{
				return m_enuDisponibilidade;
			}
			set
			{
				m_enuDisponibilidade = value;
			}
		}

		public StdBETipos.EnumTipoPublicacoesAlertasUtilizador TipoPublicacao
		{
			get
			{
				return m_enuTipoPublicacao;
			}
			set
			{
				m_enuTipoPublicacao = value;
			}
		}

		public bool ExecutaAccao
		{
			get
			{
				return m_blnExecutaAccao;
			}
			set
			{
				m_blnExecutaAccao = value;
			}
		}

		public StdBETipos.EnumTipoPrioridadesAlertasUtilizador Prioridade
		{
			get
			{
				return m_enuPrioridade;
			}
			set
			{
				m_enuPrioridade = value;
			}
		}

		public DateTime DataCriacao
		{
			get
			{
				return m_dtDataCriacao;
			}
			set
			{
				m_dtDataCriacao = value;
			}
		}

		public string Autor
		{
			get
			{
				return m_strAutor;
			}
			set
			{
				m_strAutor = value;
			}
		}

		/// <summary>
		/// Also created on first read, but it has a setter: assigning null only discards the
		/// current instance, and the next read yields a new empty one.
		/// </summary>
		public StdBEADUConfiguracao Configuracoes
		{
			get
			{
				if (m_objConfiguracoes == null)
				{
					m_objConfiguracoes = new StdBEADUConfiguracao();
				}
				return m_objConfiguracoes;
			}
			set
			{
				m_objConfiguracoes = value;
			}
		}

		public int Validade
		{
			get
			{
				return m_intValidade;
			}
			set
			{
				m_intValidade = value;
			}
		}

		/// <summary>
		/// Same lazy pattern as Configuracoes: a null assignment is replaced by a fresh empty
		/// collection on the next read.
		/// </summary>
		public StdBEADUCategorias Categorias
		{
			get
			{
				if (m_objCategorias == null)
				{
					m_objCategorias = new StdBEADUCategorias();
				}
				return m_objCategorias;
			}
			set
			{
				m_objCategorias = value;
			}
		}

		/// <summary>
		/// These initializers run before the constructor, which then sets some of the same fields
		/// again; the constructor's values are the ones a new instance ends up with.
		/// </summary>
		private bool m_blnEmModoEdicao = false;
		private string m_strId = "";
		private string m_strNome = "";
		private string m_strDescricao = "";
		private StdBETipos.EnumModoExecucaoAlertaUtilizador m_enuModoExecucao = StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduManual;
		private StdBETipos.EnumTipoAlertaUtilizador m_enuTipo = StdBETipos.EnumTipoAlertaUtilizador.taduLista;
		private StdBETipos.EnumTipoNotificacoesAlertaUtilizador m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma;
		private bool m_blnActivo = false;
		private bool m_blnSistema = false;
		/// <summary>
		/// FromOADate(0) is the OLE Automation zero date and serves as the "never set" value for
		/// both execution dates and DataCriacao.
		/// </summary>
		private DateTime m_datUltimaExecucao = DateTime.FromOADate(0d);
		private DateTime m_datProximaExecucao = DateTime.FromOADate(0d);
		private string m_strCategoriaLista = "";
		private string m_strIdLista = "";
		private string m_strBatchSQL = "";
		private StdBECalendario m_objCalendario = null;
		private StdBEADUPerfis m_objPerfis = null;
		private StdBEADUUtilizadores m_objUtilizadores = null;
		private StdBEADUParametros m_objParametros = null;
		private StdBETipos.EnumTipoDisponibilidade m_enuDisponibilidade = StdBETipos.EnumTipoDisponibilidade.tdPrivada;
		private StdBETipos.EnumTipoPublicacoesAlertasUtilizador m_enuTipoPublicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaNenhuma;
		private bool m_blnExecutaAccao = false;
		/// <summary>
		/// New alerts default to high priority, not normal.
		/// </summary>
		private StdBETipos.EnumTipoPrioridadesAlertasUtilizador m_enuPrioridade = StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeAlta;
		private DateTime m_dtDataCriacao = DateTime.FromOADate(0d);
		private string m_strAutor = "";
		private StdBEADUConfiguracao m_objConfiguracoes = null;
		private int m_intValidade = 0;
		private StdBEADUCategorias m_objCategorias = null;

		/// <summary>
		/// The field initializer sets m_blnActivo to false, but this assignment makes every newly
		/// constructed alert active, including the copy Clona builds before it copies Activo over.
		/// </summary>
		public StdBEADU()
		{
			m_blnEmModoEdicao = false;
			m_enuModoExecucao = StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduManual;
			m_enuTipo = StdBETipos.EnumTipoAlertaUtilizador.taduLista;
			m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma;
			m_blnActivo = true;
			m_blnSistema = false;
		}

		~StdBEADU()
		{
			m_objPerfis = null;
			m_objUtilizadores = null;
			m_objParametros = null;
			m_objCalendario = null;
			m_objConfiguracoes = null;
			m_objCategorias = null;
		}

		/// <summary>
		/// Each lookup reads the "ADM" resource table by number, passing the culture enum as an
		/// int; any type other than list or batch SQL falls through to the shared fallback
		/// resource.
		/// </summary>
		public string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			if (m_enuTipo == StdBETipos.EnumTipoAlertaUtilizador.taduLista)
			{
				return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3431, (int)enuCultura);
			}
			if (m_enuTipo == StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL)
			{
				return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 9017, (int)enuCultura);
			}
			return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
		}

		/// <summary>
		/// The four known notification kinds map to their own resources, and any other value, such
		/// as a combined flag not listed, gets the fallback resource.
		/// </summary>
		public string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			switch (m_enuTipoNotificacoes)
			{
				case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduEmail:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 660, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduSMS:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3430, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduTodas:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3427, (int)enuCultura);
				default:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}

		/// <summary>
		/// This method has no default branch, so a value other than the three listed publication
		/// kinds returns String.Empty rather than the fallback resource used by its siblings.
		/// </summary>
		public string TipoPublicacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			string text = System.String.Empty;
			switch (m_enuTipoPublicacao)
			{
				case StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaNenhuma:
					text = Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura);
					break;
				case StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFicheiro:
					text = Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3535, (int)enuCultura);
					break;
				case StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFTP:
					text = Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 10173, (int)enuCultura);
					break;
			}
			return text;
		}

		/// <summary>
		/// ModoExecucaoExtenso, DisponibilidadeExtenso and PrioridadeExtenso follow the same
		/// pattern: known values map to fixed resource numbers and anything else to the shared
		/// fallback resource.
		/// </summary>
		public string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			if (m_enuModoExecucao == StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduCalendarizada)
			{
				return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3424, (int)enuCultura);
			}
			if (m_enuModoExecucao == StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduManual)
			{
				return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 4717, (int)enuCultura);
			}
			return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
		}

		public string DisponibilidadeExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			if (m_enuDisponibilidade == StdBETipos.EnumTipoDisponibilidade.tdPrivada)
			{
				return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 10233, (int)enuCultura);
			}
			if (m_enuDisponibilidade == StdBETipos.EnumTipoDisponibilidade.tdPublica)
			{
				return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 10234, (int)enuCultura);
			}
			return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
		}

		public string PrioridadeExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			switch (m_enuPrioridade)
			{
				case StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeAlta:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 6049, (int)enuCultura);
				case StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeNormal:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 10191, (int)enuCultura);
				case StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeBaixa:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 6050, (int)enuCultura);
				default:
					return Primavera.Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}

		/// <summary>
		/// Parses the whole alert from an XML string produced by ToXml. Malformed XML makes LoadXml
		/// throw before any field changes, but a failure in a later parse leaves the fields before
		/// it already overwritten.
		/// </summary>
		public void FromXml(string strXml)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(strXml);
			m_strId = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Id");
			m_strNome = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Name");
			m_strDescricao = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Description");
			// Enum elements hold the integer value written by ToXml; Convert.ToInt32 throws
			// FormatException on an empty or non-numeric string, and an out-of-range number is
			// cast without any check.
			m_enuTipo = (StdBETipos.EnumTipoAlertaUtilizador)System.Convert.ToInt32(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Type"));
			m_enuTipoNotificacoes = (StdBETipos.EnumTipoNotificacoesAlertaUtilizador)System.Convert.ToInt32(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Notifications"));
			string strActivo = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Active");
			// TryParse accepts "True" or "False" in any letter case, which is what ToXml writes;
			// otherwise the text is read as a number, so "1" or "-1" gives true and "0" gives
			// false, and any other text makes Double.Parse throw. A failed TryParse writes false
			// into the field, but the ternary then overwrites it.
			m_blnActivo = (System.Boolean.TryParse(strActivo, out m_blnActivo) ? m_blnActivo : System.Convert.ToBoolean(System.Double.Parse(strActivo)));
			string strSistema = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/System");
			m_blnSistema = (System.Boolean.TryParse(strSistema, out m_blnSistema) ? m_blnSistema : System.Convert.ToBoolean(System.Double.Parse(strSistema)));
			// DateTime.Parse uses the current culture, so the text must match that culture's date
			// format.
			m_datUltimaExecucao = System.DateTime.Parse(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/LastExecution"));
			m_datProximaExecucao = System.DateTime.Parse(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/NextExecution"));
			m_strCategoriaLista = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/QueryCategory");
			m_strIdLista = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/QueryId");
			m_strBatchSQL = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/BatchSQL");
			m_enuDisponibilidade = (StdBETipos.EnumTipoDisponibilidade)System.Convert.ToInt32(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Availability"));
			m_enuTipoPublicacao = (StdBETipos.EnumTipoPublicacoesAlertasUtilizador)System.Convert.ToInt32(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Publish"));
			string strExecutaAccao = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/ExecuteAction");
			m_blnExecutaAccao = (System.Boolean.TryParse(strExecutaAccao, out m_blnExecutaAccao) ? m_blnExecutaAccao : System.Convert.ToBoolean(System.Double.Parse(strExecutaAccao)));
			m_enuPrioridade = (StdBETipos.EnumTipoPrioridadesAlertasUtilizador)System.Convert.ToInt32(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Priority"));
			m_dtDataCriacao = System.DateTime.Parse(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/CreationDate"));
			m_strAutor = StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/Author");
			// The value goes through Double first so that decimal text is accepted;
			// Convert.ToInt32 rounds to even, so "2.5" becomes 2 and "3.5" becomes 4.
			m_intValidade = System.Convert.ToInt32(System.Double.Parse(StdXmlHelper.XmlGetElementValue(xmlDocument, "ADU/RequiresUpdateAfter")));
			// An existing calendar instance is reused; if its FromXmlDoc reports failure, the
			// field is cleared, and ToXml will then write an empty Calendar element.
			if (m_objCalendario == null)
			{
				m_objCalendario = new StdBECalendario();
			}
			if (!m_objCalendario.FromXmlDoc(xmlDocument, "ADU", "Calendar"))
			{
				m_objCalendario = null;
			}
			// The child loaders go through the lazy getters, so each collection exists before it
			// reads its element under ADU.
			Perfis.FromXmlDoc(xmlDocument, "ADU", "UserGroups");
			Utilizadores.FromXmlDoc(xmlDocument, "ADU", "Users");
			Parametros.FromXmlDoc(xmlDocument, "ADU", "Parameters");
			Configuracoes.FromXmlDoc(xmlDocument, "ADU", "Configurations");
			Categorias.FromXmlDoc(xmlDocument, "ADU", "Categories");
		}

		/// <summary>
		/// Writes each field as a child of the ADU root in a fixed order, then each child object
		/// under its own element, and returns the document's InnerXml as the serialized text.
		/// </summary>
		public string ToXml()
		{
			XmlDocument xmlDocument = new XmlDocument();
			StdXmlHelper.XmlAddRootElement(xmlDocument, "ADU");
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Id", m_strId);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Name", m_strNome);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Description", m_strDescricao);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Type", ((int)m_enuTipo).ToString());
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Notifications", ((int)m_enuTipoNotificacoes).ToString());
			// bool.ToString yields "True" or "False", which FromXml reads back through
			// Boolean.TryParse.
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Active", m_blnActivo.ToString());
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "System", m_blnSistema.ToString());
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "LastExecution", UpgradeHelpers.Helpers.DateTimeHelper.ToString(m_datUltimaExecucao));
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "NextExecution", UpgradeHelpers.Helpers.DateTimeHelper.ToString(m_datProximaExecucao));
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "QueryCategory", m_strCategoriaLista);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "QueryId", m_strIdLista);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "BatchSQL", m_strBatchSQL);
			// From here on, raw ints, bools and DateTime values go to XmlAddChildElement instead
			// of strings, so that helper decides their text form, and FromXml must still be able
			// to parse it.
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Availability", (int)m_enuDisponibilidade);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Publish", (int)m_enuTipoPublicacao);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "ExecuteAction", m_blnExecutaAccao);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Priority", (int)m_enuPrioridade);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "CreationDate", m_dtDataCriacao);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Author", m_strAutor);
			StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "RequiresUpdateAfter", m_intValidade);
			// A missing calendar is still written as an empty element, so the document always
			// contains a Calendar node.
			if (m_objCalendario == null)
			{
				StdXmlHelper.XmlAddChildElement(xmlDocument, "ADU", "Calendar", "");
			}
			else
			{
				m_objCalendario.ToXmlDoc(xmlDocument, "ADU", "Calendar");
			}
			Perfis.ToXmlDoc(xmlDocument, "ADU", "UserGroups");
			Utilizadores.ToXmlDoc(xmlDocument, "ADU", "Users");
			Parametros.ToXmlDoc(xmlDocument, "ADU", "Parameters");
			Configuracoes.ToXmlDoc(xmlDocument, "ADU", "Configurations");
			Categorias.ToXmlDoc(xmlDocument, "ADU", "Categories");
			return xmlDocument.InnerXml;
		}

		/// <summary>
		/// Deep copy under a new extended GUID. Every child item is re-keyed to the new Id.
		/// </summary>
		public StdBEADU Clona()
		{
			// Holds a scratch document that carries Configuracoes across, since that object is
			// copied by serialising and reading back rather than item by item.
			XmlDocument xmlDocument = null;
			StdBEADU stdBEADU = new StdBEADU();
			stdBEADU.EmModoEdicao = false;
			// The copy gets a new GUID with separators; this Id is the key passed to every child
			// item inserted below.
			stdBEADU.Id = StdPlatBEFuncs.GetGUID(bSeparadores: true);
			// Appends " (2)" and cuts the result to at most 100 characters: "Vendas" becomes
			// "Vendas (2)", while a 99-character name gives 103 characters and keeps only the
			// first 100.
			stdBEADU.Nome = (this.Nome + " (2)").Substring(0, System.Math.Min(100, (this.Nome + " (2)").Length));
			stdBEADU.Descricao = this.Descricao;
			stdBEADU.ModoExecucao = this.ModoExecucao;
			stdBEADU.Tipo = this.Tipo;
			stdBEADU.TipoNotificacoes = this.TipoNotificacoes;
			stdBEADU.Activo = this.Activo;
			stdBEADU.Sistema = this.Sistema;
			stdBEADU.UltimaExecucao = this.UltimaExecucao;
			stdBEADU.ProximaExecucao = this.ProximaExecucao;
			stdBEADU.CategoriaLista = this.CategoriaLista;
			stdBEADU.IdLista = this.IdLista;
			stdBEADU.BatchSQL = this.BatchSQL;
			stdBEADU.Disponibilidade = this.Disponibilidade;
			stdBEADU.TipoPublicacao = this.TipoPublicacao;
			stdBEADU.ExecutaAccao = this.ExecutaAccao;
			stdBEADU.Prioridade = this.Prioridade;
			stdBEADU.DataCriacao = this.DataCriacao;
			stdBEADU.Autor = this.Autor;
			stdBEADU.Validade = this.Validade;
			// The calendar is copied into a fresh instance through Copia, and its Id is then set
			// to the copy's Id.
			if (Calendario != null)
			{
				stdBEADU.Calendario = new StdBECalendario();
				Calendario.Copia(stdBEADU.Calendario);
				stdBEADU.Calendario.Id = stdBEADU.Id;
			}
			// Profiles, users and parameters are rebuilt through InsereNovo with the new Id and
			// each source item's other values, so the copy shares no item objects with the
			// original.
			foreach (StdBEADUPerfil objPerfil in Perfis)
			{
				stdBEADU.Perfis.InsereNovo(stdBEADU.Id, objPerfil.Perfil, objPerfil.PerfilLocal, objPerfil.Activo, objPerfil.NoMonitorNegocios);
			}
			foreach (StdBEADUUtilizador objUtilizador in Utilizadores)
			{
				stdBEADU.Utilizadores.InsereNovo(stdBEADU.Id, objUtilizador.Perfil, objUtilizador.Utilizador, objUtilizador.Activo, objUtilizador.NoMonitorNegocios);
			}
			foreach (StdBEADUParametro parametro in Parametros)
			{
				stdBEADU.Parametros.InsereNovo(stdBEADU.Id, parametro.IdLista, parametro.Parametro, parametro.Valor);
			}
			// Configuracoes goes through a temporary ADU document: the source writes itself under
			// Configurations and a new instance reads the same element back. No new Id is passed
			// in this step.
			if (Configuracoes != null)
			{
				stdBEADU.Configuracoes = new StdBEADUConfiguracao();
				xmlDocument = new XmlDocument();
				StdXmlHelper.XmlAddRootElement(xmlDocument, "ADU");
				Configuracoes.ToXmlDoc(xmlDocument, "ADU", "Configurations");
				stdBEADU.Configuracoes.FromXmlDoc(xmlDocument, "ADU", "Configurations");
			}
			// Categories are re-inserted by name under the new Id, like the other collections.
			foreach (StdBEADUCategoria categoria in Categorias)
			{
				stdBEADU.Categorias.InsereNovo(stdBEADU.Id, categoria.Categoria);
			}
			return stdBEADU;
		}
	}
}
