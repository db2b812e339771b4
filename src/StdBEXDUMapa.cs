/*
 * Holds the settings behind IStdBEXDUMapa: a Mapa string and its Formato, e-mail settings
 * (EnviarEmail, EmailPara, EmailAssunto, EmailMensagem), export settings (ExportarFicheiro,
 * Directoria) and an ImpressaoDireta flag. The values are independent fields with no cross-checks.
 * The e-mail strings keep whatever was set even while EnviarEmail is false, and the same holds for
 * Directoria and ExportarFicheiro. COM clients reach the class only through the interface.
 */
using System;
using StdBE100;
using StdPlatBE100;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None), Guid("A674A335-4677-4840-AFAA-A2AFCB175168"), ComVisible(true)]
    public class StdBEXDUMapa : IStdBEXDUMapa
    {

        private string mFuncao = "";
        private string mMapa = "";
        /// <summary>
        /// New instances default to fmCrystalReports, so callers wanting another format must set
        /// Formato explicitly.
        /// </summary>
        private StdBETipos.TipoFormatoMapa mFormato = StdBETipos.TipoFormatoMapa.fmCrystalReports;
        /// <summary>
        /// EnviarEmail and ExportarFicheiro start false, and no setter checks that EmailPara or
        /// Directoria is filled when its flag is turned on.
        /// </summary>
        private bool mEnviarEmail = false;
        private string mEmailPara = "";
        private string mEmailAssunto = "";
        private string mEmailMensagem = "";
        private bool mExportarFicheiro = false;
        private string mDirectoria = "";

        //IStdBEXDUMapa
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
        public string Mapa
        {
            get
            {
                return mMapa;
            }
            set
            {
                mMapa = value;
            }
        }
        public StdBETipos.TipoFormatoMapa Formato
        {
            get
            {
                return mFormato;
            }
            set
            {
                mFormato = value;
            }
        }
        public bool EnviarEmail
        {
            get
            {
                return mEnviarEmail;
            }
            set
            {
                mEnviarEmail = value;
            }
        }
        public string EmailPara
        {
            get
            {
                return mEmailPara;
            }
            set
            {
                mEmailPara = value;
            }
        }
        public string EmailAssunto
        {
            get
            {
                return mEmailAssunto;
            }
            set
            {
                mEmailAssunto = value;
            }
        }
        public string EmailMensagem
        {
            get
            {
                return mEmailMensagem;
            }
            set
            {
                mEmailMensagem = value;
            }
        }
        public bool ExportarFicheiro
        {
            get
            {
                return mExportarFicheiro;
            }
            set
            {
                mExportarFicheiro = value;
            }
        }
        public string Directoria
        {
            get
            {
                return mDirectoria;
            }
            set
            {
                mDirectoria = value;
            }
        }
        /// <summary>
        /// Auto-property without a backing m-field, unlike the rest; it defaults to false.
        /// </summary>
        public bool ImpressaoDireta { get; set; }
        //Fim IStdBEXDUMapa

    }
}
