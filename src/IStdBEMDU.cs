/*
 * Declares the COM-visible contract for an MDU item: string id, Apl, title, tooltip, function and
 * parent values, an integer Ordem, a StdBETipos.TipoMDU kind and the edit-mode flag, all
 * read-write.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("25FCAE90-F60A-48E9-B70A-2B0CF2F2898F")]
    [ComVisible(true)]
    public interface IStdBEMDU
    {

        [DispId(8)]
        string Pai
        {
            get;
            set;
        }

        [DispId(7)]
        string Funcao
        {
            get;
            set;
        }

        [DispId(6)]
        string ToolTip
        {
            get;
            set;
        }

        [DispId(5)]
        string Titulo
        {
            get;
            set;
        }

        [DispId(4)]
        int Ordem
        {
            get;
            set;
        }

        [DispId(3)]
        StdBETipos.TipoMDU Tipo
        {
            get;
            set;
        }

        [DispId(2)]
        string Apl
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

        /// <summary>
        /// EmModoEdicao is declared as bool here, while other interfaces use Boolean. Both name
        /// System.Boolean, so COM sees the same type.
        /// </summary>
        [DispId(0)]
        bool EmModoEdicao
        {
            get;
            set;
        }

    }
}
