using System;
using System.Runtime.InteropServices;
using StdBE100;

using UpgradeHelpers.Spread;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de restrições que cada ecran deve conter.
    /// </summary>
    [ComVisible(true), Guid("A20F499D-81F8-4610-AB9B-0E38AA5D6DD0")]
    public interface IStdBERestricoesCtrl
    {
        //Definição das restrições
        [DispId(0)] StdBERestricoesDef Definicao { get; set; }
        // Grelha em que as restrições de necessita obter informação
        // Apenas necessário em caso de efectuar restrições por
        // tabela associadas
        [DispId(1)] FpSpread Spread { get; set; }
        // Form F4 para interacção
        [DispId(2)] System.Windows.Forms.Form FormF4 { get; set; }
    }
}
