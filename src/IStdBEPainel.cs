using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	/// <summary>
	///  Definição de painel genérico
	/// </summary>
	[ComVisible(true), Guid("68DE4D04-2743-4BBD-9DC6-FE2DCB7AE4AD")]
	public interface IStdBEPainel
    {
        // Identificação do painel
        [DispId(1)] string Id { get; set; }
        // Em modo edição ?
        [DispId(0)] bool EmModoEdicao { get; set; }
        // Nome genérico do painel
        [DispId(2)] string Nome { get; set; }
        // Painel está disponível sem ter que filtrar utilizador ou perfil
        [DispId(3)] bool Geral { get; set; }
        // Está activo ?
        [DispId(4)] bool Activo { get; set; }
        // Ajustes de sistema ?
        [DispId(5)] bool Sistema { get; set; }
        // Layout de definição do painel , XML.
        [DispId(6)] string Layout { get; set; }
        // Associações de perfis ao painel (valores adicionais).
        [DispId(7)] StdBEPainelPerfis Perfis { get; }
        // Associações de utilizadores ao painel (valores adicionais).
        [DispId(8)] StdBEPainelUtilizadores Utilizadores { get; }
    }
}
