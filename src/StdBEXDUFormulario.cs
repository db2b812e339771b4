/*
 * Holds three values behind the IStdBEXDUFormulario interface. COM clients see it only through
 * that interface, because ClassInterfaceType.None generates no class interface. The properties
 * store and return values with no checks or side effects.
 */
using System;
using StdBE100;
using StdPlatBE100;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None), Guid("68BD1F83-D04C-4A18-B81F-66CC756A7DE6"), ComVisible(true)]
    public class StdBEXDUFormulario : IStdBEXDUFormulario
    {

        private string mFuncao = "";
        private string mFormulario = "";
        /// <summary>
        /// Definicao starts as null and accepts any object, so readers must handle null until it is
        /// set.
        /// </summary>
        private System.Object mDefinicao = null;

        //IStdBEXDUFormulario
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
        public string Formulario
        {
            get
            {
                return mFormulario;
            }
            set
            {
                mFormulario = value;
            }
        }
        public System.Object Definicao
        {
            get
            {
                return mDefinicao;
            }
            set
            {
                mDefinicao = value;
            }
        }
        //Fim IStdBEXDUFormulario

    }
}
