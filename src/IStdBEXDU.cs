using System;
using System.Runtime.InteropServices;
using StdBE100;

namespace StdPlatBE100
{
	/// <summary>
	///  Definição de Acção associada a um Plano de Execução
	/// </summary>
	[ComVisible(true), Guid("E0225B63-4869-41DF-A626-F7EA1818EC8C")]
	public interface IStdBEXDU
    {
        // Identificação do XDU
        [DispId(1)] string Id { get; set; }
        // Em modo edição ?
        [DispId(0)] bool EmModoEdicao { get; set; }
        // Nome descritivo do XDU
        [DispId(2)] string Nome { get; set; }   
        // Tipo de Xdu
        [DispId(3)] StdBETipos.TipoXDU Tipo { get; set; }
        // Descrição do XDU
        [DispId(4)] string Descricao { get; set; }
        // Activo ?
        [DispId(5)] bool Activa { get; set; }
        // Utilizador que pode visualizar os resultados do plano de execução ?
        [DispId(6)] string Utilizador { get; set; }
        // referência do xdu para envio de emails, sms
        [DispId(7)] StdBEXDUEmail Email { get; }
        // referência do xdu para envio de sms
        [DispId(8)] StdBEXDUSMS SMS { get; }
        // se é para executar Uma aplicação externa
        [DispId(9)] StdBEXDUAplExterna AplExterna { get; }
        // se é para executar Uma macro
        [DispId(10)] StdBEXDUMacro Macro { get; }
        // se é para gerar Mapas
        [DispId(11)] StdBEXDUMapa Mapa { get; }
        // se é para gerar Formulário
        [DispId(12)] StdBEXDUFormulario Formulario { get; }
        // referência do xdu para configuração dos parâmetros da StoreProcedure
        [DispId(13)] StdBEXDUStoredProc StoredProc { get; }
        // referência do xdu para configuração dos parâmetros da função
		[DispId(14)] StdBEXDUUDF UDF { get; }
        // referência do xdu para configuração dos parâmetros da SQL
        [DispId(15)] StdBEXDUQuerySQL QuerySQL { get; }
        //Parametrizações do XDU
        [DispId(16)] StdBEXDUParametros Parametros { get; set; }
        //Tipo de Resultado do XDU
        [DispId(17)] StdBETipos.TipoResultadoXDU TipoResultado { get; set; }
        //Tamanho do resultado do XDU
        [DispId(18)] int TamResultado { get; set; }
        //Descrição do tipo de resultado do XDU
        [DispId(19)] string DescrResultado { get; set; }
    }
}
