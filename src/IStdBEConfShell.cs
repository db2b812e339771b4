/*
 * Declares an application shell's configuration for COM. It covers Cultura, naming, version and
 * build strings, a System.Drawing.Icon, FicheiroAjuda, SuportaPreferencias, LicVersaoMinima,
 * Instancia, CommandLine, the Utilizador and Password strings, the VersaoMotorImpressao enum and a
 * Modulos object.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("90D4BE99-411A-483D-99E1-B2FD2CB2FF49")]
    [ComVisible(true)]
    public interface IStdBEConfShell
    {
        [DispId(0)]
        StdBE100.StdBETipos.EnumGlobalCultures Cultura { get; set; }

        [DispId(1)]
        string AbvtApl { get; set; }

        [DispId(2)]
        string FicheiroAjuda { get; set; }

        [DispId(3)]
        string VersaoPrincipal { get; set; }

        [DispId(4)]
        string Build { get; set; }

        [DispId(5)]
        string DescricaoVersao { get; set; }

        [DispId(6)]
        string NomeAplicacao { get; set; }

        [DispId(7)]
        System.Drawing.Icon Icon { get; set; }

        [DispId(8)]
        string NomeAplicacaoAbreviado { get; set; }

        [DispId(9)]
        bool SuportaPreferencias { get; set; }

        [DispId(10)]
        string LicVersaoMinima { get; set; }

        [DispId(11)]
        string Instancia { get; set; }

        [DispId(12)]
        string CommandLine { get; set; }

        [DispId(13)]
        string Utilizador { get; set; }

        [DispId(14)]
        string Password { get; set; }

        /// <summary>
        /// Modulos has only a getter, so callers can obtain the StdBEConfModulos object but cannot
        /// replace it through this interface.
        /// </summary>
        [DispId(15)]
        StdBEConfModulos Modulos { get; }

        [DispId(16)]
        StdBE100.StdBETipos.EnumCrVersaoMotor VersaoMotorImpressao { get; set; }
    }
}
