using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de Passo associado a um Plano de Execução
    /// </summary>
    [ComVisible(true), Guid("0EEF7A76-A34A-4D3F-A907-4CEF5104FBD1")]
    public interface IStdBEPDUPasso
    {
        // Identificação do passo propriamente dito.
        [DispId(0)] string Id { get; set; }
        // PDU a que pertence o passo
        [DispId(1)] string PduId { get; set; }
        // Nome descritivo do passo
        [DispId(2)] string Nome { get; set; }
		// Descrição descritiva do passo
		[DispId(3)] string Descricao { get; set; }
		// Layout de desenho do passo
		[DispId(4)] StdBEPDUPassoLayout Layout { get; }
		// Parâmetros associados ao XDU a executar
		[DispId(5)] StdBEPDUPassoParametros Parametros { get; }
		// Tipo de passo (pode ser de fim de definição ou o primeiro, apenas possível de existir um de 
		// cada um dos tipos
		[DispId(6)] StdBETipos.TipoPassoPDU TipoPasso { get; set; }
		// Tipo de acção para continuar o processamento do plano de execução
		[DispId(7)] StdBETipos.TipoContinuacaoPDU TipoContinuacao { get; set; }
		// Função a executar para o passo actual, tem que ser definida sempre
		[DispId(8)] StdBEXDU Funcao { get; set; }
		// Condição a efectuar para o passo actual.
		[DispId(9)] StdBETipos.TipoCondicaoPDU Condicao { get; set; }
		// Campo sobre o qual a condição deve ser verificada
		[DispId(10)] string CondicaoCampo { get; set; }
		// Tipo de valor para comparação
		[DispId(11)] StdBETipos.TipoPreenchimentoPDU TipoValor { get; set; }
		// Valor fixo para comparação no caso do tipo de valor ser fixo
		[DispId(12)] string ValorFixo { get; set; }
		// Resultado da execução do passo
		[DispId(13)] object Resultado { get; set; }
		// Opções do passo do plano de execução
		[DispId(14)] int Opcoes { get; set; }
		// Próximo passo para análise se a condição se verificar para o passo actual
		[DispId(15)] StdBEPDUPasso ProximoPasso { get; set; }
		// Próximo passo para análise se a condição se verificar
		[DispId(16)] StdBEPDUPasso ProximoPassoVerdadeiro { get; set; }
		// Próximo passo para análise se a condição não se verificar
		[DispId(17)] StdBEPDUPasso ProximoPassoFalso { get; set; }
	}
}
