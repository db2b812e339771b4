using System;
using System.Runtime.InteropServices;
using StdBE100;

namespace StdPlatBE100
{
	/// <summary>
	///  Definição dos sub-elementos de uma restrição
	/// </summary>
	[ComVisible(true), Guid("8E316E66-C908-42E2-B3E0-0C74B4A85E38")]
	public interface IStdBERestricoesElem
    {
        // código da categoria da restrição
        [DispId(0)] string Id { get; set; }
        // nome da categoria da restrição
        [DispId(1)] string Nome { get; set; }
        // categoria do F4 de restrições
        [DispId(2)] string CategoriaF4 { get; set; }
        // tabela para ser efectuado um F4 de escolha
        [DispId(3)] string TabelaF4 { get; set; }
        // campo a ser analisado durante o F4 de restrições
        [DispId(4)] string CampoF4 { get; set; }
        // chave de audit relativa ao F4.
        [DispId(5)] string ChaveAuditF4 { get; set; }
        // Se o F4 é em modo modal
        [DispId(6)] bool ModalF4 { get; set; }
        // clausula where do F4
        [DispId(7)] string ClausulaWhereF4 { get; set; }
        // Campo para validação de restrição que quer dizer campo do registo em mão que irá ser Scaneado
        // faz de igual para igual com registo da categoria em baixo         
        [DispId(8)] bool CampoNumericoF4 { get; set; }
        // Tabela que define o campo que será considerado em restrição. (Tabela Base)
        [DispId(9)] string TabelaWhere { get; set; }
        // Tabela Temporária para utilizar para construir o referencial das restrições, a adicionar ao campo
        [DispId(10)] string TabelaTemporaria { get; set; }
        // Campo da tabela temporária para fazer a ligação.
        [DispId(11)] string CampoWhere { get; set; }
        //permite escolher mais que uma linha ao mesmo tempo ?
        [DispId(12)] bool MultiSeleccao { get; set; }
        // Cláusula adicional para o F4
        [DispId(13)] string ClausulaAdicional { get; set; }
        // Cláusula adicional para os mapas
        [DispId(14)] string ClausulaAdicionalMapas { get; set; }
        // Da se a restrição é válida
        [DispId(15)] bool ValidaDados(ref string strErros, StdBE100.StdBETipos.EnumGlobalCultures enuCultura = StdBE100.StdBETipos.EnumGlobalCultures.tgcPortuguesPortugal);
    }
}
