/*
 * Pairs an operation type enum with a string IdOperacao, both read-write through COM dispatch IDs
 * 0 and 1.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("306E0B16-CC94-424A-A858-76A76FE24A21")]
    [ComVisible(true)]
    public interface IStdBEADUOperacaoExt
    {
        [DispId(0)]
        StdBETipos.EnumTipoOperacaoExtAlertasUtilizador TipoOperacao { get; set; }

        [DispId(1)]
        string IdOperacao { get; set; }
    }
}
