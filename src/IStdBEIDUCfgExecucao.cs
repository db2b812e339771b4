/*
 * Declares COM-visible execution settings: an integer interval and two boolean switches, all
 * read-write and numbered from DispId 2 down to 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("91389BEB-715E-497B-BE70-8D1262DE2142")]
    [ComVisible(true)]
    public interface IStdBEIDUCfgExecucao
    {

        [DispId(2)]
        int IntervaloMin
        {
            get;
            set;
        }

        [DispId(1)]
        bool ExecucaoManual
        {
            get;
            set;
        }

        [DispId(0)]
        bool ResultadosIndependentes
        {
            get;
            set;
        }

    }

}
