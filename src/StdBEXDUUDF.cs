/*
 * Pairs a Funcao string with a UserDefinedFunction string for IStdBEXDUUDF, visible to COM only
 * through that interface.
 */
using System;
using StdBE100;
using StdPlatBE100;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None), Guid("D6ACC058-B0EA-4B1F-94A7-2AEDC5A7C96A"), ComVisible(true)]
    public class StdBEXDUUDF : IStdBEXDUUDF
    {

        private string mFuncao = "";
        /// <summary>
        /// Both fields start as empty strings. The setters perform no validation, so a null
        /// assigned by a caller replaces the empty default and is returned as null.
        /// </summary>
        private string mUserDefinedFunction = "";

        //IStdBEXDUUDF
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
        public string UserDefinedFunction
        {
            get
            {
                return mUserDefinedFunction;
            }
            set
            {
                mUserDefinedFunction = value;
            }
        }
        //Fim IStdBEXDUUDF

    }
}
