/*
 * Models an action and the collection of its parameters. A StdBEXDU carries one settings object
 * per kind of action (email, SMS, external application, macro, map, form, stored procedure, UDF
 * and SQL query), all created together, while Tipo records which kind it is and three Resultado
 * fields hold its result type, size and description. StdBEXDUParametros files parameters under
 * their Nome.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// An action (XDU); the constructor creates its settings objects and Parametros, so none is
    /// null until a caller sets Parametros to null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("4A773F0B-7E3A-490C-BF08-630E6290C3A7"), ComVisible(true)]
    public class StdBEXDU : IStdBEXDU
    {
        private bool mEmModoEdicao = false;
        private string mId = "";
        private string mNome = "";
        /// <summary>
        /// A new action has Tipo txduEmail, and its result type starts at trxduNenhum with size 0.
        /// </summary>
        private StdBETipos.TipoXDU mTipo = StdBETipos.TipoXDU.txduEmail;
        private string mDescricao = "";
        private bool mActiva = false;
        private string mUtilizador = "";
        /// <summary>
        /// The nine settings objects have getters only and all exist whatever Tipo holds, so
        /// changing Tipo does not create, clear or null any of them.
        /// </summary>
        private StdBEXDUEmail mEmail = null;
        private StdBEXDUSMS mSMS = null;
        private StdBEXDUAplExterna mAplExterna = null;
        private StdBEXDUMacro mMacro = null;
        private StdBEXDUMapa mMapa = null;
        private StdBEXDUFormulario mFormulario = null;
        private StdBEXDUStoredProc mStoredProc = null;
        private StdBEXDUUDF mUDF = null;
        private StdBEXDUQuerySQL mQuerySQL = null;
        /// <summary>
        /// Parametros alone has a setter, so a caller can replace the collection built by the
        /// constructor or set it to null.
        /// </summary>
        private StdBEXDUParametros mParametros = null;
        private StdBETipos.TipoResultadoXDU mTipoResultado = StdBETipos.TipoResultadoXDU.trxduNenhum;
        private int mTamResultado = 0;
        private string mDescrResultado = "";

        public bool EmModoEdicao
        {
            get { return mEmModoEdicao; }
            set { mEmModoEdicao = value; }
        }
        public string Id
        {
            get { return mId; }
            set { mId = value; }
        }
        public string Nome
        {
            get { return mNome; }
            set { mNome = value; }
        }
        public StdBETipos.TipoXDU Tipo
        {
            get { return mTipo; }
            set { mTipo = value; }
        }
        public string Descricao
        {
            get { return mDescricao; }
            set { mDescricao = value; }
        }
        public bool Activa
        {
            get { return mActiva; }
            set { mActiva = value; }
        }
        public string Utilizador
        {
            get { return mUtilizador; }
            set { mUtilizador = value; }
        }
        public StdBEXDUEmail Email
        {
            get { return mEmail; }
        }
        public StdBEXDUSMS SMS
        {
            get { return mSMS; }
        }
        public StdBEXDUAplExterna AplExterna
        {
            get { return mAplExterna; }
        }
        public StdBEXDUMacro Macro
        {
            get { return mMacro; }
        }
        public StdBEXDUMapa Mapa
        {
            get { return mMapa; }
        }
        public StdBEXDUFormulario Formulario
        {
            get { return mFormulario; }
        }
        public StdBEXDUStoredProc StoredProc
        {
            get { return mStoredProc; }
        }
        public StdBEXDUUDF UDF
        {
            get { return mUDF; }
        }
        public StdBEXDUQuerySQL QuerySQL
        {
            get { return mQuerySQL; }
        }
        /// <summary>
        /// Assigning a collection stores that same instance; a StdBEPDUPasso whose Funcao points at
        /// this action reads the new one through it.
        /// </summary>
        public StdBEXDUParametros Parametros
        {
            get { return mParametros; }
            set { mParametros = value; }
        }
        public StdBETipos.TipoResultadoXDU TipoResultado
        {
            get { return mTipoResultado; }
            set { mTipoResultado = value; }
        }
        public int TamResultado
        {
            get { return mTamResultado; }
            set { mTamResultado = value; }
        }
        public string DescrResultado
        {
            get { return mDescrResultado; }
            set { mDescrResultado = value; }
        }

        /// <summary>
        /// Builds every settings object up front, so code can read Email or QuerySQL on any action
        /// without a null check.
        /// </summary>
        public StdBEXDU()
        {
            mEmail = new StdBEXDUEmail();
            mSMS = new StdBEXDUSMS();
            mAplExterna = new StdBEXDUAplExterna();
            mMacro = new StdBEXDUMacro();
            mMapa = new StdBEXDUMapa();
            mFormulario = new StdBEXDUFormulario();
            mStoredProc = new StdBEXDUStoredProc();
            mUDF = new StdBEXDUUDF();
            mQuerySQL = new StdBEXDUQuerySQL();
            mParametros = new StdBEXDUParametros();
        }
    }

    /// <summary>
    /// An action's parameters, keyed by Nome.
    /// </summary>
    public class StdBEXDUParametros : StdBEColeccao<StdBEXDUParametro>
    {
        /// <summary>
        /// Keys by the Nome read at insert time: parameters "Cliente" and "Data" go in under those
        /// names, a second "Cliente" is refused by Add, and GetEdita("Data") finds the second by
        /// key.
        /// </summary>
        protected override string Chave(StdBEXDUParametro objElemento)
        {
            return objElemento.Nome;
        }
    }
}
