/*
 * Pairs a Funcao string with a QuerySQL string for IStdBEXDUQuerySQL, exposed to COM through that
 * interface only; both start empty and the properties store any value, null included, unchanged.
 */
using System;
using StdBE100;
using StdPlatBE100;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [ClassInterface(ClassInterfaceType.None), Guid("CFC946DB-0496-4392-B612-6311A0F373DA"), ComVisible(true)]
    public class StdBEXDUQuerySQL : IStdBEXDUQuerySQL
    {

        private string mFuncao = "";
        /// <summary>
        /// The query text is kept as given; nothing here parses or runs it.
        /// </summary>
        private string mQuerySQL = "";

        //IStdBEXDUQuerySQL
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
        //Fim IStdBEXDUQuerySQL

    }
}
