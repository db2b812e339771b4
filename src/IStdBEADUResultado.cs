/*
 * Declares a result record for COM with Id, Utilizador, IdAlerta and IdLista identifiers, name,
 * category and description text, and Tipo and TipoNotificacoes enums. It also holds reference and
 * execution dates, the Resultado string, a Novo flag, BatchSQL and a StdBEADUCategorias object.
 * Two methods render the enum fields as text for a chosen culture.
 */
using StdBE100;
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Compared with IStdBEADULog, it adds Categoria, Novo and Categorias. It has no Perfil,
    /// Calendario, TempoExecucao, ResultadoExecucao, QuerySQL, Erros, ModoExecucao or TipoOperacao
    /// members.
    /// </summary>
    [Guid("F6EA9FD7-643B-4B91-B024-B79A9E3E193F")]
    [ComVisible(true)]
    public interface IStdBEADUResultado
    {
        [DispId(0)]
        bool EmModoEdicao { get; set; }

        [DispId(1)]
        string Id { get; set; }

        [DispId(2)]
        string Utilizador { get; set; }

        [DispId(3)]
        string IdAlerta { get; set; }

        [DispId(4)]
        string Nome { get; set; }

        [DispId(5)]
        string Categoria { get; set; }

        [DispId(6)]
        string Descricao { get; set; }

        [DispId(7)]
        StdBETipos.EnumTipoAlertaUtilizador Tipo { get; set; }

        [DispId(8)]
        StdBETipos.EnumTipoNotificacoesAlertaUtilizador TipoNotificacoes { get; set; }

        [DispId(9)]
        DateTime DataReferencia { get; set; }

        [DispId(10)]
        DateTime DataExecucao { get; set; }

        [DispId(11)]
        string Resultado { get; set; }

        [DispId(12)]
        bool Novo { get; set; }

        [DispId(13)]
        string CategoriaLista { get; set; }

        [DispId(14)]
        string IdLista { get; set; }

        [DispId(15)]
        string BatchSQL { get; set; }

        [DispId(16)]
        StdBEADUCategorias Categorias { get; set; }

        [DispId(17)]
        string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(18)]
        string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

    }
}
