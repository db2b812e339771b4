/*
 * COM contract of a user action: an action Id and its post-action type, under DispIds 1 and 0.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("8B355803-7AAD-4370-9C8B-0E3140BCF973")]
    [ComVisible(true)]
    public interface IStdBEADUAccaoUtilizador
    {
        [DispId(1)]
        string IdAccao { get; set; }

        [DispId(0)]
        StdBETipos.EnumADUTipoPostAction TipoAccao { get; set; }
    }
}
