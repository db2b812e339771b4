using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using System.Security;
using Primavera.Extensibility.Patterns.CustomTab;


namespace StdPlatBE100
{
    /// <summary>
    /// Context for an F4 lookup dialog: field, source control or grid cell, filter and selection
    /// mode.
    /// </summary>
    [Guid("49C9DF18-8F42-416A-92F7-C55E4BD1CF35")]
    [ComVisible(true)]
    public interface IStdBEF4
    {
        /// <summary>
        /// Propriedade Categoria
        /// </summary>
        [DispId(0)]
        string Categoria { get; set; }

        /// <summary>
        /// Propriedade Campo
        /// </summary>
        [DispId(1)]
        string Campo { get; set; }

        /// <summary>
        /// Propriedade FormF4
        /// </summary>
        [DispId(2)]
        Form FormF4 { get; set; }

        /// <summary>
        /// Propriedade HwndFormF4
        /// </summary>
        [DispId(3)]
        long HwndFormF4 { get; set; }

        /// <summary>
        /// Propriedade Controlo
        /// </summary>
        [DispId(4)]
        Control Controlo { get; set; }

        /// <summary>
        /// Propriedade NomeAudit
        /// </summary>
        [DispId(5)]
        string NomeAudit { get; set; }

        /// <summary>
        /// Propriedade LinhaSpread
        /// </summary>
        [DispId(6)]
        int LinhaSpread { get; set; }

        /// <summary>
        /// Propriedade ColunaSpread
        /// </summary>
        [DispId(7)]
        int ColunaSpread { get; set; }

        /// <summary>
        /// Propriedade CampoNumerico
        /// </summary>
        [DispId(8)]
        bool CampoNumerico { get; set; }

        /// <summary>
        /// Propriedade ClausulaWhere
        /// </summary>
        [DispId(9)]
        string ClausulaWhere { get; set; }

        /// <summary>
        /// Propriedade SelFormula
        /// </summary>
        [DispId(10)]
        string SelFormula { get; set; }

        /// <summary>
        /// Propriedade Modal
        /// </summary>
        [DispId(11)]
        bool Modal { get; set; }

        /// <summary>
        /// Propriedade VariosCampos
        /// </summary>
        [DispId(12)]
        bool VariosCampos { get; set; }

        /// <summary>
        /// Propriedade IdLista
        /// </summary>
        [DispId(13)]
        string IdLista { get; set; }

        /// <summary>
        /// Propriedade MultiSeleccao
        /// </summary>
        [DispId(14)]
        bool MultiSeleccao { get; set; }
        /// <summary>
        /// Propriedade TipoEventoValoresF4
        /// </summary>
        [DispId(15)]
        StdBETipos.EnumTipoEventoValoresF4 TipoEventoValoresF4 { get; set; }

        /// <summary>
        /// Custom tab shown in the lookup dialog, using the extensibility pattern interface.
        /// </summary>
        [DispId(16)]
        ICustomTab CustomTabF4 { get; set; }

    }
}
