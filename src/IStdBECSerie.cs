/*
 * Declares a COM-visible integer series labelled by the Serie string. It offers Add, Clear, a
 * read-only Count and GetValor for reads by Indice.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("CE4337BF-D3F4-421F-927E-7A8B65BB4560")]
    [ComVisible(true)]
    public interface IStdBECSerie
    {
        [DispId(0)]
        string Serie { get; set; }

        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        int GetValor(int Indice);

        [DispId(3)]
        void Add(int Valor);

        [DispId(4)]
        void Clear();

    }
}
