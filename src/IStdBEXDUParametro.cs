/*
 * COM-visible contract describing one parameter: its shape (name, data type, size, position),
 * whether it is required, and the ways its value may be supplied or constrained, from fixed and
 * default values to a set of allowed values and formula, function or SQL text. Copia returns the
 * concrete class rather than this interface.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	/// <summary>
	/// The Guid fixes the interface identity COM clients bind to, and each DispId is the dispatch
	/// number late-bound callers use, so renumbering or reusing one breaks existing callers.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("CF64D95E-FD43-4186-98B7-AE350502EBDC")]
	public interface IStdBEXDUParametro
	{
		[System.Runtime.InteropServices.DispId(14)]
		StdBEXDUParametro Copia();
		[System.Runtime.InteropServices.DispId(13)]
		string CampoValor {get; set;}
		[System.Runtime.InteropServices.DispId(12)]
		string QuerySQL {get; set;}
		[System.Runtime.InteropServices.DispId(11)]
		string Funcao {get; set;}
		[System.Runtime.InteropServices.DispId(10)]
		string Formula {get; set;}
		[System.Runtime.InteropServices.DispId(9)]
		bool RestringirValores {get; set;}
		[System.Runtime.InteropServices.DispId(8)]
		object ValorPorDefeito {get; set;}
		[System.Runtime.InteropServices.DispId(7)]
		StdBEXDUValoresPossiveis ValoresPossiveis {get; set;}
		[System.Runtime.InteropServices.DispId(6)]
		object ValorFixo {get; set;}
		[System.Runtime.InteropServices.DispId(5)]
		StdBETipos.TipoValorXDU TipoValor {get; set;}
		[System.Runtime.InteropServices.DispId(4)]
		bool Obrigatorio {get; set;}
		[System.Runtime.InteropServices.DispId(3)]
		int Posicao {get; set;}
		[System.Runtime.InteropServices.DispId(2)]
		int Tamanho {get; set;}
		[System.Runtime.InteropServices.DispId(1)]
		StdBETipos.TipoDadosXDU TipoDados {get; set;}
		[System.Runtime.InteropServices.DispId(0)]
		string Nome {get; set;}
	}
}
