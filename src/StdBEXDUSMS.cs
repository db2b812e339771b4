/*
 * Holds an action's SMS settings as three strings, function, recipients and message, each starting
 * empty and read or written through a COM-visible property without checks.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// An action's SMS settings.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("8AB888F9-67A8-406C-97ED-F0EB1A9366CC"), ComVisible(true)]
    public class StdBEXDUSMS : IStdBEXDUSMS
    {
        private string mFuncao = "";
        /// <summary>
        /// Recipients are held as one string; this class does not split or check them.
        /// </summary>
        private string mDestinatarios = "";
        private string mMensagem = "";

        public string Funcao
        {
            get { return mFuncao; }
            set { mFuncao = value; }
        }
        public string Destinatarios
        {
            get { return mDestinatarios; }
            set { mDestinatarios = value; }
        }
        public string Mensagem
        {
            get { return mMensagem; }
            set { mMensagem = value; }
        }
    }
}
