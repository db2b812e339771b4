/*
 * Declares a COM-visible pairing of a category string with an indicator id, both read-write, at
 * DispIds 1 and 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("8292F8E6-6329-4407-B4AD-7A63EF8D6C5B")]
    [ComVisible(true)]
    public interface IStdBEIDUCategoria
    {

        [DispId(1)]
        string Categoria
        {
            get;
            set;
        }

        [DispId(0)]
        string IdIndicador
        {
            get;
            set;
        }

    }

}
