/*
 * COM contract of the user alert StdBEADU: its properties and child collections, plus cloning, XML
 * writing and reading, and methods that turn enum values into text for a chosen culture. Every
 * member carries a fixed DispId, numbered without gaps from 0 for EmModoEdicao up to 35 for Clona,
 * so late-bound COM callers reach each member by that number.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("F0D0147F-6FF9-4EE3-822E-B41625B66185")]
    [ComVisible(true)]
    public interface IStdBEADU
    {
        /// <summary>
        /// Clona returns the concrete StdBEADU class, not this interface.
        /// </summary>
        [DispId(35)]
        StdBEADU Clona();

        [DispId(34)]
        string ToXml();

        [DispId(33)]
        void FromXml(string strXml);

        /// <summary>
        /// Each Extenso method takes the culture to use, so one alert can render the same enum
        /// value as text for different cultures.
        /// </summary>
        [DispId(32)]
        string PrioridadeExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(31)]
        string DisponibilidadeExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(30)]
        string ModoExecucaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(29)]
        string TipoPublicacaoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(28)]
        string TipoNotificacoesExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(27)]
        string TipoExtenso(StdBE100.StdBETipos.EnumGlobalCultures enuCultura);

        [DispId(26)]
        StdBEADUCategorias Categorias { get; set; }

        [DispId(25)]
        int Validade { get; set; }

        [DispId(24)]
        StdBEADUConfiguracao Configuracoes { get; set; }

        [DispId(23)]
        string Autor { get; set; }

        [DispId(22)]
        DateTime DataCriacao { get; set; }

        [DispId(21)]
        StdBETipos.EnumTipoPrioridadesAlertasUtilizador Prioridade { get; set; }

        [DispId(20)]
        bool ExecutaAccao { get; set; }

        [DispId(19)]
        StdBETipos.EnumTipoPublicacoesAlertasUtilizador TipoPublicacao { get; set; }

        [DispId(18)]
        StdBETipos.EnumTipoDisponibilidade Disponibilidade { get; set; }

        /// <summary>
        /// Parametros, Utilizadores and Perfis expose only a getter, so COM clients change their
        /// contents through the returned collections, as InsereNovo does on Perfis, and cannot
        /// replace them; Categorias, in contrast, also has a setter.
        /// </summary>
        [DispId(17)]
        StdBEADUParametros Parametros { get; }

        [DispId(16)]
        StdBEADUUtilizadores Utilizadores { get; }

        [DispId(15)]
        StdBEADUPerfis Perfis { get; }

        [DispId(14)]
        StdBECalendario Calendario { get; set; }

        [DispId(13)]
        string BatchSQL { get; set; }

        [DispId(12)]
        string IdLista { get; set; }

        [DispId(11)]
        string CategoriaLista { get; set; }

        [DispId(10)]
        DateTime ProximaExecucao { get; set; }

        [DispId(9)]
        DateTime UltimaExecucao { get; set; }

        [DispId(8)]
        bool Sistema { get; set; }

        [DispId(7)]
        bool Activo { get; set; }

        [DispId(6)]
        StdBETipos.EnumTipoNotificacoesAlertaUtilizador TipoNotificacoes { get; set; }

        [DispId(5)]
        StdBETipos.EnumModoExecucaoAlertaUtilizador ModoExecucao { get; set; }

        [DispId(4)]
        StdBETipos.EnumTipoAlertaUtilizador Tipo { get; set; }

        [DispId(3)]
        string Descricao { get; set; }

        [DispId(2)]
        string Nome { get; set; }

        [DispId(1)]
        string Id { get; set; }

        [DispId(0)]
        bool EmModoEdicao { get; set; }
    }
}
