/*
 * Declares mail output settings for COM. TipoMail, FormatoCorpoMail and FormatoAnexoMail are
 * enums, alongside the Compressao and TopN flags and the integer NumRegistos.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("994EE0AB-0227-4F2E-BFA9-F5079965BD05")]
    [ComVisible(true)]
    public interface IStdBEADUMail
    {
        [DispId(0)]
        StdBETipos.EnumTipoExportacaoMail TipoMail { get; set; }

        [DispId(1)]
        StdBETipos.EnumFormatoMensagemEmail FormatoCorpoMail { get; set; }

        [DispId(2)]
        StdBETipos.EnumFormatoExportacaoMail FormatoAnexoMail { get; set; }

        [DispId(3)]
        bool Compressao { get; set; }

        [DispId(4)]
        bool TopN { get; set; }

        [DispId(5)]
        int NumRegistos { get; set; }
    }
}
