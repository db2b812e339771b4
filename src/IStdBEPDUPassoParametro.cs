using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	/// <summary>
	///  Definição de Parâmetro de um Passo associado a um Plano de Execução
	/// </summary>
	[ComVisible(true), Guid("BF562624-97C0-4B76-9ADC-96D804FF7E7C")]
	public interface IStdBEPDUPassoParametro
	{
		// Id do passo associado ao parâmetro
		[DispId(0)] string IdPasso { get; set; }
		// Nome do parâmetro
		[DispId(1)] string Nome { get; set; }
		// Tipo de dados
		[DispId(2)] StdBETipos.TipoDadosXDU TipoDados { get; set; }
		// Tipo de origem dos dados
		[DispId(3)] StdBETipos.TipoPreenchimentoPDU TipoPreenchimento { get; set; }
		// Tamanho, apenas válido se tipo de dados é string
		[DispId(4)] int Tamanho { get; set; }
		// Obrigatório?
		[DispId(5)] bool Obrigatorio { get; set; }
		// Valor fixo a colocar no parâmetro
		[DispId(6)] object ValorFixo { get; set; }
		// Apenas se tipo é calculado
		[DispId(7)] string Formula { get; set; }
		// Função a utilizar caso tipo de preenchimento seja função
		[DispId(8)] string Funcao { get; set; }
		// nome de campo para utilizar como parâmetro
		[DispId(9)] string NomeCampo { get; set; }
		// Opções do parâmetro do passo
		[DispId(10)] int Opcoes { get; set; }
		// Devolve uma cópia do parâmetro
		[DispId(11)] StdBEPDUPassoParametro Copia();
	}
}
