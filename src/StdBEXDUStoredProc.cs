/*
 * Pairs a Funcao string with a StoredProcedure string for IStdBEXDUStoredProc, visible to COM only
 * through that interface; both properties are plain field reads and writes.
 */
using System;
using StdBE100;
using StdPlatBE100;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None), Guid("BBD076B7-BBF5-4F0D-A11A-2B53C6ECE518"), ComVisible(true)]
    public class StdBEXDUStoredProc : IStdBEXDUStoredProc
    {

        private string mFuncao = "";
        /// <summary>
        /// Starts empty and is stored exactly as set, null included, with no check that the name
        /// exists.
        /// </summary>
        private string mStoredProcedure = "";

        //IStdBEXDUStoredProc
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
        public string StoredProcedure
        {
            get
            {
                return mStoredProcedure;
            }
            set
            {
                mStoredProcedure = value;
            }
        }
        //Fim IStdBEXDUStoredProc

    }
}
