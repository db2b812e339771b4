/*
 * Declares a COM contract linking the IdAlerta, Utilizador and Perfil strings with the Activo and
 * NoMonitorNegocios flags, all read-write under dispatch IDs 0 to 4.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("895441B1-4B80-4778-AB5B-F84B023E325B")]
    [ComVisible(true)]
    public interface IStdBEADUUtilizador
    {
        [DispId(0)]
        string IdAlerta { get; set; }

        [DispId(1)]
        string Utilizador { get; set; }

        [DispId(2)]
        string Perfil { get; set; }

        [DispId(3)]
        bool Activo { get; set; }

        [DispId(4)]
        bool NoMonitorNegocios { get; set; }
    }
}
