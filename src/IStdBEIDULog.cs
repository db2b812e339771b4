/*
 * Declares the COM-visible contract for a log entry. It records the indicator, user and profile it
 * belongs to, the operation type and execution mode, the SQL, result and error texts, and
 * reference and execution dates. It also carries copies of classification fields that IStdBEIDU
 * has under the same names. Five methods take a culture value and return a string. DispIds run
 * without gaps from 28 down to 0 on EmModoEdicao.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    [Guid("2F204FE0-69B8-4866-800D-CC4585AD045D")]
    [ComVisible(true)]
    public interface IStdBEIDULog
    {

        /// <summary>
        /// DispIds 28 to 24 are five lookups, each named after one of the five enum-typed
        /// properties below.
        /// </summary>
        [DispId(28)]
        string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(27)]
        string TipoOperacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(26)]
        string TipoApresentacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(25)]
        string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(24)]
        string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(23)]
        StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador TipoOperacao
        {
            get;
            set;
        }

        [DispId(22)]
        StdBETipos.EnumModoExecucaoIndicadorUtilizador ModoExecucao
        {
            get;
            set;
        }

        /// <summary>
        /// String and string name the same System.String type, so mixing the two spellings here has
        /// no effect on COM.
        /// </summary>
        [DispId(21)]
        String Erros
        {
            get;
            set;
        }

        [DispId(20)]
        String Resultado
        {
            get;
            set;
        }

        [DispId(19)]
        String QuerySQL
        {
            get;
            set;
        }

        /// <summary>
        /// ResultadoExecucao and TempoExecucao are plain ints, and the interface states no unit or
        /// range for either.
        /// </summary>
        [DispId(18)]
        int ResultadoExecucao
        {
            get;
            set;
        }

        [DispId(17)]
        int TempoExecucao
        {
            get;
            set;
        }

        [DispId(16)]
        DateTime DataExecucao
        {
            get;
            set;
        }

        [DispId(15)]
        DateTime DataReferencia
        {
            get;
            set;
        }

        [DispId(14)]
        String BatchSQL
        {
            get;
            set;
        }

        [DispId(13)]
        String IdLista
        {
            get;
            set;
        }

        [DispId(12)]
        String CategoriaLista
        {
            get;
            set;
        }

        /// <summary>
        /// Calendario is a string here, while IStdBEIDU exposes it as a StdBECalendario object.
        /// </summary>
        [DispId(11)]
        String Calendario
        {
            get;
            set;
        }

        [DispId(10)]
        StdBETipos.EnumTipoApresentacaoIndicadorUtilizador TipoApresentacao
        {
            get;
            set;
        }

        [DispId(9)]
        StdBETipos.EnumTipoNotificacoesIndicadorUtilizador TipoNotificacoes
        {
            get;
            set;
        }

        [DispId(8)]
        StdBETipos.EnumTipoIndicadorUtilizador Tipo
        {
            get;
            set;
        }        

        [DispId(7)]
        string Descricao
        {
            get;
            set;
        }

        [DispId(6)]
        string Categoria
        {
            get;
            set;
        }

        [DispId(5)]
        string Nome
        {
            get;
            set;
        }

        [DispId(4)]
        string Utilizador
        {
            get;
            set;
        }

        [DispId(3)]
        string Perfil
        {
            get;
            set;
        }

        [DispId(2)]
        string IdIndicador
        {
            get;
            set;
        }

        [DispId(1)]
        string Id
        {
            get;
            set;
        }

        //Boolean indicador de estado de modo de edicao
        [DispId(0)]
        Boolean EmModoEdicao
        {
            get;
            set;
        }

    }

}
