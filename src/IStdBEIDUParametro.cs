/*
 * Declares a COM-visible parameter record that carries indicator and list ids together with a
 * parameter name and its value, all as read-write strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("984F3567-A90D-4797-A1BA-1121B0F990BB")]
    [ComVisible(true)]
    public interface IStdBEIDUParametro
    {

        [DispId(3)]
        string Valor
        {
            get;
            set;
        }

        [DispId(2)]
        string Parametro
        {
            get;
            set;
        }

        [DispId(1)]
        string IdLista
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
