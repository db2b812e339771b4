using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Associação de um painel genérico a um utilizador de forma a que este possa
    /// visualizado pelo utilizador, efectua-se a associação do painel ao  
    /// utilizador sem efectuar associação a perfil/proprietário
    /// Esta estrutura serve exclusivamente para ser guardada num array,
    /// no objecto do painel.
    /// </summary>
    [ComVisible(true), Guid("23E767F7-7945-46AE-9A1E-DD74D454DD29")]
    public interface IStdBEPainelUtilizador
    {
		// chave da referência do painel apenas serve como referência para validar, que
		// no caso de alterações ao painel não seja necessário recolocar as associações.
		[DispId(0)] string IdPainel { get; set; }
        //  Nome do utilizador (o do perfil se existir)
        [DispId(1)] string Utilizador { get; set; }
		// Perfil Utilizador (o do perfil se existir)
		[DispId(2)] string Perfil { get; set; }
		// Indicar se está activo para o utilizador associado ao perfil
		[DispId(3)] bool Activo { get; set; }
    }
}
