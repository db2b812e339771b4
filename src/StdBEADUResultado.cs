/*
 * Carries the result data of one user alert run as a COM-visible object: the alert, user, name and
 * category, its type and notification kind, two dates, result text, list and SQL details, a
 * new-record flag and a collection of categories. Every property except Categorias is a plain
 * get/set over a private field without checks; Categorias creates its collection on first read.
 * COM clients reach it only through IStdBEADUResultado, as ClassInterfaceType.None suppresses the
 * automatic class interface, and the fixed Guid is its class identifier. TipoExtenso and
 * TipoNotificacoesExtenso produce localized text with the same resource ids and fallback as
 * StdBEADULog.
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
    /// Os alertas de utilizador vão executar as funcionalidades que estiverem configuradas, o resultado final é gravado nesta imagem.
    /// </summary>
    [ComVisible(true)]
    [Guid("76F00071-20C5-4E47-9BDA-AA9A29AA7E8F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEADUResultado: IStdBEADUResultado
    {

        #region Campos

        /// <summary>
        /// Plain flag that no member here reads; setters, the Categorias getter included, behave
        /// the same whether it is true or false.
        /// </summary>
        private bool m_blnEmModoEdicao = false; // Variável que indica se o objecto está em Modo Edição. Os valores dos campos podem ser alterados.
        /// <summary>
        /// String fields start as "", so fresh getters return empty text rather than null; setters
        /// still accept and store null.
        /// </summary>
        private string m_strId = ""; // Campo Id
        private string m_strUtilizador = ""; // Campo Utilizador
        private string m_strIdAlerta = ""; // Campo IdAlerta

        private string m_strNome = ""; // Campo Nome
        /// <summary>
        /// A single text kept apart from the Categorias collection and from CategoriaLista; setting
        /// any one of the three leaves the others as they were.
        /// </summary>
        private string m_strCategoria = ""; // Propriedade Categoria
        private string m_strDescricao = ""; // Campo Descricao
        /// <summary>
        /// Default taduLista, which TipoExtenso turns into the lookup with id 3431.
        /// </summary>
        private StdBETipos.EnumTipoAlertaUtilizador m_enuTipo = StdBETipos.EnumTipoAlertaUtilizador.taduLista; // Campo Tipo
        /// <summary>
        /// Default tnaduNenhuma, so TipoNotificacoesExtenso on a fresh object looks up id 3429.
        /// </summary>
        private StdBETipos.EnumTipoNotificacoesAlertaUtilizador m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma; // Campo TipoNotificacoes
        /// <summary>
        /// FromOADate(0) is the OLE Automation zero point, not DateTime.MinValue; converting an
        /// unset date back with ToOADate gives 0, and both dates share this default.
        /// </summary>
        private DateTime m_datDataReferencia = DateTime.FromOADate(0); // Campo DataReferencia
        private DateTime m_datDataExecucao = DateTime.FromOADate(0); // Campo DataExecucao
        private string m_strResultado = ""; // Campo Resultado
        /// <summary>
        /// The initializer says false, but the constructor then sets true, so every object made
        /// with this constructor reports Novo as true until a caller changes it.
        /// </summary>
        private bool m_blnNovo = false; // Variável que indica se o registo é novo ou é um dos existentes na Lista de Mensagens.
        private string m_strCategoriaLista = ""; // Campo CategoriaLista
        private string m_strIdLista = ""; // Campo IdLista
        /// <summary>
        /// Kept even when Tipo is taduLista, just as the list fields are kept for taduBatchSQL;
        /// nothing clears fields that do not fit the type.
        /// </summary>
        private string m_strBatchSQL = ""; // Campo BatchSQL
        /// <summary>
        /// Null until Categorias is first read, so constructing a result allocates no
        /// StdBEADUCategorias; code inside this class should go through the property, not this
        /// field, to avoid reading null.
        /// </summary>
        private StdBEADUCategorias m_objCategorias = null;

        #endregion //Campos

        #region Construtores

        /// <summary>
        /// Construtor da classe. Inicializa os campos do objecto.
        /// </summary>
        public StdBEADUResultado()
        {
            // Sets edit mode off and repeats the Tipo and TipoNotificacoes defaults; the only
            // value that differs from its initializer is Novo.
            this.m_blnEmModoEdicao = false;
            this.m_enuTipo = StdBETipos.EnumTipoAlertaUtilizador.taduLista; // Inicializa o campo Tipo
            this.m_enuTipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma; // Inicializa o campo TipoNotificacoes
            this.m_blnNovo = true; // Inicializa a variável Novo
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
                return this.m_blnEmModoEdicao;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Only stores the flag; it locks, clears or saves nothing.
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
                // Stored exactly as passed, null included, with no format or uniqueness check.
                m_strId = value;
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
                // IdAlerta is not checked against Id; keeping the two consistent is up to callers.
                m_strIdAlerta = value;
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
                // Nome is stored independently of Descricao and IdAlerta; neither is derived from
                // the other.
                m_strNome = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Categoria.
        /// </summary>
        public string Categoria
        {
            //=================================================================
            get
            {
                return this.m_strCategoria;
            }
            //=================================================================
            //=================================================================
            set
            {
                // Changing Categoria does not touch the Categorias collection or CategoriaLista.
                m_strCategoria = value;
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
                // Any enum value is stored, including integers cast to the type with no named
                // member; TipoExtenso then falls back to id 3906.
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
                // No ordering check against DataExecucao; either may be left at the zero default.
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
                m_datDataExecucao = value;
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
                // Replaces the previous text outright, empty or null included.
                m_strResultado = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Novo.
        /// </summary>
        public bool Novo
        {
            //=================================================================
            get
            {
                // True right after construction; only a caller assignment turns it false.
                return this.m_blnNovo;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Plain assignment: nothing in this class sets Novo back to false on its own.
                m_blnNovo = value;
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
                return this.m_strIdLista;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Stored as given; it is not checked against CategoriaLista or Tipo.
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
                m_strBatchSQL = value;
            }
            //=================================================================
        }

        /// <summary>
        /// Propriedade Categorias.
        /// </summary>
        public StdBEADUCategorias Categorias
        {
            //=================================================================
            get
            {
                // Lazy creation: the first read after construction, or after Categorias was set to
                // null, builds a new StdBEADUCategorias and stores it, so this getter never
                // returns null.
                if (m_objCategorias == null)
                {
                    m_objCategorias = new StdBEADUCategorias();
                }
                // Returns the stored reference, not a copy, so items changed through it stay part
                // of this result and every later read sees them.
                return this.m_objCategorias;
            }
            //=================================================================

            //=================================================================
            set
            {
                // Stores the given reference as is, so the caller and this object share that
                // collection; passing null makes the next read create a fresh one.
                m_objCategorias = value;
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
            // Switches on the field's current value; enuCultura only picks the language and is
            // passed to the lookup as an int.
            switch (m_enuTipo)
            {
                case StdBETipos.EnumTipoAlertaUtilizador.taduLista:
                    // With Tipo at its default and culture c, the call made is
                    // StdGlobal_DaResString("ADM", 3431, (int)c); each case returns at once.
                    return StdGlobalizacao.StdGlobal_DaResString( "ADM", 3431, (int)enuCultura ); // Internal - Lista - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL:
                    // taduBatchSQL takes this branch whether or not BatchSQL holds any text.
                    return StdGlobalizacao.StdGlobal_DaResString( "ADM", 9017, (int)enuCultura ); // Internal - SQL - TD disponível apenas na Plataforma
            }

            // Reached only when Tipo matches neither case; id 3906 is the shared fallback in both
            // methods here and in StdBEADULog.
            return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura); // Internal - Desconhecido - TD disponível apenas na Plataforma
        }

        /// <summary>
        /// Devolve o tipo de notificações por extenso.
        /// </summary>
        public string TipoNotificacoesExtenso( StdBE100.StdBETipos.EnumGlobalCultures enuCultura )
        {
            // Four notification kinds are named, each with its own id; a fresh object takes the
            // tnaduNenhuma branch.
            switch ( m_enuTipoNotificacoes )
            {
                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduNenhuma:
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 3429, (int)enuCultura); // Internal - Nenhuma - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduEmail:
                    // Setting TipoNotificacoes to tnaduEmail and calling with culture c gives
                    // StdGlobal_DaResString("ADM", 660, (int)c).
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 660, (int)enuCultura); // Internal - @ - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduSMS:
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 3430, (int)enuCultura); // Internal - SMS - TD disponível apenas na Plataforma

                case StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduTodas:
                    // tnaduTodas has a text of its own and is not composed from the Email and SMS
                    // texts.
                    return StdGlobalizacao.StdGlobal_DaResString("ADM", 3427, (int)enuCultura); // Internal - Todas - TD disponível apenas na Plataforma
            }

            // Any other value, including an enum member with no case above, gives the shared
            // fallback text.
            return StdGlobalizacao.StdGlobal_DaResString("ADM", 3906, (int)enuCultura); // Internal - Desconhecido - TD disponível apenas na Plataforma
        }

        #endregion //Funções Públicas
    }
}
