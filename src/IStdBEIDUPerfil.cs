/*
 * Declares a COM-visible link between an indicator id and a profile, with a local profile name and
 * two boolean flags. It matches IStdBEIDUUtilizador at DispIds 0, 3 and 4.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("2860663C-FC8A-47F8-B808-B459DE0023B8")]
    [ComVisible(true)]
    public interface IStdBEIDUPerfil
    {

        [DispId(4)]
        bool NoMonitorNegocios
        {
            get;
            set;
        }

        [DispId(3)]
        bool Activo
        {
            get;
            set;
        }

        [DispId(2)]
        string PerfilLocal
        {
            get;
            set;
        }

        [DispId(1)]
        string Perfil
        {
            get;
            set;
        }

        [DispId(0)]
        string IdIndicador
        {
            get;
            set;
        }

    }

}
