using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Um campo que suporte anexos envia estes 
    ///  parâmetros para indicar como funciona o suporte
    ///  a anexos por campo de um formulário, ou seja por 
    ///  campo da tabela podemos definir parâmetros completamente distintos.
    /// </summary>
    [ComVisible(true), Guid("AC566B99-4FD7-49C3-B174-C862CEA7A7A7")]
    public interface IStdBEParamsAnexos
    {
        // Se aceita que os anexos tenham outro idioma que não o actual 
        [DispId(0)] bool SuportaIdiomas { get; set; }
        // Se aceita que os anexos tenham um Tipo de anexo por exemplo 
        // Opções do Ecran; Opções do Módulo, Própria Documentação, etc..
        [DispId(1)] bool SuportaTipos { get; set; }
        // Se aceita que este tipo de anexo possa ser visualizado na web ou extranet
        [DispId(2)] bool SuportaWeb { get; set; }
        // Lista de Tipos de anexo
        [DispId(3)] StdBETiposAnexo Tipos { get; }
    }
}
