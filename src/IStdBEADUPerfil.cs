/*
 * Links IdAlerta to Perfil and PerfilLocal with two flags, Activo and NoMonitorNegocios. It
 * mirrors IStdBEADUUtilizador, which has Utilizador and Perfil in place of Perfil and PerfilLocal.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("3357B170-B196-447F-8C8D-488950BD801E")]
    [ComVisible(true)]
    public interface IStdBEADUPerfil
    {
        [DispId(0)]
        string IdAlerta { get; set; }

        [DispId(1)]
        string Perfil { get; set; }

        [DispId(2)]
        string PerfilLocal { get; set; }

        [DispId(3)]
        bool Activo { get; set; }

        [DispId(4)]
        bool NoMonitorNegocios { get; set; }
    }
}
