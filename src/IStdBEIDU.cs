/*
 * Exposes the StdBEIDU entity to COM. It supports cloning, a string XML round trip and six string
 * lookups that each take a culture value. Its properties cover identity, StdBETipos enums,
 * execution dates, SQL and layout strings, and nested category, configuration, parameter, user,
 * profile and calendar objects. DispIds run without gaps from 36 on Clona down to 0 on
 * EmModoEdicao. The fixed Guid is the interface's COM identity, so changing it or any DispId makes
 * existing COM clients fail to bind.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("54F6D748-8DFD-4E2E-9874-9E119F2BA365")]
    [ComVisible(true)]
    public interface IStdBEIDU
    {

        /// <summary>
        /// Declared to return the concrete StdBEIDU class rather than this interface type.
        /// </summary>
        [DispId(36)]
        StdBEIDU Clona();

        /// <summary>
        /// ToXml and FromXml form a round trip through a single string. The interface fixes no
        /// format, so both implementations must agree on one.
        /// </summary>
        [DispId(35)]
        string ToXml();

        [DispId(34)]
        void FromXml(string strXml);

        /// <summary>
        /// DispIds 33 to 28 are six methods with the same shape. Each takes a
        /// StdBE100.StdBETipos.EnumGlobalCultures value and returns a string, and each is named
        /// after one of this interface's enum-typed properties.
        /// </summary>
        [DispId(33)]
        string DisponibilidadeExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(32)]
        string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(31)]
        string TipoPublicacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(30)]
        string TipoApresentacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(29)]
        string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(28)]
        string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(27)]
        StdBEIDUCategorias Categorias
        {
            get;
            set;
        }

        [DispId(26)]
        int Validade
        {
            get;
            set;
        }

        [DispId(25)]
        StdBEIDUConfiguracao Configuracoes
        {
            get;
            set;
        }

        [DispId(24)]
        string Autor
        {
            get;
            set;
        }

        [DispId(23)]
        DateTime DataCriacao
        {
            get;
            set;
        }

        [DispId(22)]
        StdBETipos.EnumTipoPublicacoesAlertasUtilizador TipoPublicacao
        {
            get;
            set;
        }

        [DispId(21)]
        StdBETipos.EnumTipoDisponibilidade Disponibilidade
        {
            get;
            set;
        }

        /// <summary>
        /// Parametros, Utilizadores and Perfis have no setter, so COM callers cannot assign
        /// replacement instances through this interface. Categorias and Configuracoes can be
        /// assigned.
        /// </summary>
        [DispId(20)]
        StdBEIDUParametros Parametros
        {
            get;
        }

        [DispId(19)]
        StdBEIDUUtilizadores Utilizadores
        {
            get;
        }

        [DispId(18)]
        StdBEIDUPerfis Perfis
        {
            get;
        }

        /// <summary>
        /// Calendario is a StdBECalendario object here, whereas IStdBEIDULog holds Calendario as a
        /// plain string.
        /// </summary>
        [DispId(17)]
        StdBECalendario Calendario
        {
            get;
            set;
        }

        [DispId(16)]
        string LayoutApresentacao
        {
            get;
            set;
        }

        [DispId(15)]
        string BatchSQL
        {
            get;
            set;
        }

        [DispId(14)]
        string IdLista
        {
            get;
            set;
        }

        [DispId(13)]
        string CategoriaLista
        {
            get;
            set;
        }

        [DispId(12)]
        DateTime ProximaExecucao
        {
            get;
            set;
        }

        [DispId(11)]
        DateTime UltimaExecucao
        {
            get;
            set;
        }

        [DispId(10)]
        bool Sistema
        {
            get;
            set;
        }

        [DispId(9)]
        bool Activo
        {
            get;
            set;
        }

        [DispId(8)]
        string Categoria
        {
            get;
            set;
        }

        [DispId(7)]
        StdBETipos.EnumTipoApresentacaoIndicadorUtilizador TipoApresentacao
        {
            get;
            set;
        }

        [DispId(6)]
        StdBETipos.EnumTipoNotificacoesIndicadorUtilizador TipoNotificacoes
        {
            get;
            set;
        }

        [DispId(5)]
        StdBETipos.EnumModoExecucaoIndicadorUtilizador ModoExecucao
        {
            get;
            set;
        }

        [DispId(4)]
        StdBETipos.EnumTipoIndicadorUtilizador Tipo
        {
            get;
            set;
        }

        [DispId(3)]
        string Descricao
        {
            get;
            set;
        }

        [DispId(2)]
        string Nome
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
