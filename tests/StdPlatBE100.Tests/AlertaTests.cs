using System;
using Xunit;

namespace StdPlatBE100.Tests
{
	public class AlertaTests
	{
		internal static StdBEADU NovoAlerta()
		{
			StdBEADU objAlerta = new StdBEADU();
			objAlerta.Id = "A1";
			objAlerta.Nome = "Stock baixo";
			objAlerta.Tipo = StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL;
			objAlerta.BatchSQL = "SELECT 1";
			objAlerta.Prioridade = StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeBaixa;
			objAlerta.DataCriacao = new DateTime(2026, 3, 4, 10, 20, 30);
			objAlerta.Validade = 7;
			objAlerta.Perfis.InsereNovo("A1", "Compras", "Local", true, false);
			objAlerta.Perfis.InsereNovo("A1", "Vendas", "", false, true);
			objAlerta.Utilizadores.InsereNovo("A1", "Compras", "ana", true, true);
			objAlerta.Parametros.InsereNovo("A1", "L1", "@Armazem", "A01");
			objAlerta.Categorias.InsereNovo("A1", "Stocks");
			objAlerta.Categorias.InsereNovo("A1", "Compras");
			objAlerta.Calendario = new StdBECalendario();
			objAlerta.Calendario.Periodo = StdBETipos.TipoPeriodo.prSemanal;
			objAlerta.Calendario.PrSemanalQuarta = true;
			objAlerta.Calendario.DurDataInicio = new DateTime(2026, 1, 2);
			objAlerta.Configuracoes.ConfiguracoesNotificacao.Mail = true;
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigMail = new StdBEADUMail();
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigMail.TipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo;
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigMail.FormatoAnexoMail = StdBETipos.EnumFormatoExportacaoMail.teadufXml;
			return objAlerta;
		}

		[Fact]
		public void Alerta_VoltaDoXmlComTodosOsFilhos()
		{
			StdBEADU objAlerta = NovoAlerta();
			StdBEADU objLido = new StdBEADU();

			objLido.FromXml(objAlerta.ToXml());

			Assert.Equal(("A1", "Stock baixo", StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL, "SELECT 1", 7),
				(objLido.Id, objLido.Nome, objLido.Tipo, objLido.BatchSQL, objLido.Validade));
			Assert.Equal(objAlerta.Prioridade, objLido.Prioridade);
			Assert.Equal(objAlerta.DataCriacao, objLido.DataCriacao);
			StdBEADUPerfil objPerfil = objLido.Perfis.GetEdita(objLido.Perfis.BuildKey("A1", "Vendas"));
			Assert.Equal((2, "", false, true), (objLido.Perfis.NumItens, objPerfil.PerfilLocal, objPerfil.Activo, objPerfil.NoMonitorNegocios));
			Assert.Equal("Local", objLido.Perfis.GetEdita(0).PerfilLocal);
			StdBEADUUtilizador objUtilizador = objLido.Utilizadores.GetEdita(objLido.Utilizadores.BuildKey("A1", "ana"));
			Assert.Equal(("Compras", true, true), (objUtilizador.Perfil, objUtilizador.Activo, objUtilizador.NoMonitorNegocios));
			Assert.Equal("A01", objLido.Parametros.GetEdita(objLido.Parametros.BuildKey("A1", "L1", "@Armazem")).Valor);
			Assert.True(objLido.Categorias.Existe("A1", "Stocks") && objLido.Categorias.Existe("A1", "Compras"));
			Assert.True(objLido.Calendario.Iguais(objAlerta.Calendario));
			StdBEADUMail objMail = objLido.Configuracoes.ConfiguracoesNotificacao.ConfigMail;
			Assert.Equal((StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, StdBETipos.EnumFormatoExportacaoMail.teadufXml),
				(objMail.TipoMail, objMail.FormatoAnexoMail));
		}
	}
}
