/*
 * Declares COM-visible mail settings. It holds three StdBETipos enums (TipoMail, FormatoCorpoMail,
 * FormatoAnexoMail), a Compressao flag, and a TopN flag alongside a record count.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("5098B5E8-005B-4EB7-BFA6-A39CC0E0C818")]
    [ComVisible(true)]
    public interface IStdBEIDUMail
    {

        /// <summary>
        /// NumRegistos and TopN are separate members, and nothing in the interface ties the count
        /// to the flag.
        /// </summary>
        [DispId(5)]
        int NumRegistos
        {
            get;
            set;
        }

        [DispId(4)]
        bool TopN
        {
            get;
            set;
        }

        [DispId(3)]
        bool Compressao
        {
            get;
            set;
        }

        [DispId(2)]
        StdBETipos.EnumFormatoExportacaoMail FormatoAnexoMail
        {
            get;
            set;
        }

        [DispId(1)]
        StdBETipos.EnumFormatoMensagemEmail FormatoCorpoMail
        {
            get;
            set;
        }

        [DispId(0)]
        StdBETipos.EnumTipoExportacaoMail TipoMail
        {
            get;
            set;
        }

    }

}
