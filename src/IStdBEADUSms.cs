/*
 * Declares SMS output settings for COM: an Orientacao enum, TopN, NumRegistos and a
 * StdBEADUCamposSMS object. TopN and NumRegistos repeat the pair found in IStdBEADUMail.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("27B3B804-4F4F-4DA4-80AC-517D103A9727")]
    [ComVisible(true)]
    public interface IStdBEADUSms
    {
        [DispId(0)]
        StdBETipos.EnumOrientacaoSMS Orientacao { get; set; }

        [DispId(1)]
        bool TopN { get; set; }

        [DispId(2)]
        int NumRegistos { get; set; }

        [DispId(3)]
        StdBEADUCamposSMS CamposSMS { get; set; }
    }
}
