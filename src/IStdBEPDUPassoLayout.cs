using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição do layout de um Passo associado a um Plano de Execução
    /// </summary>
    [ComVisible(true), Guid("9D5431F8-C968-4229-9BEC-E6A8DFAE2919")]
    public interface IStdBEPDUPassoLayout
    {
        // Id do passo associado ao layout
        [DispId(0)] string PassoId { get; set; }
        // Coordenada onde o passo será desenhado (top), no ecran.
        [DispId(1)] int Top { get; set; }
        // Coordenada onde o passo será desenhado (width), no ecran.
        [DispId(2)] int Width { get; set; }
        // Coordenada onde o passo será desenhado (height), no ecran.
        [DispId(3)] int Height { get; set; }
        // Coordenada onde o passo será desenhado (left), no ecran.
        [DispId(4)] int Left { get; set; }
		// Opcoes de desenho
		[DispId(5)] int Opcoes { get; set; }
	}
}
