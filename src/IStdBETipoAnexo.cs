using System;
using System.Runtime.InteropServices;


namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de um tipo de anexo
    /// </summary>
    [ComVisible(true), Guid("0F40C684-0AF4-47EB-AE17-8B8AAC4E8C0F")]
    public interface IStdBETipoAnexo
    {
        // tipo do anexo para consulta a partir da BD
        [DispId(0)] string Tipo { get; set; }
        // descrição do tipo do anexo
        [DispId(1)] string Descricao { get; set; }
    }
}
