using StdBE100;
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Interface IStdBEAnexo
    /// </summary>
    [Guid("BDCF813D-83B6-44C8-84DC-3E634958225E")]
    [ComVisible(true)]
    public interface IStdBEAnexo
    {
        /// <summary>
        /// Propriedade EmModoEdicao
        /// </summary>
        [DispId(0)]
        bool EmModoEdicao { get; set; }

        /// <summary>
        /// Propriedade IdAnexo
        /// </summary>
        [DispId(1)]
        string IdAnexo { get; set; }

        /// <summary>
        /// Propriedade Tabela
        /// </summary>
        [DispId(2)]
        StdBETipos.EnumTabelaAnexos Tabela { get; set; }

        /// <summary>
        /// Propriedade Chave
        /// </summary>
        [DispId(3)]
        string Chave { get; set; }

        /// <summary>
        /// Propriedade FicheiroOrigem
        /// </summary>
        [DispId(4)]
        string FicheiroOrigem { get; set; }

        /// <summary>
        /// Propriedade Descricao
        /// </summary>
        [DispId(5)]
        string Descricao { get; set; }

        /// <summary>
        /// Propriedade Data
        /// </summary>
        [DispId(6)]
        DateTime Data { get; set; }

        /// <summary>
        /// Propriedade Utilizador
        /// </summary>
        [DispId(7)]
        string Utilizador { get; set; }

        /// <summary>
        /// Propriedade Tipo
        /// </summary>
        [DispId(8)]
        string Tipo { get; set; }

        /// <summary>
        /// Propriedade Idioma
        /// </summary>
        [DispId(9)]
        int Idioma { get; set; }

        /// <summary>
        /// Propriedade Web
        /// </summary>
        [DispId(10)]
        bool Web { get; set; }

        /// <summary>
        /// Propriedade ExportarTTE
        /// </summary>
        [DispId(11)]
        bool ExportarTTE { get; set; }

        /// <summary>
        /// Propriedade FicheiroDestinoWeb
        /// </summary>
        [DispId(12)]
        string FicheiroDestinoWeb { get; set; }
    }
}
