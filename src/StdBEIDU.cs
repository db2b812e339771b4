/*
 * Holds one configurable item and its settings: name, type, notification and execution modes, last
 * and next run dates, a query reference or batch SQL text, a layout string, an optional calendar,
 * and child collections of profiles, users, parameters, configurations and categories. FromXml and
 * ToXml turn the whole object into and out of an XML string under an "IDU" root, and the two must
 * use the same element names for stored XML to load again. The "Extenso" methods turn the enum
 * fields into text through the platform resource table for a given culture. Clona builds an
 * independent copy under a new GUID.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using UpgradeHelpers.Helpers;
using Platform = Primavera.Platform;

namespace StdPlatBE100
{
	/// <summary>
	/// The fixed Guid gives the class a stable COM identity, and ClassInterfaceType.None means COM
	/// clients reach it only through the IStdBEIDU interface.
	/// </summary>
	[System.Runtime.InteropServices.Guid("8F47AC0E-E16A-418E-90D3-D592795E1988")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class StdBEIDU : IStdBEIDU
    {
        
        /// <summary>
        /// The edit-mode flag is never written by ToXml or read by FromXml, so it lives only in
        /// memory and Clona always resets it to false on the copy.
        /// </summary>
        private bool m_blnEmModoEdicao = false;
        private string m_strId = "";
		private string m_strNome = "";
		private string m_strDescricao = "";
        /// <summary>
        /// The constructor assigns these same enum defaults again, so a new instance starts manual,
        /// list type, no notifications and chart presentation.
        /// </summary>
        private StdBETipos.EnumModoExecucaoIndicadorUtilizador m_enuModoExecucao = StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduManual; 
		private StdBETipos.EnumTipoIndicadorUtilizador m_enuTipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduLista;
		private StdBETipos.EnumTipoNotificacoesIndicadorUtilizador m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma;
		private StdBETipos.EnumTipoApresentacaoIndicadorUtilizador m_enuTipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico;

        /// <summary>
        /// The initializer gives false, but the constructor then sets true, so every instance built
        /// with new starts active.
        /// </summary>
        private bool m_blnActivo = false;
        private bool m_blnSistema = false;
        /// <summary>
        /// The OLE Automation zero date is the "not set" value for all three date fields until
        /// FromXml or a setter replaces it.
        /// </summary>
        private System.DateTime m_datUltimaExecucao = System.DateTime.FromOADate(0.0);
        private System.DateTime m_datProximaExecucao = System.DateTime.FromOADate(0.0);
        private string m_strCategoriaLista = "";
        private string m_strIdLista = "";
        private string m_strBatchSQL = "";
        private string m_strLayoutApresentacao = "";
        /// <summary>
        /// A null calendar means the item has no calendar. Unlike the collections below, it is not
        /// created on demand; ToXml writes an empty element for it, and FromXml may set it back to
        /// null.
        /// </summary>
        private StdBECalendario m_objCalendario = null;
        /// <summary>
        /// The collection fields start null and are created by their property getters on first
        /// access, so code inside the class goes through the properties to avoid a null reference.
        /// </summary>
        private StdBEIDUPerfis m_objPerfis = null;
        private StdBEIDUUtilizadores m_objUtilizadores = null;
        private StdBEIDUParametros m_objParametros = null;
        private StdBETipos.EnumTipoDisponibilidade m_enuDisponibilidade = StdBETipos.EnumTipoDisponibilidade.tdPrivada;
        private StdBETipos.EnumTipoPublicacoesAlertasUtilizador m_enuTipoPublicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaNenhuma;
        private DateTime m_dtDataCriacao = System.DateTime.FromOADate(0.0);
        private string m_strAutor = "";
        private StdBEIDUConfiguracao m_objConfiguracoes = null;
        /// <summary>
        /// Stored under the RequiresUpdateAfter element; FromXml reads it back through double.Parse
        /// and Convert.ToInt32.
        /// </summary>
        private int m_intValidade = 0;
        private StdBEIDUCategorias m_objCategorias = null;

        /// <summary>
        /// Every element path read or written below is built as this root name, a slash, and the
        /// element name, for example "IDU/Name".
        /// </summary>
        private const string XML_ROOT = "IDU";

        /// <summary>
        /// These names are shared by FromXml, ToXml and the configuration round trip in Clona;
        /// renaming one means XML written earlier no longer loads into that field.
        /// </summary>
        private const string XML_ID = "Id";
        private const string XML_NOME = "Name";
        private const string XML_DESCRICAO = "Description";
        private const string XML_TIPO = "Type";
        private const string XML_TIPONOTIFICACOES = "Notifications";
        private const string XML_ACTIVO = "Active";
        private const string XML_SISTEMA = "System";
        private const string XML_ULTEXECUCAO = "LastExecution";
        private const string XML_PROXEXECUCAO = "NextExecution";
        private const string XML_CATEGORIALISTA = "QueryCategory";
        private const string XML_IDLISTA = "QueryId";      
        private const string XML_BATCHSQL = "BatchSQL";
        private const string XML_LAYOUTAPRESENTACAO = "Layout";
        private const string XML_CALENDARIO = "Calendar";
        private const string XML_PERFIS = "UserGroups";
        private const string XML_UTILIZADORES = "Users";
        private const string XML_PARAMETROS = "Parameters";
        private const string XML_DISPONIBILIDADE = "Availability";
        private const string XML_TIPOPUBLICACAO = "Publish";
        private const string XML_DATACRIACAO = "CreationDate";
        private const string XML_AUTOR = "Author";
        private const string XML_CONFIGURACAO = "Configurations";
        private const string XML_INTERVALOACTVALIDO = "RequiresUpdateAfter";
        private const string XML_CATEGORIAS = "Categories";
		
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
		
		public StdBETipos.EnumModoExecucaoIndicadorUtilizador ModoExecucao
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

		/// <summary>
		/// Has no backing field: the getter always returns an empty string and the setter discards
		/// its value.
		/// </summary>
		public string Categoria
        {
            get
            {
                return "";
            }
            set { }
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
		
        public System.DateTime UltimaExecucao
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
		
        public System.DateTime ProximaExecucao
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
		
        /// <summary>
        /// Can be null, and callers must check for that before use, as Clona does.
        /// </summary>
        public StdPlatBE100.StdBECalendario Calendario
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
        /// Read-only and created on first read, so it never returns null; reading it on an empty
        /// object allocates an empty collection.
        /// </summary>
        public StdPlatBE100.StdBEIDUPerfis Perfis
        {
            get
            {
                if (m_objPerfis == null)
                {
                    m_objPerfis = new StdPlatBE100.StdBEIDUPerfis();
                }

                return m_objPerfis;
            }
        }

        public StdPlatBE100.StdBEIDUUtilizadores Utilizadores
        {
            get
            {
                if (m_objUtilizadores == null)
                {
                    m_objUtilizadores = new StdPlatBE100.StdBEIDUUtilizadores();
                }

                return m_objUtilizadores;
            }
        }

        public StdPlatBE100.StdBEIDUParametros Parametros
        {
            get
            {
                if (m_objParametros == null)
                {
                    m_objParametros = new StdPlatBE100.StdBEIDUParametros();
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
		
        public System.DateTime DataCriacao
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
        /// If the setter is given null, the next read creates a fresh empty configuration, so the
        /// getter never returns null.
        /// </summary>
        public StdPlatBE100.StdBEIDUConfiguracao Configuracoes
        {
            get
            {
                if (m_objConfiguracoes == null)
                {
                    m_objConfiguracoes = new StdPlatBE100.StdBEIDUConfiguracao();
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
        /// Same lazy rule as Configuracoes: assigning null is undone by the next read, which
        /// creates an empty collection.
        /// </summary>
        public StdPlatBE100.StdBEIDUCategorias Categorias
        {
            get
            {
                if (m_objCategorias == null)
                {
                    m_objCategorias = new StdPlatBE100.StdBEIDUCategorias();
                }

                return m_objCategorias;
            }

            set
            {
                m_objCategorias = value;
            }
        }

        //Para mostrar e exportar, transforma os enuns em extenso
        public string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
            // Each case asks the platform resource table "ADM" for one entry in the given culture,
            // whose enum value is passed as an int. Any type value not listed falls to the default
            // entry, which the other Extenso methods share except TipoPublicacaoExtenso.
            switch(m_enuTipo)
			{
                case StdBETipos.EnumTipoIndicadorUtilizador.tiduLista:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3431, (int)enuCultura);
				case StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL:
					return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 9017, (int)enuCultura);
				default: 
					return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}
		
        /// <summary>
        /// Maps the four notification modes to resource entries. The "none" entry is the same one
        /// TipoPublicacaoExtenso uses for its "none" value.
        /// </summary>
        public string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
		{
			switch(m_enuTipoNotificacoes)
			{
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma:
					return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduEmail:
					return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 660, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduSMS:
					return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3430, (int)enuCultura);
				case StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduTodas:
					return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3427, (int)enuCultura);
				default: 
					return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
			}
		}

        /// <summary>
        /// The two known presentation types return fixed Portuguese literals whatever culture is
        /// passed. Only the default case goes through the resource table.
        /// </summary>
        public string TipoApresentacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
        {
            switch (m_enuTipoApresentacao)
            {
                case StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico:
                    return "Gráfico";
                case StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduLista:
                    return "Lista de Registos";
                default:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
            }
        }
		
		public string TipoPublicacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
        {
            // Starts empty and has no default branch, so a publication type outside the three
            // listed cases returns an empty string instead of the shared fallback text.
            string strExtenso = "";

            switch (m_enuTipoPublicacao)
            {
                case StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaNenhuma:
                    strExtenso = Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura);
                    break;

                case StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFicheiro:
                    strExtenso = Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3535, (int)enuCultura);
                    break;

                case StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFTP:
                    strExtenso = Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 10173, (int)enuCultura);
                    break;
            }

            return strExtenso;
        }

        /// <summary>
        /// Same pattern as the other Extenso methods: scheduled and manual each have their own
        /// resource entry, and anything else gets the shared default entry.
        /// </summary>
        public string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
        {
            switch (m_enuModoExecucao)
            {
                case StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduCalendarizada:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3424, (int)enuCultura);
                case StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduManual:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 4717, (int)enuCultura);
                default:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
            }
        }

        /// <summary>
        /// Private and public availability map to two resource entries; any other value gets the
        /// shared default entry.
        /// </summary>
        public string DisponibilidadeExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
        {
            switch (m_enuDisponibilidade)
            {
                case StdBETipos.EnumTipoDisponibilidade.tdPrivada:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 10233, (int)enuCultura);
                case StdBETipos.EnumTipoDisponibilidade.tdPublica:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 10234, (int)enuCultura);
                default:
                    return Platform.Globalizacao.StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura);
            }
        }
        /// <summary>
        /// Construtor
        /// </summary>
        public StdBEIDU()
        {
            // Sets the main enum and flag fields again even though the field initializers already
            // give most of these values. The one that differs is Activo.
            m_blnEmModoEdicao = false;
            m_enuModoExecucao = StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduManual;
            m_enuTipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduLista;
            m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduNenhuma;
            m_enuTipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico;
            // This overrides the field initializer, so a fresh object is active until FromXml or a
            // setter says otherwise.
            m_blnActivo = true;
            m_blnSistema = false;
        }

        /// <summary>
        /// Destrutor
        /// </summary>
        ~StdBEIDU()
        {
            // The finalizer only drops references to the child objects; it releases no other
            // resource.
            m_objPerfis = null;
            m_objUtilizadores = null;
            m_objParametros = null;
            m_objCalendario = null;
            m_objConfiguracoes = null;
            m_objCategorias = null;
        }

        #region "Métodos de STDPersistence.StdIPersistent"

        /// <summary>
        /// Expects a whole IDU document. Every element is read in turn, and a missing or badly
        /// formatted number, date or boolean makes the conversion throw partway through, leaving
        /// the fields read before it already overwritten.
        /// </summary>
        public void FromXml(string strXml)
        {
            XmlDocument objXml = new XmlDocument();

            // LoadXml throws XmlException on malformed text, before any field is touched.
            objXml.LoadXml(strXml);

            //* Caraterísticas principais
            m_strId = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_ID);
            m_strNome = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_NOME);
            m_strDescricao = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_DESCRICAO);
            // The int is cast straight to the enum. A number with no matching member is still
            // stored, and the Extenso methods then show their fallback text for it.
            m_enuTipo = (StdBETipos.EnumTipoIndicadorUtilizador)Convert.ToInt32(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_TIPO));
            m_enuTipoNotificacoes = (StdBETipos.EnumTipoNotificacoesIndicadorUtilizador)Convert.ToInt32(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_TIPONOTIFICACOES));

            string strActivo = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_ACTIVO);
            // TryParse accepts "True" or "False", as ToXml writes them. Otherwise the text is read
            // as a number and any non-zero value means true: "1" gives true, "0" gives false, and
            // text that is neither throws FormatException.
            m_blnActivo = bool.TryParse(strActivo, out m_blnActivo) ? m_blnActivo : Convert.ToBoolean(double.Parse(strActivo));

            string strSistema = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_SISTEMA);
            m_blnSistema = bool.TryParse(strSistema, out m_blnSistema) ? m_blnSistema : Convert.ToBoolean(double.Parse(strSistema));
 
            // DateTime.Parse uses the current thread culture, so the stored dates must be in a
            // form that culture can read.
            m_datUltimaExecucao = DateTime.Parse(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_ULTEXECUCAO));
            m_datProximaExecucao = DateTime.Parse(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_PROXEXECUCAO));
            m_strCategoriaLista = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_CATEGORIALISTA);
            m_strIdLista = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_IDLISTA);
            m_strBatchSQL = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_BATCHSQL);
            m_strLayoutApresentacao = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_LAYOUTAPRESENTACAO);

            m_enuDisponibilidade = (StdBETipos.EnumTipoDisponibilidade)Convert.ToInt32(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_DISPONIBILIDADE));
            m_enuTipoPublicacao = (StdBETipos.EnumTipoPublicacoesAlertasUtilizador)Convert.ToInt32(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_TIPOPUBLICACAO));
            m_dtDataCriacao = DateTime.Parse(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_DATACRIACAO));
            m_strAutor = StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_AUTOR);

            // Read as a double, then rounded to an int with banker's rounding: "3.7" becomes 4,
            // "2.5" becomes 2 and "3.5" becomes 4.
            m_intValidade = Convert.ToInt32(double.Parse(StdPlatBE100.StdXmlHelper.XmlGetElementValue(objXml, XML_ROOT + "/" + XML_INTERVALOACTVALIDO)));

            //* Calendário
            if (m_objCalendario == null)
            {
                // A calendar object is needed to attempt the read, so one is created if none
                // exists yet.
                m_objCalendario = new StdPlatBE100.StdBECalendario();
            }

            // When the calendar's FromXmlDoc reports failure, for example on the empty element
            // ToXml writes for a null calendar, the field goes back to null so "no calendar"
            // survives a round trip.
            if (!m_objCalendario.FromXmlDoc(objXml, XML_ROOT, XML_CALENDARIO))
            {
                m_objCalendario = null;
            }

            //* Perfis
            Perfis.FromXmlDoc(objXml, XML_ROOT, XML_PERFIS);

            //* Utilizadores
            Utilizadores.FromXmlDoc(objXml, XML_ROOT, XML_UTILIZADORES);

            //* Parametros
            Parametros.FromXmlDoc(objXml, XML_ROOT, XML_PARAMETROS);

            //* Configurações
            Configuracoes.FromXmlDoc(objXml, XML_ROOT, XML_CONFIGURACAO);

            //* Categorias
            Categorias.FromXmlDoc(objXml, XML_ROOT, XML_CATEGORIAS);
            
            //* Limpa
            objXml = null;
        }

        /// <summary>
        /// Writes the fields in the same order and under the same names that FromXml reads them,
        /// then appends the child collections, and returns the result as a string.
        /// </summary>
        public string ToXml()
        {
            XmlDocument objXml = new XmlDocument();

            // The root must exist first, because each XmlAddChildElement call below appends under
            // it by name.
            StdPlatBE100.StdXmlHelper.XmlAddRootElement(objXml, XML_ROOT);

            //Caraterísticas principais
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_ID, m_strId);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_NOME, m_strNome);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_DESCRICAO, m_strDescricao);
            // Enums are written as their integer values, the form FromXml expects for
            // Convert.ToInt32.
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_TIPO, ((int)m_enuTipo).ToString());
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_TIPONOTIFICACOES, ((int)m_enuTipoNotificacoes).ToString());
            // bool.ToString gives "True" or "False", which FromXml reads back with bool.TryParse.
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_ACTIVO, m_blnActivo.ToString());
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_SISTEMA, m_blnSistema.ToString());
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_ULTEXECUCAO, DateTimeHelper.ToString(m_datUltimaExecucao));
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_PROXEXECUCAO, DateTimeHelper.ToString(m_datProximaExecucao));
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_CATEGORIALISTA, m_strCategoriaLista);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_IDLISTA, m_strIdLista);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_BATCHSQL, m_strBatchSQL);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_LAYOUTAPRESENTACAO, m_strLayoutApresentacao);
            // These lines pass an int or a DateTime to XmlAddChildElement instead of a string, so
            // the text they produce comes from those helper overloads.
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_DISPONIBILIDADE, (int)m_enuDisponibilidade);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_TIPOPUBLICACAO, (int)m_enuTipoPublicacao);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_DATACRIACAO, m_dtDataCriacao);
            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_AUTOR, m_strAutor);

            StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_INTERVALOACTVALIDO, m_intValidade);

            //Calendario
            if (m_objCalendario == null)
            {
                // The element is still written when there is no calendar, so the document shape
                // stays the same; FromXml turns it back into a null calendar.
                StdPlatBE100.StdXmlHelper.XmlAddChildElement(objXml, XML_ROOT, XML_CALENDARIO, "");
            }
            else
            {
                m_objCalendario.ToXmlDoc(objXml, XML_ROOT, XML_CALENDARIO);
            }
            
            //Perfis
            Perfis.ToXmlDoc(objXml, XML_ROOT, XML_PERFIS);

            //Utilizadores
            Utilizadores.ToXmlDoc(objXml, XML_ROOT, XML_UTILIZADORES);

            //Parametros
            Parametros.ToXmlDoc(objXml, XML_ROOT, XML_PARAMETROS);

            //Configurações
            Configuracoes.ToXmlDoc(objXml, XML_ROOT, XML_CONFIGURACAO);

            //Categorias
            Categorias.ToXmlDoc(objXml, XML_ROOT, XML_CATEGORIAS);
            
            // InnerXml has no XML declaration; the string starts directly with the IDU root
            // element.
            return objXml.InnerXml;
        }

		#endregion

		/// <summary>
		/// Returns a new object with all the fields copied, a new Id, and every child collection
		/// rebuilt under that Id. The source object is left as it was, apart from any of its empty
		/// collections being created by reading them.
		/// </summary>
		public StdPlatBE100.StdBEIDU Clona()
        {
            XmlDocument objXml = null;
            StdPlatBE100.StdBEIDU objIDU = new StdPlatBE100.StdBEIDU();

            //Características principais
            objIDU.EmModoEdicao = false;
            // A new GUID gives the copy its own identity. All the child records below are inserted
            // under this Id, not the source's.
            objIDU.Id = StdPlatBEFuncs.GetGUID(true);
            // " (2)" is appended and the result cut to at most 100 characters: a 10-character name
            // becomes 14 characters, while a 98-character name gives 102 and keeps only the first
            // 100, losing the closing ")".
            objIDU.Nome = (m_strNome + " (2)").Substring(0, Math.Min(100, (m_strNome + " (2)").Length));
            objIDU.Descricao = m_strDescricao;
            objIDU.ModoExecucao = m_enuModoExecucao;
            objIDU.Tipo = m_enuTipo;
            objIDU.TipoNotificacoes = m_enuTipoNotificacoes;
            objIDU.TipoApresentacao = m_enuTipoApresentacao;
            objIDU.Activo = m_blnActivo;
            objIDU.Sistema = m_blnSistema;
            // Dates, creation data and author are copied as they are; only the Id and the name
            // differ from the source.
            objIDU.UltimaExecucao = m_datUltimaExecucao;
            objIDU.ProximaExecucao = m_datProximaExecucao;
            objIDU.CategoriaLista = m_strCategoriaLista;
            objIDU.IdLista = m_strIdLista;
            objIDU.BatchSQL = m_strBatchSQL;
            objIDU.LayoutApresentacao = m_strLayoutApresentacao;
            objIDU.Disponibilidade = m_enuDisponibilidade;
            objIDU.TipoPublicacao = m_enuTipoPublicacao;
            objIDU.DataCriacao = m_dtDataCriacao;
            objIDU.Autor = m_strAutor;
            objIDU.Validade = m_intValidade;

            //Calendário
            if (this.Calendario != null)
            {
                // A new calendar receives the source's values through Copia, then its Id is set to
                // the copy's Id so it belongs to the new item.
                objIDU.Calendario = new StdPlatBE100.StdBECalendario();
                this.Calendario.Copia(objIDU.Calendario);
                objIDU.Calendario.Id = objIDU.Id;
            }

            //Perfis
            foreach (StdPlatBE100.StdBEIDUPerfil objPerfil in this.Perfis)
            {
                // Each profile is inserted again through InsereNovo with the new Id, so the copy's
                // collection holds new entries instead of shared references.
                objIDU.Perfis.InsereNovo(objIDU.Id, objPerfil.Perfil, objPerfil.PerfilLocal, objPerfil.Activo, objPerfil.NoMonitorNegocios);
            }

            //Utilizadores
            foreach (StdPlatBE100.StdBEIDUUtilizador objUtilizador in this.Utilizadores)
            {
                objIDU.Utilizadores.InsereNovo(objIDU.Id, objUtilizador.Perfil, objUtilizador.Utilizador, objUtilizador.Activo, objUtilizador.NoMonitorNegocios);
            }

            //Parametros
            foreach (StdPlatBE100.StdBEIDUParametro objParametro in this.Parametros)
            {
                // Parameters keep their list id, name and value, but are tied to the new item's
                // Id.
                objIDU.Parametros.InsereNovo(objIDU.Id, objParametro.IdLista, objParametro.Parametro, objParametro.Valor);
            }

            //Configurações
            if (this.Configuracoes != null)
            {
                // Configurations are copied by writing the source to a scratch XML document under
                // an IDU root and reading that document back into a new instance, so no state is
                // shared between the two.
                objIDU.Configuracoes = new StdPlatBE100.StdBEIDUConfiguracao();

                objXml = new XmlDocument();

                StdPlatBE100.StdXmlHelper.XmlAddRootElement(objXml, XML_ROOT);

                this.Configuracoes.ToXmlDoc(objXml, XML_ROOT, XML_CONFIGURACAO);
                objIDU.Configuracoes.FromXmlDoc(objXml, XML_ROOT, XML_CONFIGURACAO);
            }

            //Categorias
            foreach (StdBEIDUCategoria objCategoria in this.Categorias)
            {
                // Categories are re-inserted under the new Id, keeping only the category value.
                objIDU.Categorias.InsereNovo(objIDU.Id, objCategoria.Categoria);
            }

            // The copy is not saved anywhere here; the caller decides what to do with it.
            return objIDU;
        }

    }
}
