using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Associação de um painel genérico a um perfil de forma a que este possa
    /// visualizado pelo perfil
    /// Esta estrutura serve exclusivamente para ser guardada num array,
    /// no objecto do painel.
    /// </summary>
    [ComVisible(true), Guid("735F82BE-B59C-4200-9602-9DBD693FF96C")]
    public interface IStdBEPainelPerfil
    {
		// chave da referência do painel apenas serve como referência para validar, que
		// no caso de alterações ao painel não seja necessário recolocar as associações.
		[DispId(0)] string IdPainel { get; set; }
        // perfil a ser validado para visualizar o painel
        // perfil definido no sistema ''*'' visualiza tudo menos quem é especificado no
		// perfilLocal
		[DispId(1)] string Perfil { get; set; }
        // Utilizador que irá mascarar a visibilidade
        [DispId(2)] string PerfilLocal { get; set; }   
        // Que o painel esteja activo
        [DispId(3)] bool Activo { get; set; }       
    }
}
