using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de configurações de XDU para processamento em Formulario
    /// </summary>
    [ComVisible(true), Guid("2666B11B-966F-447A-BFAE-63B19F336B72")]
    public interface IStdBEXDUFormulario
    {
        // função que contêm as propriedades de anexos
        [DispId(0)] string Funcao { get; set; }
        // Qual o formulário a utilizar
        [DispId(1)] string Formulario { get; set; }
    }
}
