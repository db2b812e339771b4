/*
 * Declares a COM-visible contract of three read-write execution settings under fixed dispatch IDs:
 * two flags and one integer.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("84E6187D-19D0-45A5-8C9A-D136CE1759A8")]
    [ComVisible(true)]
    public interface IStdBEADUCfgExecucao
    {
        [DispId(0)]
        bool ResultadosIndependentes { get; set; }

        [DispId(1)]
        bool ExecucaoManual { get; set; }

        [DispId(2)]
        int IntervaloMin { get; set; }
    }
}
