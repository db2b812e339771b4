/*
 * Declares a log record as a COM-visible set of read-write properties. These cover IdAlerta,
 * Perfil, Utilizador and IdLista identifiers, the BatchSQL and QuerySQL texts, reference and
 * execution dates, integer TempoExecucao and ResultadoExecucao values, and the Resultado and Erros
 * strings. Four methods render the enum-typed fields as text. Dispatch IDs run from 0 to 25
 * without gaps, and late-bound COM callers bind to those numbers, so renumbering or reordering
 * them breaks existing callers.
 */
using StdBE100;
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;


namespace StdPlatBE100
{
    [Guid("D9D96AA8-61AE-4539-A656-6F30127BDDAF")]
    [ComVisible(true)]
    public interface IStdBEADULog
    {
        [DispId(0)]
        bool EmModoEdicao { get; set; }

        [DispId(1)]
        string Id { get; set; }

        [DispId(2)]
        string IdAlerta { get; set; }

        [DispId(3)]
        string Perfil { get; set; }

        [DispId(4)]
        string Utilizador { get; set; }

        [DispId(5)]
        string Nome { get; set; }

        [DispId(6)]
        string Descricao { get; set; }

        [DispId(7)]
        StdBETipos.EnumTipoAlertaUtilizador Tipo { get; set; }

        [DispId(8)]
        StdBETipos.EnumTipoNotificacoesAlertaUtilizador TipoNotificacoes { get; set; }

        [DispId(9)]
        string Calendario { get; set; }

        [DispId(10)]
        string CategoriaLista { get; set; }

        [DispId(11)]
        string IdLista { get; set; }

        [DispId(12)]
        string BatchSQL { get; set; }

        [DispId(13)]
        DateTime DataReferencia { get; set; }

        [DispId(14)]
        DateTime DataExecucao { get; set; }

        [DispId(15)]
        int TempoExecucao { get; set; }

        [DispId(16)]
        int ResultadoExecucao { get; set; }

        [DispId(17)]
        string QuerySQL { get; set; }

        [DispId(18)]
        string Resultado { get; set; }

        [DispId(19)]
        string Erros { get; set; }

        [DispId(20)]
        StdBETipos.EnumModoExecucaoAlertaUtilizador ModoExecucao { get; set; }

        [DispId(21)]
        StdBETipos.EnumTipoOperacaoLogAlertaUtilizador TipoOperacao { get; set; }

        /// <summary>
        /// Each Extenso method takes an EnumGlobalCultures value, so one field can yield different
        /// text per culture. The enum is written with its full StdBE100 namespace.
        /// </summary>
        [DispId(22)]
        string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(23)]
        string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(24)]
        string TipoOperacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(25)]
        string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);
    }
}
