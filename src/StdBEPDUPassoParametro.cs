/*
 * Describes one parameter of a step: its data type, how it is filled, size, required flag, fixed
 * value, formula, function and field name. It can copy itself with Copia, and
 * StdBEPDUPassoParametros files each parameter under its Nome.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// A parameter of a step of a process plan.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("BCB60C81-9CD8-47C1-B04E-DD99737D3F1B"), ComVisible(true)]
    public class StdBEPDUPassoParametro : IStdBEPDUPassoParametro
    {
        private string mIdPasso = "";
        private string mNome = "";
        /// <summary>
        /// A new parameter is text filled by default (tdxduTexto, tpppduDefeito) until these are
        /// set.
        /// </summary>
        private StdBETipos.TipoDadosXDU mTipoDados = StdBETipos.TipoDadosXDU.tdxduTexto;
        private StdBETipos.TipoPreenchimentoPDU mTipoPreenchimento = StdBETipos.TipoPreenchimentoPDU.tpppduDefeito;
        private int mTamanho = 0;
        private bool mObrigatorio = false;
        /// <summary>
        /// ValorFixo is an object here, unlike the string ValorFixo of StdBEPDUPasso, and starts
        /// null.
        /// </summary>
        private object mValorFixo = null;
        private string mFormula = "";
        private string mFuncao = "";
        private string mNomeCampo = "";
        private int mOpcoes = 0;

        public string IdPasso
        {
            get { return mIdPasso; }
            set { mIdPasso = value; }
        }
        public string Nome
        {
            get { return mNome; }
            set { mNome = value; }
        }
        public StdBETipos.TipoDadosXDU TipoDados
        {
            get { return mTipoDados; }
            set { mTipoDados = value; }
        }
        public StdBETipos.TipoPreenchimentoPDU TipoPreenchimento
        {
            get { return mTipoPreenchimento; }
            set { mTipoPreenchimento = value; }
        }
        public int Tamanho
        {
            get { return mTamanho; }
            set { mTamanho = value; }
        }
        public bool Obrigatorio
        {
            get { return mObrigatorio; }
            set { mObrigatorio = value; }
        }
        public object ValorFixo
        {
            get { return mValorFixo; }
            set { mValorFixo = value; }
        }
        public string Formula
        {
            get { return mFormula; }
            set { mFormula = value; }
        }
        public string Funcao
        {
            get { return mFuncao; }
            set { mFuncao = value; }
        }
        public string NomeCampo
        {
            get { return mNomeCampo; }
            set { mNomeCampo = value; }
        }
        public int Opcoes
        {
            get { return mOpcoes; }
            set { mOpcoes = value; }
        }

        /// <summary>
        /// A new parameter with every field copied; ValorFixo is an object reference, so a
        /// reference-type value is shared with the copy.
        /// </summary>
        public StdBEPDUPassoParametro Copia()
        {
            // Copia reads the backing fields and writes through the public setters, which store
            // values unchanged.
            StdBEPDUPassoParametro wNew = new StdBEPDUPassoParametro();

            // IdPasso is copied too, so the copy still names the original step until a caller
            // changes it.
            wNew.IdPasso = this.mIdPasso;
            // Nome is copied unchanged, so inserting the copy into the same
            // StdBEPDUPassoParametros is refused by Add unless Nome is changed first.
            wNew.Nome = this.mNome;
            wNew.TipoDados = this.mTipoDados;
            wNew.TipoPreenchimento = this.mTipoPreenchimento;
            wNew.Tamanho = this.mTamanho;
            wNew.Obrigatorio = this.mObrigatorio;
            wNew.ValorFixo = this.mValorFixo;
            wNew.Formula = this.mFormula;
            wNew.Funcao = this.mFuncao;
            wNew.NomeCampo = this.mNomeCampo;
            wNew.Opcoes = this.mOpcoes;

            return wNew;
        }
    }

    /// <summary>
    /// A step's parameters, keyed by Nome.
    /// </summary>
    public class StdBEPDUPassoParametros : StdBEColeccao<StdBEPDUPassoParametro>
    {
        /// <summary>
        /// Keys by the Nome read at insert time: parameters "Data" and "Valor" go in under those
        /// names, GetEdita("Valor") finds the second, and renaming one after Insere does not move
        /// its key.
        /// </summary>
        protected override string Chave(StdBEPDUPassoParametro objElemento)
        {
            return objElemento.Nome;
        }
    }
}
