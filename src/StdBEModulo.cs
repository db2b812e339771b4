/*
 * Property bag describing a module: its abbreviation, name, state flags and the StdBELoaderModulo
 * that loads it, with no behaviour of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("22D3F129-4029-4C63-BA84-0E1D33099821"), ClassInterface(ClassInterfaceType.None)]
    public class StdBEModulo : IStdBEModulo
    {
        #region Propriedades

        public string AbvtModulo { get; set; } = "";

        public string NomeModulo { get; set; } = "";

        public bool Activo { get; set; } = false;

        public bool Inicializado { get; set; } = false;

        /// <summary>
        /// Unlike Activo and Inicializado, Autenticado starts as true, so a new instance counts as
        /// authenticated until it is set otherwise.
        /// </summary>
        public bool Autenticado { get; set; } = true;

        public StdBELoaderModulo Loader { get; set; } = null;
        #endregion Propriedades


        #region Construtores e Destrutores

        ~StdBEModulo()
        {
            Loader = null;
        }

        #endregion Construtores e Destrutores
    }

}
