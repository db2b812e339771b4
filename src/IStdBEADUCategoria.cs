/*
 * COM contract linking an alert Id to one category name, under DispIds 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("DA99097A-350B-4B94-BA75-C44432E466B5")]
    [ComVisible(true)]
    public interface IStdBEADUCategoria
    {
        [DispId(1)]
        string Categoria { get; set; }

        [DispId(0)]
        string IdAlerta { get; set; }
    }
}
