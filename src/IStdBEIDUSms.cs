/*
 * Declares COM-visible SMS settings: a StdBEIDUCamposSMS field set, a TopN flag with a record
 * count, and a StdBETipos orientation enum, all read-write.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("BB2B5C2F-7310-4B2F-9B56-3A7BBB61A00E")]
    [ComVisible(true)]
    public interface IStdBEIDUSms
    {

        [DispId(3)]
        StdBEIDUCamposSMS CamposSMS
        {
            get;
            set;
        }

        [DispId(2)]
        int NumRegistos
        {
            get;
            set;
        }

        [DispId(1)]
        bool TopN
        {
            get;
            set;
        }

        [DispId(0)]
        StdBETipos.EnumOrientacaoSMS Orientacao
        {
            get;
            set;
        }

    }

}
