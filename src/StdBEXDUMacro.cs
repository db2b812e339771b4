/*
 * Holds the Funcao, Macro and Definicao values for IStdBEXDUMacro, exposed to COM through that
 * interface alone; each property is a plain field read and write with no checks.
 */
using System;
using StdBE100;
using StdPlatBE100;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None), Guid("2C06646F-961F-41CB-A751-22C44E24E437"), ComVisible(true)]
    public class StdBEXDUMacro : IStdBEXDUMacro
    {

        private string mFuncao = "";
        private string mMacro = "";
        /// <summary>
        /// Unlike StdBEXDUFormulario, Definicao starts as an empty string rather than null, so an
        /// unset Definicao reads back as "".
        /// </summary>
        private System.Object mDefinicao = "";

        //IStdBEXDUMacro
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
        public string Macro
        {
            get
            {
                return mMacro;
            }
            set
            {
                mMacro = value;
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
        //Fim IStdBEXDUMacro

    }
}
