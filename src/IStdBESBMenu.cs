using System;
using System.Runtime.InteropServices;
using StdBE100;

using System.Drawing;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição do Menu de cada barra de todas as aplicações.
    /// </summary>
    [ComVisible(true), Guid("B03F9300-D9F6-428D-8A24-099C0AD4E024")]
    public interface IStdBESBMenu
    {
        // código do menu
        [DispId(0)] string Id { get; set; }
        // titulo do menu
        [DispId(1)] string Titulo { get; set; }
        //identificação do ícone do menu
        [DispId(2)] string IdIcon { get; set; }
        //Apl do Menu
        [DispId(3)] string Apl { get; set; }
        // visivel por defeito? (pode ser alterado através dos perfis e utilizadores)
        [DispId(4)] bool Visivel { get; set; }
        // título do Menu Pai, null caso seja root
        [DispId(5)] string TituloPai { get; set; }
        // array de submenus
        [DispId(6)] StdBESBMenus Submenus { get; }
        // imagem resultante da leitura de IdIcon
        [DispId(7)] Image Imagem { get; set; }
        //Menu grande ? Mais do que um menu é fixado na barra em cascata.
        [DispId(8)] bool Grande { get; set; }
    }
}
