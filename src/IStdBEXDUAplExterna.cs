using System;
using System.Runtime.InteropServices;
using StdBE100;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de Acção associada a um Plano de Execução que executa
    ///  uma aplicação externa
    /// </summary>
    [ComVisible(true), Guid("07B1EE78-60CC-4013-B30B-111BD49D9B73")]
    public interface IStdBEXDUAplExterna
    {
        // Função que irá no parâmetro ser executada
        [DispId(0)] string Funcao { get; set; }
        // comando que irá ser executado
        [DispId(1)] string Comando { get; set; }
        // Parametros da cmd string
        [DispId(2)] string Parametros { get; set; }
        // Directoria inicial para abrir a aplicação
        [DispId(3)] string DirInicial { get; set; }
        // Tipo de execução em 64 ou 32
        [DispId(4)] StdBETipos.TipoExecucaoApl ExecutarEm { get; set; }

    }
}
