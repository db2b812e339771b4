/*
 * Models one step of a process plan and the collection that holds a plan's steps. A step links to
 * the steps after it by holding StdBEPDUPasso references directly, and carries its own layout and
 * parameter objects. StdBEPDUPassos files each step under its Id through the Chave override of
 * StdBEColeccao.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// A step of a process plan (PDU); the constructor creates Layout and Parametros. ProximoPasso,
    /// ProximoPassoVerdadeiro and ProximoPassoFalso name the steps that follow.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("EF708DEA-0D7D-4380-B454-FE51CFB4FA49"), ComVisible(true)]
    public class StdBEPDUPasso : IStdBEPDUPasso
    {
        private string mId = "";
        private string mPduId = "";
        private string mNome = "";
        private string mDescricao = "";
        /// <summary>
        /// Layout and Parametros have getters only, so callers fill the objects the constructor
        /// made but cannot swap them.
        /// </summary>
        private StdBEPDUPassoLayout mLayout = null;
        private StdBEPDUPassoParametros mParametros = null;
        private StdBETipos.TipoPassoPDU mTipoPasso = StdBETipos.TipoPassoPDU.tppduFuncao;
        private StdBETipos.TipoContinuacaoPDU mTipoContinuacao = StdBETipos.TipoContinuacaoPDU.tcepduCancelar;
        /// <summary>
        /// Funcao holds the StdBEXDU object itself and stays null until assigned.
        /// </summary>
        private StdBEXDU mFuncao = null;
        private StdBETipos.TipoCondicaoPDU mCondicao = StdBETipos.TipoCondicaoPDU.tcpduIgual;
        private string mCondicaoCampo = "";
        private StdBETipos.TipoPreenchimentoPDU mTipoValor = StdBETipos.TipoPreenchimentoPDU.tpppduDefeito;
        private string mValorFixo = "";
        /// <summary>
        /// Resultado is typed object, so it accepts any value, including null.
        /// </summary>
        private object mResultado = null;
        private int mOpcoes = 0;
        /// <summary>
        /// The three next-step fields are object references stored as given; a step can point back
        /// at an earlier one, so a chain followed through them can loop.
        /// </summary>
        private StdBEPDUPasso mProximoPasso = null;
        private StdBEPDUPasso mProximoPassoVerdadeiro = null;
        private StdBEPDUPasso mProximoPassoFalso = null;

        public string Id
        {
            get { return mId; }
            set { mId = value; }
        }
        public string PduId
        {
            get { return mPduId; }
            set { mPduId = value; }
        }
        public string Nome
        {
            get { return mNome; }
            set { mNome = value; }
        }
        public string Descricao
        {
            get { return mDescricao; }
            set { mDescricao = value; }
        }
        public StdBEPDUPassoLayout Layout
        {
            get { return mLayout; }
        }
        public StdBEPDUPassoParametros Parametros
        {
            get { return mParametros; }
        }
        public StdBETipos.TipoPassoPDU TipoPasso
        {
            get { return mTipoPasso; }
            set { mTipoPasso = value; }
        }
        public StdBETipos.TipoContinuacaoPDU TipoContinuacao
        {
            get { return mTipoContinuacao; }
            set { mTipoContinuacao = value; }
        }
        public StdBEXDU Funcao
        {
            get { return mFuncao; }
            set { mFuncao = value; }
        }
        public StdBETipos.TipoCondicaoPDU Condicao
        {
            get { return mCondicao; }
            set { mCondicao = value; }
        }
        public string CondicaoCampo
        {
            get { return mCondicaoCampo; }
            set { mCondicaoCampo = value; }
        }
        public StdBETipos.TipoPreenchimentoPDU TipoValor
        {
            get { return mTipoValor; }
            set { mTipoValor = value; }
        }
        public string ValorFixo
        {
            get { return mValorFixo; }
            set { mValorFixo = value; }
        }
        public object Resultado
        {
            get { return mResultado; }
            set { mResultado = value; }
        }
        public int Opcoes
        {
            get { return mOpcoes; }
            set { mOpcoes = value; }
        }
        public StdBEPDUPasso ProximoPasso
        {
            get { return mProximoPasso; }
            set { mProximoPasso = value; }
        }
        public StdBEPDUPasso ProximoPassoVerdadeiro
        {
            get { return mProximoPassoVerdadeiro; }
            set { mProximoPassoVerdadeiro = value; }
        }
        public StdBEPDUPasso ProximoPassoFalso
        {
            get { return mProximoPassoFalso; }
            set { mProximoPassoFalso = value; }
        }

        public StdBEPDUPasso()
        {
            // Both objects exist from construction, so Layout and Parametros are never null on a
            // new step.
            mLayout = new StdBEPDUPassoLayout();
            mParametros = new StdBEPDUPassoParametros();
        }
    }

    /// <summary>
    /// A plan's steps, keyed by Id.
    /// </summary>
    public class StdBEPDUPassos : StdBEColeccao<StdBEPDUPasso>
    {
        /// <summary>
        /// The key is the Id read at insert time: steps "P1" and "P2" go in under those keys, a
        /// second "P1" is refused by Add, and GetEdita("P1") finds the first by key; changing Id
        /// after Insere leaves the old key in place.
        /// </summary>
        protected override string Chave(StdBEPDUPasso objElemento)
        {
            return objElemento.Id;
        }
    }
}
