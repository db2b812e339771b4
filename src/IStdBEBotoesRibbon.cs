using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Interface IStdBEBotoesRibbon
    /// </summary>
    [Guid("924A9911-372D-43DB-B6D8-E741864FD6BD")]
    [ComVisible(true)]
    public interface IStdBEBotoesRibbon
    {
        /// <summary>
        /// Devolve a coleccao de identificadores
        /// </summary>
        [DispId(4)]
        Primavera.Platform.Collections.PrimaveraOrderedDictionary Botoes { get; }

        /// <summary>
        /// Devolve o numero de itens na lista
        /// </summary>
        [DispId(2)]
        int NumItens { get; }

        /// <summary>
        /// Devolve o painel com o identificador especificado
        /// </summary>
        [DispId(1)]
        StdBEBotaoRibbon GetEdita(object vntIndex);

        /// <summary>
        /// Insere um item na lista
        /// </summary>
        [DispId(0)]
        object Insere(StdBEBotaoRibbon objBotao);

        /// <summary>
        /// Remove o item com o identificador especificado
        /// </summary>
        [DispId(5)]
        void Remove(object vntIndex);

        /// <summary>
        /// Esvazia a lista
        /// </summary>
        [DispId(6)]
        void RemoveTodos();

    }
}
