/*
 * Describes one parameter for IStdBEXDUParametro: its Nome, TipoDados, Tamanho, Posicao and
 * Obrigatorio flag. It also holds a TipoValor plus the fields it may draw on: a fixed value, a
 * StdBEXDUValoresPossiveis set, a default, a Formula, a Funcao, and a QuerySQL with a CampoValor.
 * The constructor gives each new parameter its own StdBEXDUValoresPossiveis. Copia builds a new
 * instance by pushing every field through the public setters. Properties store values without
 * validation.
 */
using System;
using StdBE100;
using StdPlatBE100;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None), Guid("0D25AB24-B517-463D-A4E5-05271D0C39A0"), ComVisible(true)]
    public class StdBEXDUParametro : IStdBEXDUParametro
    {

        private string mNome = "";
        /// <summary>
        /// Defaults are tdxduTexto with Tamanho and Posicao 0 and Obrigatorio false; nothing here
        /// ties Tamanho to TipoDados.
        /// </summary>
        private StdBETipos.TipoDadosXDU mTipoDados = StdBETipos.TipoDadosXDU.tdxduTexto;
        private int mTamanho = 0;
        private int mPosicao = 0;
        private bool mObrigatorio = false;

        /// <summary>
        /// TipoValor starts as tvxduValorFixo while ValorFixo and ValorPorDefeito start null, so a
        /// new parameter reports a fixed value that is null until one is assigned.
        /// </summary>
        private StdBETipos.TipoValorXDU mTipoValor = StdBETipos.TipoValorXDU.tvxduValorFixo;
        private System.Object mValorFixo = null;
        /// <summary>
        /// This field is null only until the constructor runs. The ValoresPossiveis setter accepts
        /// null, so after construction it can still become null if a caller assigns it.
        /// </summary>
        private StdBEXDUValoresPossiveis mValoresPossiveis = null;
        private System.Object mValorPorDefeito = null;
        private bool mRestringirValores = false;

        /// <summary>
        /// These strings start empty and are kept whatever TipoValor says; no code here chooses
        /// among them.
        /// </summary>
        private string mFormula = "";
        private string mFuncao = "";
        private string mQuerySQL = "";
        private string mCampoValor = "";

        //IStdBEXDUParametro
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
        public StdBETipos.TipoDadosXDU TipoDados
        {
            get
            {
                return mTipoDados;
            }
            set
            {
                mTipoDados = value;
            }
        }
        /// <summary>
        /// Tamanho and Posicao are plain ints with no range check; negative values are stored as
        /// given.
        /// </summary>
        public int Tamanho
        {
            get
            {
                return mTamanho;
            }
            set
            {
                mTamanho = value;
            }
        }
        public int Posicao
        {
            get
            {
                return mPosicao;
            }
            set
            {
                mPosicao = value;
            }
        }
        public bool Obrigatorio
        {
            get
            {
                return mObrigatorio;
            }
            set
            {
                mObrigatorio = value;
            }
        }
        public StdBETipos.TipoValorXDU TipoValor
        {
            get
            {
                return mTipoValor;
            }
            set
            {
                mTipoValor = value;
            }
        }
        public System.Object ValorFixo
        {
            get
            {
                return mValorFixo;
            }
            set
            {
                mValorFixo = value;
            }
        }
        /// <summary>
        /// The setter stores the caller's object itself, so later changes to that collection show
        /// through this parameter.
        /// </summary>
        public StdBEXDUValoresPossiveis ValoresPossiveis
        {
            get
            {
                return mValoresPossiveis;
            }
            set
            {
                mValoresPossiveis = null;
                mValoresPossiveis = value;
            }
        }
        public System.Object ValorPorDefeito
        {
            get
            {
                return mValorPorDefeito;
            }
            set
            {
                mValorPorDefeito = value;
            }
        }
        public bool RestringirValores
        {
            get
            {
                return mRestringirValores;
            }
            set
            {
                mRestringirValores = value;
            }
        }
        public string Formula
        {
            get
            {
                return mFormula;
            }
            set
            {
                mFormula = value;
            }
        }
        public string Funcao
        {
            get
            {
                return mFuncao;
            }
            set
            {
                mFuncao = value;
            }
        }
        public string QuerySQL
        {
            get
            {
                return mQuerySQL;
            }
            set
            {
                mQuerySQL = value;
            }
        }
        public string CampoValor
        {
            get
            {
                return mCampoValor;
            }
            set
            {
                mCampoValor = value;
            }
        }
        //Fim IStdBEXDUParametro

        //Construtor da classe
        public StdBEXDUParametro()
        {
            //instanciar o objecto mValoresPossiveis que faz parte desta classe
            mValoresPossiveis = new StdBEXDUValoresPossiveis();
        }
        //Destrutor da classe
        ~StdBEXDUParametro()
        {
            //destruir o objecto mValoresPossiveis
            mValoresPossiveis = null;
        }

        //
        // IMPLEMENTACAO DOS METODOS E PROPRIEDADES DA INTERFACE
        // IStdBEXDUParametro
        //

        // Function: Copia
        // Objectivo: Criar um novo objecto StdBEXDUParametro
        //            com as propriedades desta instância
        // Parametros: 
        // Retorno: StdBEXDUParametro
        public StdBEXDUParametro Copia()
        {
            // The new instance's constructor allocates its own StdBEXDUValoresPossiveis, which the
            // ValoresPossiveis assignment below then replaces with this instance's collection.
            StdBEXDUParametro wNew = new StdBEXDUParametro();

            //copiar as propriedades para a nova instancia
            wNew.Nome = this.mNome;
            wNew.TipoDados = this.mTipoDados;
            wNew.Tamanho = this.mTamanho;
            wNew.Posicao = this.mPosicao;
            wNew.Obrigatorio = this.mObrigatorio;
            wNew.TipoValor = this.mTipoValor;
            // ValorFixo and ValorPorDefeito are object references, so the copy points at the same
            // objects; only the strings and value-type fields are independent afterwards.
            wNew.ValorFixo = this.mValorFixo;
            // The copy receives the same StdBEXDUValoresPossiveis reference, not a duplicate, so
            // adding or changing possible values through either parameter is seen by both.
            wNew.ValoresPossiveis = this.mValoresPossiveis;
            wNew.ValorPorDefeito = this.mValorPorDefeito;
            wNew.RestringirValores = this.mRestringirValores;
            wNew.Formula = this.mFormula;
            wNew.Funcao = this.mFuncao;
            wNew.QuerySQL = this.mQuerySQL;
            wNew.CampoValor = this.mCampoValor;

            //devolver a nova instancia
            return wNew;
        }
        //
        // FIM DA IMPLEMENTACAO DOS METODOS E PROPRIEDADES DA INTERFACE
        // IStdBEXDUParametro
        //

    }
}
