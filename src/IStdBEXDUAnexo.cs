using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  arquivos anexos a um email para envio
    /// </summary>
    [ComVisible(true), Guid("4030A867-4FFE-4D07-BF23-229033048FEC")]
    public interface IStdBEXDUAnexo
    {
        // função a a chamar para devolução em memória do anexo
        [DispId(0)] string Funcao { get; set; }
        // ficheiro em disco que pode ser criado através da função.
        [DispId(1)] string Anexo { get; set; }
    }
}
