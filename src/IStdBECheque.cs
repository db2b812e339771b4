/*
 * Declares cheque fields for COM: Valor and LocalEmissao as strings, Empresa, and the date split
 * into the integers Dia, Mes and Ano.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("D58B670B-50B3-49D3-B16A-F6F20ADBC4EB")]
    [ComVisible(true)]
    public interface IStdBECheque
    {
        /// <summary>
        /// EmModoEdicao has only a setter, so COM callers can write it but never read it back.
        /// </summary>
        [DispId(0)]
        bool EmModoEdicao { set; }

        [DispId(1)]
        string Valor { get; set; }

        [DispId(2)]
        string LocalEmissao { get; set; }

        [DispId(3)]
        string Empresa { get; set; }

        [DispId(4)]
        int Dia { get; set; }

        [DispId(5)]
        int Mes { get; set; }

        [DispId(6)]
        int Ano { get; set; }
    }
}
