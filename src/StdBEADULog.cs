/*
 * Carries one user alert log entry as a COM-visible object: the alert, profile and user it belongs
 * to, its type and notification kind, SQL texts, reference and execution dates, execution time and
 * result, result and error texts, run mode and operation kind. Every property is a plain get/set
 * over a private field, without validation or side effects. COM clients reach it only through
 * IStdBEADULog, as ClassInterfaceType.None suppresses the automatic class interface, and the fixed
 * Guid is its class identifier. The four Extenso methods turn the current enum values into
 * localized text via StdGlobalizacao.StdGlobal_DaResString.
 */
using System;
using System.Runtime.InteropServices;
using StdBE100;
using StdPlatBE100;
using Primavera.Platform.Globalizacao;

namespace StdPlatBE100
{
    /// <summary>
    /// O Objecto AlertaUtilizador contém a informação de um Alerta do Utilizador.
    /// Os alertas de utilizador vão executar as funcionalidades que estiverem configuradas.
    /// </summary>
    [ComVisible(true)]
    [Guid("833D5C21-8210-4AE5-919C-DA66D7799B58")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEADULog: IStdBEADULog
    {

        #region Campos

        /// <summary>
        /// Plain flag that no member of this class reads: every setter stores its value whether
        /// this is true or false, so any edit-mode rule has to be kept by the callers.
        /// </summary>
        private bool m_blnEmModoEdicao = false; // Variável que indica se o objecto está em Modo Edição. Os valores dos campos podem ser alterados.
        /// <summary>
        /// The string fields start as empty strings, not null, so a fresh object returns "" from
        /// each string getter; the setters store null as readily as any text.
        /// </summary>
        private string m_strId = ""; // Campo Id
        private string m_strIdAlerta = ""; // Campo IdAlerta
        private string m_strPerfil = ""; // Campo Perfil
        private string m_strUtilizador = ""; // Campo Utilizador
        private string m_strNome = ""; // Campo Nome
        private string m_strDescricao = ""; // Campo Descricao
        /// <summary>
        /// Default taduLista makes TipoExtenso on a fresh object look up id 3431; the constructor
        /// assigns the same value again.
        /// </summary>
        private StdBETipos.EnumTipoAlertaUtilizador m_enuTipo = StdBETipos.EnumTipoAlertaUtilizador.taduLista; // Campo Tipo
        /// <summary>
        /// Default tnaduNenhuma, so a fresh object's TipoNotificacoesExtenso looks up id 3429.
        /// </summary>
        private StdBETipos.EnumTipoNotificacoesAlertaUtilizador m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma; // Campo TipoNotificacoes
        private string m_strCalendario = ""; // Campo Calendario
        private string m_strCategoriaLista = ""; // Campo CategoriaLista
        private string m_strIdLista = ""; // Campo IdLista
        /// <summary>
        /// Kept as plain text, separate from QuerySQL; nothing in this class runs, parses or checks
        /// either SQL string.
        /// </summary>
        private string m_strBatchSQL = ""; // Campo BatchSQL
        /// <summary>
        /// FromOADate(0) is the OLE Automation zero point rather than DateTime.MinValue, so an
        /// unset date converts back to 0 with ToOADate; both date fields share this default, so
        /// unset values compare equal.
        /// </summary>
        private DateTime m_datDataReferencia = DateTime.FromOADate(0); // Campo DataReferencia
        private DateTime m_datDataExecucao = DateTime.FromOADate(0); // Campo DataExecucao
        /// <summary>
        /// Stored as a 32-bit int with no unit conversion or range check; negative values are kept
        /// as given.
        /// </summary>
        private int m_lngTempoExecucao = 0; // Campo TempoExecucao
        /// <summary>
        /// Starts at 0 and is stored and returned unchanged; the class gives no meaning to its
        /// values.
        /// </summary>
        private int m_lngResultadoExecucao = 0; // Campo ResultadoExecucao
        private string m_strQuerySQL = ""; // Campo QuerySQL
        /// <summary>
        /// Resultado and Erros are independent texts; setting one leaves the other and
        /// ResultadoExecucao untouched.
        /// </summary>
        private string m_strResultado = ""; // Campo Resultado
        private string m_strErros = ""; // Campo Erros
        /// <summary>
        /// Default meaduManual, so ModoExecucaoExtenso on a fresh object looks up id 4717; the
        /// constructor does not reassign this field.
        /// </summary>
        private StdBETipos.EnumModoExecucaoAlertaUtilizador m_enuModoExecucao = StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduManual; // Campo ModoExecucao
        /// <summary>
        /// Default toladuExecucao, so TipoOperacaoExtenso on a fresh object looks up id 9061; like
        /// ModoExecucao, it keeps only this initializer value.
        /// </summary>
        private StdBETipos.EnumTipoOperacaoLogAlertaUtilizador m_enuTipoOperacao = StdBETipos.EnumTipoOperacaoLogAlertaUtilizador.toladuExecucao; // Campo TipoOperacao

        #endregion //Campos

        #region Construtores

        /// <summary>
        /// Construtor da classe. Inicializa os campos do objecto.
        /// </summary>
        public StdBEADULog()
        {
            // Repeats the initializer values for the edit flag, Tipo, TipoNotificacoes,
            // TempoExecucao and ResultadoExecucao, so a new object is not in edit mode, is of type
            // taduLista with tnaduNenhuma notifications and reports 0 for both numbers; every
            // other field keeps only its initializer value.
            this.m_blnEmModoEdicao = false;
            this.m_enuTipo = StdBETipos.EnumTipoAlertaUtilizador.taduLista; // Inicializa o campo Tipo
            this.m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma; // Inicializa o campo TipoNotificacoes
            this.m_lngTempoExecucao = 0; // Inicializa o campo TempoExecucao
            this.m_lngResultadoExecucao = 0; // Inicializa o campo ResultadoExecucao
        }

        #endregion // Construtores

        #region PropertyGet, PropertySet

        /// <summary>
        /// Propriedade EmModoEdicao.
        /// </summary>
        public bool EmModoEdicao
        {
            //=================================================================
            get
            {
                // Returns the flag as last set; reading it never changes state.
                return this.m_blnEmModoEdicao;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Assigning true or false changes no other field and enables or blocks nothing in
                // this class.
                m_blnEmModoEdicao = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Id.
        /// </summary>
        public string Id
        {
            //=================================================================
            get
            {
                return this.m_strId;
            }
            //=================================================================

            //=================================================================
            set
            {
                // No trimming, length or null check: the value is stored as passed and the getter
                // returns that same reference.
                m_strId = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade IdAlerta.
        /// </summary>
        public string IdAlerta
        {
            //=================================================================
            get
            {
                return this.m_strIdAlerta;
            }
            //=================================================================

            //=================================================================
            set
            {
                // IdAlerta is not checked against Id or any other field; consistency between them
                // is left to callers.
                m_strIdAlerta = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Perfil.
        /// </summary>
        public string Perfil
        {
            //=================================================================
            get
            {
                return this.m_strPerfil;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Perfil and Utilizador are stored independently; neither setter looks at or
                // changes the other.
                m_strPerfil = value;    
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Utilizador.
        /// </summary>
        public string Utilizador
        {
            //=================================================================
            get
            {
                return this.m_strUtilizador;
            }
            //=================================================================

            //=================================================================
            set
            {
                m_strUtilizador = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Nome.
        /// </summary>
        public string Nome
        {
            //=================================================================
            get
            {
                return this.m_strNome;
            }
            //=================================================================

            //=================================================================
            set
            {
                m_strNome = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Descricao.
        /// </summary>
        public string Descricao
        {
            //=================================================================

            get
            {
                return this.m_strDescricao;
            }
            //=================================================================

            //=================================================================
            set
            {
                m_strDescricao = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Tipo.
        /// </summary>
        public StdBETipos.EnumTipoAlertaUtilizador Tipo
        {
            //=================================================================
            get
            {
                return this.m_enuTipo;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Accepts any value of the enum type, including integers cast to it that match no
                // named member; TipoExtenso then falls back to id 3906.
                m_enuTipo = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade TipoNotificacoes.
        /// </summary>
        public StdBETipos.EnumTipoNotificacoesAlertaUtilizador TipoNotificacoes
        {
            //=================================================================
            get
            {
                return this.m_enuTipoNotificacoes;
            }
            //=================================================================

            //=================================================================
            set
            {
                m_enuTipoNotificacoes = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Calendario.
        /// </summary>
        public string Calendario
        {
            //=================================================================
            get
            {
                return this.m_strCalendario;
            }

            //=================================================================

            //=================================================================
            set
            {
                m_strCalendario = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade CategoriaLista.
        /// </summary>
        public string CategoriaLista
        {
            //=================================================================
            get
            {
                return this.m_strCategoriaLista;
            }
            //=================================================================
            //=================================================================
            set
            {
                m_strCategoriaLista = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade IdLista.
        /// </summary>
        public string IdLista
        {
            //=================================================================
            get
            {
                // IdLista and CategoriaLista are kept even when Tipo is taduBatchSQL; no setter
                // clears fields that do not fit the current type.
                return this.m_strIdLista;
            }
            //=================================================================

            //=================================================================
            set
            {
                m_strIdLista = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade BatchSQL.
        /// </summary>
        public string BatchSQL
        {
            //=================================================================
            get
            {
                return this.m_strBatchSQL;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Likewise kept when Tipo is taduLista; switching Tipo leaves both the list and
                // SQL fields as they were.
                m_strBatchSQL = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade DataReferencia.
        /// </summary>
        public DateTime DataReferencia
        {
            //=================================================================
            get
            {
                return this.m_datDataReferencia;
            }
            //=================================================================

            //=================================================================
            set
            {
                // No ordering check against DataExecucao: either date may be set earlier, later or
                // left at the zero default.
                m_datDataReferencia = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade DataExecucao.
        /// </summary>
        public DateTime DataExecucao
        {
            //=================================================================
            get
            {
                return this.m_datDataExecucao;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Stored as given, time part included; the class never fills it from the clock.
                m_datDataExecucao = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade TempoExecucao.
        /// </summary>
        public int TempoExecucao
        {
            //=================================================================
            get
            {
                return this.m_lngTempoExecucao;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Any int is stored, including negative values; nothing links it to DataExecucao.
                m_lngTempoExecucao = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade ResultadoExecucao.
        /// </summary>
        public int ResultadoExecucao
        {
            //=================================================================
            get
            {
                return this.m_lngResultadoExecucao;
            }
            //=================================================================

            //=================================================================
            set
            {
                m_lngResultadoExecucao = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade QuerySQL.
        /// </summary>
        public string QuerySQL
        {
            //=================================================================
            get
            {
                return this.m_strQuerySQL;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Replaces the previous text outright; QuerySQL and BatchSQL never update each
                // other.
                m_strQuerySQL = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Resultado.
        /// </summary>
        public string Resultado
        {
            //=================================================================
            get
            {
                return this.m_strResultado;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Resultado holds any text, empty included; it is not derived from
                // ResultadoExecucao.
                m_strResultado = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Erros.
        /// </summary>
        public string Erros
        {
            //=================================================================
            get
            {
                return this.m_strErros;
            }
            //=================================================================

            //=================================================================
            set
            {
                m_strErros = value;
            }
            //=================================================================
        }
        /// <summary>
        /// Propriedade ModoExecucao.
        /// </summary>
        public StdBETipos.EnumModoExecucaoAlertaUtilizador ModoExecucao
        {
            //=================================================================
            get
            {
                return this.m_enuModoExecucao;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Changing the mode affects only what ModoExecucaoExtenso returns; no other field
                // is reset or derived from it.
                m_enuModoExecucao = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade TipoOperacao.
        /// </summary>
        public StdBETipos.EnumTipoOperacaoLogAlertaUtilizador TipoOperacao
        {
            //=================================================================
            get
            {
                return this.m_enuTipoOperacao;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Any enum value is stored; TipoOperacaoExtenso names three members and gives the
                // fallback text for anything else.
                m_enuTipoOperacao = value;
            }
            //=================================================================
        }

        #endregion // PropertyGet, PropertySet

        #region Funções Públicas

        /// <summary>
        /// Devolve o Tipo por extenso.
        /// </summary>
        public string TipoExtenso( StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
        {
            // Switches on the field, not the parameter, so the text follows the Tipo set at call
            // time; enuCultura only picks the language, passed to the lookup as an int.
            switch (m_enuTipo)
            {
                case StdBETipos.EnumTipoAlertaUtilizador.taduLista:
                    // Each case returns at once, so none falls through; with Tipo left at its
                    // default and a culture c, the call made is StdGlobal_DaResString("ADM", 3431,
                    // (int)c).
                    return StdGlobalizacao.StdGlobal_DaResString( "ADM", 3431, (int)enuCultura ); // Internal - Lista - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL:
                    // Type taduBatchSQL takes this branch; which branch runs depends only on
                    // m_enuTipo, never on BatchSQL or QuerySQL being filled.
                    return StdGlobalizacao.StdGlobal_DaResString( "ADM", 9017, (int)enuCultura ); // Internal - SQL - TD disponível apenas na Plataforma
            }

            // Reached only when m_enuTipo matches neither case, such as an integer cast to the
            // enum; id 3906 is the fallback in all four methods here, so unknown values of any
            // kind read the same.
            return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura); // Internal - Desconhecido - TD disponível apenas na Plataforma
        }

        /// <summary>
        /// Devolve o tipo de notificações por extenso.
        /// </summary>
        public string TipoNotificacoesExtenso( StdBE100.StdBETipos.EnumGlobalCultures enuCultura )
        {
            // Maps each of the four named notification kinds to its own resource id, read from the
            // current field value; enuCultura selects the language only.
            switch ( m_enuTipoNotificacoes )
            {
                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma:
                    // Also the result for a fresh object, since TipoNotificacoes starts as
                    // tnaduNenhuma.
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura); // Internal - Nenhuma - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduEmail:
                    // Setting TipoNotificacoes to tnaduEmail and calling with culture c gives
                    // StdGlobal_DaResString("ADM", 660, (int)c).
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 660, (int)enuCultura); // Internal - @ - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduSMS:
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 3430, (int)enuCultura); // Internal - SMS - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduTodas:
                    // tnaduTodas has its own text and is not built from the Email and SMS texts;
                    // the lookup returns one string for it.
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 3427, (int)enuCultura); // Internal - Todas - TD disponível apenas na Plataforma
            }

            // Any enum value without a case above, including a member added to the enum, reaches
            // this line and shows the shared fallback text.
            return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura); // Internal - Desconhecido - TD disponível apenas na Plataforma
        }

        /// <summary>
        /// Devolve o tipo de operação do log por extenso.
        /// </summary>
        public string TipoOperacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
        {
            // Switches on the current TipoOperacao; each of the three named operation kinds has
            // its own id and returns at once.
            switch (m_enuTipoOperacao)
            {
                case StdBETipos.EnumTipoOperacaoLogAlertaUtilizador.toladuExecucao:
                    // The default TipoOperacao takes this branch, so a fresh object with culture c
                    // yields StdGlobal_DaResString("ADM", 9061, (int)c).
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 9061, (int)enuCultura); // Internal - Execução - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoOperacaoLogAlertaUtilizador.toladuLimpezaLog:
                    // The two cleanup kinds use ids 10231 and 10232; swapping these cases would
                    // swap their displayed texts with no error.
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 10231, (int)enuCultura); // Internal - Limpeza do Log - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoOperacaoLogAlertaUtilizador.toladuLimpezaHistorico:
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 10232, (int)enuCultura); // Internal - Limpeza do Histórico - TD disponível apenas na Plataforma

            }

            // Any other TipoOperacao value, such as one cast from an int, gives the shared
            // fallback id 3906.
            return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura); // Internal - Desconhecido - TD disponível apenas na Plataforma
        }

        /// <summary>
        /// Devolve o modo de execução por extenso.
        /// </summary>
        public string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura)
        {
            // Only two run modes are named, so the field's default meaduManual takes the first
            // branch: with culture c the call is StdGlobal_DaResString("ADM", 4717, (int)c).
            switch (m_enuModoExecucao)
            {
                case StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduManual:
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 4717, (int)enuCultura); // InternalExterno - Manual - TD disponível apenas na Plataforma

                case StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduCalendarizada:
                    // Choosing meaduCalendarizada changes only this text; Calendario is not read
                    // by this method.
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 3424, (int)enuCultura); // Internal - Calendarizada - TD disponível apenas na Plataforma

            }

            // Any mode other than meaduManual and meaduCalendarizada lands here with the shared
            // fallback id 3906.
            return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura); // Internal - Desconhecido - TD disponível apenas na Plataforma
        }

        #endregion //Funções Públicas
    }
}
