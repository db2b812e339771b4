/*
 * Declares three read-write result settings for COM: two booleans and a TipoAviso value of the
 * StdBETipos alert priority enumeration.
 */
using StdBE100;
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("0EA72F9E-36D3-49F8-BC55-D58005CEBF59")]
    [ComVisible(true)]
    public interface IStdBEADUCfgResultados
    {
        [DispId(0)]
        bool ResUltimaExec { get; set; }

        [DispId(1)]
        bool AlertaResultados { get; set; }

        [DispId(2)]
        StdBETipos.EnumTipoPrioridadesAlertasUtilizador TipoAviso { get; set; }
    }
}
