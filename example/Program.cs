/*
 * Builds one batch-SQL alert with a profile, a user, a category, a weekly calendar and mail
 * notification, and prints the XML that ToXml produces. It then loads that same string into a
 * second, freshly built StdBEADU through FromXml and prints that object's name, categories,
 * calendar and type text.
 */
using System;
using StdPlatBE100;
using Culturas = StdBE100.StdBETipos.EnumGlobalCultures;

namespace StdPlatBE100.Example
{
	/// <summary>
	/// Builds an alert as a caller would, writes it to XML and reads that XML into a new alert.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			StdBEADU objAlerta = new StdBEADU();
			objAlerta.Id = "{ALERTA-1}";
			objAlerta.Nome = "Stock baixo";
			objAlerta.Tipo = StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL;
			objAlerta.BatchSQL = "SELECT Artigo FROM Artigo WHERE Stock < 10";
			// Each child row takes the alert's Id as its first argument, which is why Id is
			// assigned at the top.
			objAlerta.Perfis.InsereNovo(objAlerta.Id, "Compras", "", true, false);
			objAlerta.Utilizadores.InsereNovo(objAlerta.Id, "Compras", "ana", true, false);
			objAlerta.Categorias.InsereNovo(objAlerta.Id, "Stocks");
			// Calendario gets a new object here before its fields are set on it.
			objAlerta.Calendario = new StdBECalendario();
			objAlerta.Calendario.Periodo = StdBETipos.TipoPeriodo.prSemanal;
			objAlerta.Calendario.PrSemanalSegunda = true;
			objAlerta.Configuracoes.ConfiguracoesNotificacao.Mail = true;
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigMail = new StdBEADUMail();
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigMail.TipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo;

			string strXml = objAlerta.ToXml();
			Console.WriteLine(strXml);

			StdBEADU objLido = new StdBEADU();
			objLido.FromXml(strXml);
			Console.WriteLine("Nome: " + objLido.Nome);
			Console.WriteLine("Categorias: " + objLido.Categorias.CategoriasExtenso());
			Console.WriteLine("Calendario: " + objLido.Calendario.Periodo + ", segunda " + objLido.Calendario.PrSemanalSegunda);
			Console.WriteLine("Tipo: " + objLido.TipoExtenso(Culturas.tgcPortuguesPortugal));
		}
	}
}
