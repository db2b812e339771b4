/*
 * Declares the COM-visible contract for a result record. It identifies the result and its
 * indicator and user, holds the result text and reference and execution dates, and carries a Novo
 * flag. It also copies classification, SQL, list and layout fields that IStdBEIDU exposes under
 * the same names and types. DispIds run from 21 down to 0 on EmModoEdicao.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("94CBF17F-B75F-4116-9AC1-89A4D8B65AEC")]
    [ComVisible(true)]
    public interface IStdBEIDUResultado
    {

        /// <summary>
        /// DispIds 21 to 19 are three lookups that take a culture value and return a string, each
        /// named after one of the enum-typed properties TipoApresentacao, TipoNotificacoes and
        /// Tipo.
        /// </summary>
        [DispId(21)]
        string TipoApresentacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(20)]
        string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(19)]
        string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(18)]
        StdBEIDUCategorias Categorias
        {
            get;
            set;
        }

        [DispId(17)]
        string LayoutApresentacao
        {
            get;
            set;
        }

        [DispId(16)]
        string BatchSQL
        {
            get;
            set;
        }

        [DispId(15)]
        string IdLista
        {
            get;
            set;
        }

        [DispId(14)]
        string CategoriaLista
        {
            get;
            set;
        }

        [DispId(13)]
        Boolean Novo
        {
            get;
            set;
        }

        [DispId(12)]
        string Resultado
        {
            get;
            set;
        }

        [DispId(11)]
        DateTime DataExecucao
        {
            get;
            set;
        }

        [DispId(10)]
        DateTime DataReferencia
        {
            get;
            set;
        }

        [DispId(9)]
        StdBETipos.EnumTipoApresentacaoIndicadorUtilizador TipoApresentacao
        {
            get;
            set;
        }

        [DispId(8)]
        StdBETipos.EnumTipoNotificacoesIndicadorUtilizador TipoNotificacoes
        {
            get;
            set;
        }

        [DispId(7)]
        StdBETipos.EnumTipoIndicadorUtilizador Tipo
        {
            get;
            set;
        }

        [DispId(6)]
        string Descricao
        {
            get;
            set;
        }

        [DispId(5)]
        string Categoria
        {
            get;
            set;
        }

        [DispId(4)]
        string Nome
        {
            get;
            set;
        }

        [DispId(3)]
        string IdIndicador
        {
            get;
            set;
        }

        [DispId(2)]
        string Utilizador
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
