/*
 * Declares a method-only COM contract. Fields go in as name and value strings through AddCampo,
 * and the other three methods take no arguments and return nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    
    [Guid("DB5A81F9-7FE6-4282-A46C-C00DA855F3AA")]
    [ComVisible(true)]
    public interface IStdBELogItem
    {

        [DispId(3)]
        void Actualiza();

        [DispId(2)]
        void AdicionaElemento();

        [DispId(1)]
        void AddCampo(string NomeCampo, string valorCampo);

        [DispId(0)]
        void ResetEstado();

    }
}
