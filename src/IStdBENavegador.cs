using System;
using System.Runtime.InteropServices;


namespace StdPlatBE100
{
   /// <summary>
   /// The Guid and DispIds fix this interface for COM callers, so changing them breaks existing
   /// clients; DispId 0 makes EmModoEdicao the default member for late-bound callers.
   /// </summary>
   [ComVisible(true), Guid("A2411B83-3828-4B5D-9F3A-A2CC1C00A797")]
    public interface IStdBENavegador
    {
        // definição do identificador do Navegador
        [DispId(1)] string Id { get; set; }
        // nome da aplicação a que pertence este objecto no XML 
        [DispId(2)] string Apl { get; set; }
        // Utilizador associado ao navegador
        [DispId(3)] string Utilizador { get; set; }
        // O XML que define o painel
        [DispId(4)] string XML { get; set; }

        // Determinar se estamos a editar o painel ou não
        [DispId(0)] bool EmModoEdicao { get; set; }

    }


}
