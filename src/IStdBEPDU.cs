using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de Plano de Execução
    /// </summary>
    [ComVisible(true), Guid("18FBD6D4-CD8D-4797-B336-EA5E296CE367")]
    public interface IStdBEPDU
    {
        // Identificação do plano de execução
        [DispId(1)] string Id { get; set; }
        // Em modo edição ?
        [DispId(0)] bool EmModoEdicao { get; set; }
        // Nome descritivo do plano de execução
        [DispId(2)] string Nome { get; set; }
        // Modo da execução
        [DispId(3)] StdBETipos.ModoExecucaoPDU ModoExecucao { get; set; }
		// Calendário associado ao plano de execução para planos automáticos
		[DispId(4)] StdBECalendario Calendario { get; set; }
		// Descrição do plano de execução
		[DispId(5)] string Descricao { get; set; }
		// Activo ?
		[DispId(6)] bool Activo { get; set; }
		// Utilizador que pode visualizar os resultados do plano de execução ?
		[DispId(7)] string Utilizador { get; set; }
		// Próxima execução (Apenas para planos com modo = agendado, servirá para o scheduler decidir
		// quando fazer a próxima execução
		[DispId(8)] DateTime ProximaExecucao { get; set; }
		// Última execução (guarda o momento em que ocorreu a última execução)
		[DispId(9)] DateTime UltimaExecucao { get; set; }
		// Número máximo de tentativas que pode efectuar (caso falhe a execução manual ou o scheduler,
		// até um valor máximo
		[DispId(10)] int MaxTentativas { get; set; }
		// Número de tentativas que já efectuou
		[DispId(11)] int TentativasActuais { get; set; }
		// Indica se a última execução teve sucesso
		[DispId(12)] bool UltimaExecucaoSucesso { get; set; }
		// Mensagem com estado da última execução
		[DispId(13)] string UltimaExecucaoMensagem { get; set; }
		// Data em que foi criado o plano de execução
		[DispId(14)] DateTime DataCriacao { get; set; }
		// Opções a efectuar na execução do plano de execução
		[DispId(15)] int Opcoes { get; set; }
		// XDU a executar caso o plano de execução seja executado com sucesso
		[DispId(16)] StdBEXDU XduSucesso { get; set; }
		// XDU a executar caso o plano de execução apresente um erro
		[DispId(17)] StdBEXDU XduErro { get; set; }
		// Lista de passos associados a um plano de execução
		[DispId(18)] StdBEPDUPassos Passos { get; set; }


	}
}
