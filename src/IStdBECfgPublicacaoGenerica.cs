/*
 * Declares generic publication settings for COM: a Publicacao type and a Formato enum, a
 * Compressao flag, and a target given by Caminho, URL and Porta. It also has NomeFicheiro with a
 * Sufixo flag, UserName and Password strings, and an ExportarGrafico flag.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("B838EE3D-A62A-4D97-9733-2934C6AE0D9A")]
    [ComVisible(true)]
    public interface IStdBECfgPublicacaoGenerica
    {
        [DispId(0)]
        StdBETipos.EnumTipoPublicacoesAlertasUtilizador Publicacao { get; set; }

        /// <summary>
        /// Formato reuses EnumFormatoExportacaoMail, the same enum as
        /// IStdBEADUMail.FormatoAnexoMail.
        /// </summary>
        [DispId(1)]
        StdBETipos.EnumFormatoExportacaoMail Formato { get; set; }

        [DispId(2)]
        bool Compressao { get; set; }

        [DispId(3)]
        string Caminho { get; set; }

        [DispId(4)]
        string URL { get; set; }

        [DispId(5)]
        int Porta { get; set; }

        [DispId(6)]
        string NomeFicheiro { get; set; }

        [DispId(7)]
        bool Sufixo { get; set; }

        [DispId(8)]
        string UserName { get; set; }

        [DispId(9)]
        string Password { get; set; }

        [DispId(10)]
        bool ExportarGrafico { get; set; }
    }
}
