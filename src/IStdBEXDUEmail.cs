using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de configurações de XDU para processamento em email
    /// </summary>
    [ComVisible(true), Guid("072F27CF-5973-4507-AAED-41C250A71681")]
    public interface IStdBEXDUEmail
    {
        // função que contém as propriedades de anexos
        [DispId(0)] string Funcao { get; set; }
        // destino of the email
        [DispId(1)] string Para { get; set; }
        // email CC
        [DispId(2)] string CC { get; set; }
        // email BCC
        [DispId(3)] string BCC { get; set; }
        // Assunto do email
        [DispId(4)] string Assunto { get; set; }
        // Mensagem body do email
        [DispId(5)] string Mensagem { get; set; }
        // se tem anexos ou não os anexos a enviar.
        [DispId(6)] StdBEXDUAnexos Anexos { get; }
    }
}
