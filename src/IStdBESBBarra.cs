using System;
using System.Runtime.InteropServices;
using StdBE100;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição da BarraSimples de todas as aplicações.
    /// </summary>
    [ComVisible(true), Guid("278FBE88-AB39-48DC-87AA-3B1EE47FF576")]
    public interface IStdBESBBarra
    {
        // código da barra simples
        [DispId(0)] string Id { get; set; }
        // titulo da barra simples
        [DispId(1)] string Titulo { get; set; }
        // posição da barra
        [DispId(2)] int Posicao { get; set; }
        // visivel por defeito? (pode ser alterado através dos perfis e utilizadores)
        [DispId(3)] bool Visivel { get; set; }
        // Caso venha de uma definição de sistema.
        [DispId(4)] bool Sistema { get; set; }
        // Partilha de uma barra com outras aplicações do sistema
        // não pode ser alterado, foi definido em base de dados
        // está partilhada com a aplicação com que foi definida
        [DispId(5)] bool Partilhada { get; }
        // devolve o vector de menus 
        [DispId(6)] StdBESBMenus Menus { get; }
        // Aplicações com esta barra ? array devolve chaves com nomes de apls
        [DispId(7)] StdBEValoresStr Apls { get; }
    }
}
