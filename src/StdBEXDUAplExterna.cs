/*
 * Holds the settings for running an external program from an action: function, command,
 * parameters, starting directory and run mode, each kept in a backing field and read or written
 * through a COM-visible property with no checks.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// An action's external program settings.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("9EE32792-F428-4FD0-A166-DAB482ACC638"), ComVisible(true)]
    public class StdBEXDUAplExterna : IStdBEXDUAplExterna
    {
        /// <summary>
        /// Fields start as "" and exNormal, so any read before a set gives those values rather than
        /// null.
        /// </summary>
        private string mFuncao = "";
        private string mComando = "";
        private string mParametros = "";
        private string mDirInicial = "";
        private StdBETipos.TipoExecucaoApl mExecutarEm = StdBETipos.TipoExecucaoApl.exNormal;

        public string Funcao
        {
            get { return mFuncao; }
            set { mFuncao = value; }
        }
        public string Comando
        {
            get { return mComando; }
            set { mComando = value; }
        }
        public string Parametros
        {
            get { return mParametros; }
            set { mParametros = value; }
        }
        public string DirInicial
        {
            get { return mDirInicial; }
            set { mDirInicial = value; }
        }
        public StdBETipos.TipoExecucaoApl ExecutarEm
        {
            get { return mExecutarEm; }
            set { mExecutarEm = value; }
        }
    }
}
