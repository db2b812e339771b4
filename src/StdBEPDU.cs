using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// COM-visible description of a processing unit, with its schedule, retry counters, last-run
    /// outcome and step list.
    /// </summary>
    [Guid("8F6174FF-38B4-48F9-8675-BFF9FC64EC11")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEPDU : IStdBEPDU
    {
        #region Variáveis Privadas

        private bool mEmModoEdicao = false;

        private string mId = "";
        private string mNome = "";
        private string mDescricao = "";

        private StdBETipos.ModoExecucaoPDU mModoExecucao = StdBETipos.ModoExecucaoPDU.tepduManual;
        private bool mActivo = false;

        private int mMaxExTentativas = 0;
        private int mActExTentativas = 0;

        private bool mUltExecucaoSucesso = false;
        private string mUltExecucaoMensagem = "";
        /// <summary>
        /// FromOADate(0) is the OLE Automation zero date, used as the "never set" value for all
        /// three dates; compare against it rather than DateTime.MinValue.
        /// </summary>
        private DateTime mUltExecucao = DateTime.FromOADate(0);
        private DateTime mProxExecucao = DateTime.FromOADate(0);
        private DateTime mCriacao = DateTime.FromOADate(0);
        private string mUtilizador = "";
        /// <summary>
        /// Bit flags added together: 1 + 4 = 5 turns on the first and third options.
        /// </summary>
        private int mOpcoes = 0;

        /// <summary>
        /// The constructor creates the calendar and step list, but both XDU references stay null
        /// until assigned.
        /// </summary>
        private StdBECalendario mCalendario = null;
        private StdBEXDU mXduSucesso = null;
        private StdBEXDU mXduErro = null;
        private StdBEPDUPassos mPassos = null;

        #endregion Variáveis Privadas

        #region Propriedades

        /// <summary>
        /// Indica se a instância está em modo de edição de dados
        /// </summary>
        public bool EmModoEdicao
        {
            get
            {
                return mEmModoEdicao;
            }
            set
            {
                mEmModoEdicao = value;
            }
        }

        /// <summary>
        /// Identificador único do PDU associado à instância
        /// </summary>
        public string Id
        {
            get
            {
                return mId;
            }
            set
            {
                mId = value;
            }
        }

        /// <summary>
        /// Nome (curto) do PDU
        /// </summary>
        public string Nome
        {
            get
            {
                return mNome;
            }
            set
            {
                mNome = value;
            }
        }

        /// <summary>
        /// Modo de execução do PDU
        /// </summary>
        public StdBETipos.ModoExecucaoPDU ModoExecucao
        {
            get
            {
                return mModoExecucao;
            }
            set
            {
                mModoExecucao = value;
            }
        }

        /// <summary>
        /// Informação temporal (calendário) de execução automática do PDU
        /// </summary>
        public StdBECalendario Calendario
        {
            get
            {
                return mCalendario;
            } 
            set
            {
                mCalendario = value;
            }
        }

        /// <summary>
        /// Descrição do Documento
        /// </summary>
        public string Descricao
        {
            get
            {
                return mDescricao;
            }
            set
            {
                mDescricao = value;
            }
        }

        /// <summary>
        /// Indica se uma instância do PDU está activa para ser executado automaticamente
        /// </summary>
        public bool Activo
        {
            get
            {
                return mActivo;
            }
            set
            {
                mActivo = value;
            }
        }

        /// <summary>
        /// Utilizador que executar o PDU (automaticamente deve ser o do utilizador anterior)
        /// </summary>
        public string Utilizador
        {
            get
            {
                return mUtilizador;
            }
            set
            {
                mUtilizador = value;
            }
        }

        /// <summary>
        /// Data/hora da proxima execução do PDU (calculada automaticamente com base nas propriedades do calendário)
        /// </summary>
        public DateTime ProximaExecucao
        {
            get
            {
                return mProxExecucao;
            }
            set
            {
                mProxExecucao = value;
            }
        }

        /// <summary>
        /// Data/hora da ultima execução do PDU (actualizado de forma automática no final da própria execução do PDU)
        /// </summary>
        public DateTime UltimaExecucao
        {
            get
            {
                return mUltExecucao;
            }
            set
            {
                mUltExecucao = value;
            }
        }

        /// <summary>
        /// Número máximo de tentativas de execução automática de um PDU (quando ocorre algum erro)
        /// </summary>
        public int MaxTentativas
        {
            get
            {
                return mMaxExTentativas;
            }
            set
            {
                mMaxExTentativas = value;
            }
        }

        /// <summary>
        /// Número de tentativas de execução (até falhar ou ser executado com sucesso)
        /// </summary>
        public int TentativasActuais
        {
            get
            {
                return mActExTentativas;
            }
            set
            {
                mActExTentativas = value;
            }
        }

        /// <summary>
        /// Indica se o PDU foi executado com sucesso da sua última execução
        /// </summary>
        public bool UltimaExecucaoSucesso
        {
            get
            {
                return mUltExecucaoSucesso;
            }
            set
            {
                mUltExecucaoSucesso = value;
            }
        }

        /// <summary>
        /// Mensagem relativa à última execução do PDU (pode conter mensagens de erro)
        /// </summary>
        public string UltimaExecucaoMensagem
        {
            get
            {
                return mUltExecucaoMensagem;
            }
            set
            {
                mUltExecucaoMensagem = value;
            }
        }

        /// <summary>
        /// Data/hora de criação do registo
        /// </summary>
        public DateTime DataCriacao
        {
            get
            {
                return mCriacao;
            } 
            set
            {
                mCriacao = value;
            }
        }

        /// <summary>
        /// Opções do PDU, usado para controlar a variação de parâmetros do PDU ou para introduzir novas opções de PDU (soma as propriedades que devem ser activas - 1, 2, 4, 8, etc.)
        /// </summary>
        public int Opcoes
        {
            get
            {
                return mOpcoes;
            } 
            set
            {
                mOpcoes = value;
            }
        }

        /// <summary>
        /// Instância de uma entidade XSL (object proxy) relativa ao ficheiro XSL (se este existir em disco) a usar em caso de sucesso na execução do PDU
        /// </summary>
        public StdBEXDU XduSucesso
        {
            get
            {
                return mXduSucesso;
            }
            set
            {
                mXduSucesso = value;
            }
        }

        /// <summary>
        /// Instância de uma entidade XSL (object proxy) relativa ao ficheiro XSL (se este existir em disco) a usar em caso de erro na execução do PDU
        /// </summary>
        public StdBEXDU XduErro
        {
            get
            {
                return mXduErro;
            }
            set
            {
                mXduErro = value;
            }
        }

        /// <summary>
        /// Instância do tipo StdBEPDUPassos que contém colecção de todos os passos do PDU associado a esta instância do PDU
        /// </summary>
        public StdBEPDUPassos Passos
        {
            get
            {
                return mPassos;
            }
            set
            {
                mPassos = value;
            }
        }

        #endregion Propriedades
        
        #region Construtor

        public StdBEPDU()
        {
            mEmModoEdicao = false;

            mId = "";
            mNome = "";
            mDescricao = "";

            mModoExecucao = StdBETipos.ModoExecucaoPDU.tepduManual;
            mActivo = false;

            // The constructor starts this as true, although the field initialiser says false, so a
            // unit that never ran reports success.
            mUltExecucaoSucesso = true;
            mUltExecucaoMensagem = "";
            mUltExecucao = DateTime.FromOADate(0);
            mProxExecucao = DateTime.FromOADate(0);
            mCriacao = DateTime.FromOADate(0);
            mUtilizador = "";
            mOpcoes = 0;
            // Overrides the field default of 0, so a new unit allows one attempt.
            mMaxExTentativas = 1;
            mActExTentativas = 0;

            // Created here so Passos and Calendario are never null on a new instance unless a
            // caller sets them to null.
            mPassos = new StdBEPDUPassos();
            mCalendario = new StdBECalendario();
        }

        #endregion Construtor

        #region Destrutores
        
        ~StdBEPDU()
        {
            mXduSucesso = null;
            mXduErro = null;
            mPassos = null;
            mCalendario = null;
        }

        #endregion Destrutores

    }
}
