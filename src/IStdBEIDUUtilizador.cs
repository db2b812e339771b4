/*
 * Declares a COM-visible link between an indicator id and a user, carrying a profile name and two
 * boolean flags. Its DispIds 0, 3 and 4 match those of IStdBEIDUPerfil member for member.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("EFC65C0B-B4AD-4DE0-81F8-5E1B8ABCE80F")]
    [ComVisible(true)]
    public interface IStdBEIDUUtilizador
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
        string Perfil
        {
            get;
            set;
        }

        [DispId(1)]
        string Utilizador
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
