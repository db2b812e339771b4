/*
 * Declares four read-write strings for COM under dispatch IDs 0 to 3: IdAlerta, IdLista, Parametro
 * and Valor.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("31410C3B-EFCA-4669-977E-9F09B9CF2387")]
    [ComVisible(true)]
    public interface IStdBEADUParametro
    {
        [DispId(0)]
        string IdAlerta { get; set; }

        [DispId(1)]
        string IdLista { get; set; }

        [DispId(2)]
        string Parametro { get; set; }

        [DispId(3)]
        string Valor { get; set; }
    }
}
