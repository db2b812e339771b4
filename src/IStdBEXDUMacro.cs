using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de Acção associada a um Plano de Execução executa uma macro
    ///  ao iniciar uma aplicação
    /// </summary>
    [ComVisible(true), Guid("42406B64-A065-4269-B31E-33DA4B178EB1")]
    public interface IStdBEXDUMacro
    {
        // Função que irá no parâmetro ser executada
        [DispId(0)] string Funcao { get; set; }
        // macro que vai ser executada
        [DispId(1)] string Macro { get; set; }
    }
}
