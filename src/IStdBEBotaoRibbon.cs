using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Interface IStdBEBotaoRibbon
    /// </summary>
    [Guid("3B4569E6-5762-4E80-B6BA-1653A26E3657")]
    [ComVisible(true)]
    public interface IStdBEBotaoRibbon
    {
        /// <summary>
        /// Propriedade Id
        /// </summary>
        [DispId(0)]
        string Id { get; set; }

        /// <summary>
        /// Propriedade Icon32
        /// </summary>
        [DispId(1)]
        bool Icon32 { get; set; }

        /// <summary>
        /// Propriedade Descricao
        /// </summary>
        [DispId(2)]
        string Descricao { get; set; }

        /// <summary>
        /// Propriedade Icon
        /// </summary>
        [DispId(3)]
        Image Icon { get; set; }

        /// <summary>
        /// Propriedade Seleccionado
        /// </summary>
        [DispId(4)]
        bool Seleccionado { get; set; }
    }
}
