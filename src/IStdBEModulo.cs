/*
 * Declares the COM-visible state of a module: its name and abbreviation, three boolean status
 * flags, and the StdBELoaderModulo object linked to it, all read-write and numbered from DispId 5
 * down to 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("DB82C7E7-91ED-45F3-A8D2-1475B10144BB")]
    [ComVisible(true)]
    public interface IStdBEModulo
    {

        [DispId(5)]
        StdBELoaderModulo Loader
        {
            get;
            set;
        }

        [DispId(4)]
        bool Autenticado
        {
            get;
            set;
        }

        [DispId(3)]
        bool Inicializado
        {
            get;
            set;
        }

        [DispId(2)]
        bool Activo
        {
            get;
            set;
        }

        [DispId(1)]
        string NomeModulo
        {
            get;
            set;
        }

        [DispId(0)]
        string AbvtModulo
        {
            get;
            set;
        }

    }
}
