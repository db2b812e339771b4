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

		[Fact]
		public void Configuracao_VoltaDoXmlComSmsEMailEmAnexo()
		{
			StdBEADUConfiguracao objCfg = new StdBEADUConfiguracao();
			objCfg.ConfiguracoesResultados.AlertaResultados = true;
			objCfg.ConfiguracoesResultados.TipoAviso = StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeNormal;
			objCfg.ConfiguracoesNotificacao.Mail = true;
			objCfg.ConfiguracoesNotificacao.ConfigMail = new StdBEADUMail { TipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, FormatoAnexoMail = StdBETipos.EnumFormatoExportacaoMail.teadufXml, Compressao = true };
			objCfg.ConfiguracoesNotificacao.SMS = true;
			objCfg.ConfiguracoesNotificacao.ConfigSMS = new StdBEADUSms { NumRegistos = 5, CamposSMS = new StdBEADUCamposSMS() };
			objCfg.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Artigo", "Artigo", "Cod", true);
			objCfg.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Artigo", "STKActual", "Stock", false, true, "Stock*2", 2);
			objCfg.ConfiguracoesPublicacao.Publicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFTP;
			objCfg.ConfiguracoesPublicacao.URL = "ftp.exemplo";
			objCfg.ConfiguracoesExecucao.IntervaloMin = 15;

			StdBEADUConfiguracao objLida = new StdBEADUConfiguracao();
			objLida.FromXmlDocString(objCfg.ToXmlDocString());

			Assert.Equal((true, StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeNormal), (objLida.ConfiguracoesResultados.AlertaResultados, objLida.ConfiguracoesResultados.TipoAviso));
			StdBEADUMail objMail = objLida.ConfiguracoesNotificacao.ConfigMail;
			Assert.Equal((StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, StdBETipos.EnumFormatoExportacaoMail.teadufXml, true), (objMail.TipoMail, objMail.FormatoAnexoMail, objMail.Compressao));
			StdBEADUSms objSms = objLida.ConfiguracoesNotificacao.ConfigSMS;
			Assert.Equal((true, 5, 2), (objLida.ConfiguracoesNotificacao.SMS, objSms.NumRegistos, objSms.CamposSMS.NumItens));
			Assert.Equal(("Cod", true), (objSms.CamposSMS.GetEdita("Artigo.Artigo").Alias, objSms.CamposSMS.GetEdita("Artigo.Artigo").Principal));
			StdBEADUCampoSMS objCampo = objSms.CamposSMS.GetEdita("Artigo.STKActual");
			Assert.Equal(("Stock", true, "Stock*2", 2), (objCampo.Alias, objCampo.Expressao, objCampo.DefExpressao, objCampo.Posicao));
			Assert.Equal((StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFTP, "ftp.exemplo"), (objLida.ConfiguracoesPublicacao.Publicacao, objLida.ConfiguracoesPublicacao.URL));
			Assert.Equal(15, objLida.ConfiguracoesExecucao.IntervaloMin);
		}

		[Fact]
		public void Clona_DaNovoIdENomeEPassaOsFilhosParaONovoId()
		{
			StdBEADU objAlerta = NovoAlerta();
			objAlerta.Configuracoes.ConfiguracoesNotificacao.SMS = true;
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigSMS = new StdBEADUSms { CamposSMS = new StdBEADUCamposSMS() };
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Artigo", "Artigo");

			StdBEADU objClone = objAlerta.Clona();

			Assert.Matches("^\\{[0-9a-f-]{36}\\}$", objClone.Id);
			Assert.Equal("Stock baixo (2)", objClone.Nome);
			Assert.True(objClone.Perfis.GetEdita(objClone.Perfis.BuildKey(objClone.Id, "Vendas")) != null);
			Assert.Equal(objClone.Id, objClone.Utilizadores.GetEdita(0).IdAlerta);
			Assert.Equal(objClone.Id, objClone.Parametros.GetEdita(0).IdAlerta);
			Assert.True(objClone.Categorias.Existe(objClone.Id, "Stocks") && objClone.Categorias.Existe(objClone.Id, "Compras"));
			Assert.Equal(objClone.Id, objClone.Calendario.Id);
			Assert.Equal(1, objClone.Configuracoes.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.NumItens);
		}

		[Fact]
		public void GetIndex_DaPosicaoDoParOuNumItens()
		{
			StdBEADUCategorias objAlerta = new StdBEADUCategorias();
			StdBEIDUCategorias objIndicador = new StdBEIDUCategorias();
			foreach (string strCategoria in new[] { "Stocks", "Vendas" })
			{
				objAlerta.InsereNovo("A1", strCategoria);
				objIndicador.InsereNovo("I1", strCategoria);
			}

			Assert.Equal((1, 1), (objAlerta.GetIndex("A1", "Vendas"), objIndicador.GetIndex("I1", "Vendas")));
			Assert.Equal((0, 0), (objAlerta.GetIndex("A1", "Stocks"), objIndicador.GetIndex("I1", "Stocks")));
			Assert.Equal((2, 2), (objAlerta.GetIndex("A2", "Vendas"), objIndicador.GetIndex("I2", "Vendas")));
		}
	}
}
