using System;
using Xunit;

namespace StdPlatBE100.Tests
{
	public class IndicadorTests
	{
		private static StdBEIDU NovoIndicador()
		{
			StdBEIDU objIndicador = new StdBEIDU();
			objIndicador.Id = "I1";
			objIndicador.Nome = "Vendas do mes";
			objIndicador.Tipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL;
			objIndicador.LayoutApresentacao = "<Grafico/>";
			objIndicador.DataCriacao = new DateTime(2026, 5, 6, 7, 8, 9);
			objIndicador.Perfis.InsereNovo("I1", "Vendas", "", true, false);
			objIndicador.Perfis.InsereNovo("I1", "Gestao", "Local", false);
			objIndicador.Utilizadores.InsereNovo("I1", "Vendas", "rui", true, false);
			objIndicador.Parametros.InsereNovo("I1", "L2", "@Mes", "5");
			objIndicador.Categorias.InsereNovo("I1", "Vendas");
			objIndicador.Categorias.InsereNovo("I1", "Gestao");
			objIndicador.Calendario = new StdBECalendario { Periodo = StdBETipos.TipoPeriodo.prMensal, PrMensalDia = 3, DurDataInicio = new DateTime(2026, 1, 1) };
			return objIndicador;
		}

		[Fact]
		public void Indicador_VoltaDoXmlComDuasCategorias()
		{
			StdBEIDU objIndicador = NovoIndicador();
			StdBEIDU objLido = new StdBEIDU();

			objLido.FromXml(objIndicador.ToXml());

			Assert.Equal(("I1", "Vendas do mes", StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL, "<Grafico/>"),
				(objLido.Id, objLido.Nome, objLido.Tipo, objLido.LayoutApresentacao));
			Assert.Equal(objIndicador.DataCriacao, objLido.DataCriacao);
			Assert.Equal("Vendas, Gestao", objLido.Categorias.CategoriasExtenso());
			Assert.True(objLido.Categorias.Existe("I1", "Gestao"));
			StdBEIDUPerfil objPerfil = objLido.Perfis.GetEdita(objLido.Perfis.BuildKey("I1", "Gestao"));
			Assert.Equal((2, "Local", false, true), (objLido.Perfis.NumItens, objPerfil.PerfilLocal, objPerfil.Activo, objPerfil.NoMonitorNegocios));
			Assert.Equal("Vendas", objLido.Utilizadores.GetEdita(objLido.Utilizadores.BuildKey("I1", "rui")).Perfil);
			Assert.Equal("5", objLido.Parametros.GetEdita(objLido.Parametros.BuildKey("I1", "L2", "@Mes")).Valor);
			Assert.True(objLido.Calendario.Iguais(objIndicador.Calendario));
		}

		[Fact]
		public void Configuracao_VoltaDoXmlComSmsEMailEmAnexo()
		{
			StdBEIDUConfiguracao objCfg = new StdBEIDUConfiguracao();
			objCfg.ConfiguracoesNotificacao.Mail = true;
			objCfg.ConfiguracoesNotificacao.ConfigMail = new StdBEIDUMail { TipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, FormatoAnexoMail = StdBETipos.EnumFormatoExportacaoMail.teadufXml };
			objCfg.ConfiguracoesNotificacao.SMS = true;
			objCfg.ConfiguracoesNotificacao.ConfigSMS = new StdBEIDUSms { NumRegistos = 3, CamposSMS = new StdBEIDUCamposSMS() };
			objCfg.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Vendas", "Total", "Tot", true);
			objCfg.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Vendas", "Mes", "", false, true, "Month(Data)", 1);
			objCfg.ConfiguracoesPublicacao.Publicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFicheiro;
			objCfg.ConfiguracoesPublicacao.Caminho = "C:\\Publica";
			objCfg.ConfiguracoesExecucao.ExecucaoManual = true;

			StdBEIDUConfiguracao objLida = new StdBEIDUConfiguracao();
			objLida.FromXmlDocString(objCfg.ToXmlDocString());

			StdBEIDUMail objMail = objLida.ConfiguracoesNotificacao.ConfigMail;
			Assert.Equal((StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, StdBETipos.EnumFormatoExportacaoMail.teadufXml), (objMail.TipoMail, objMail.FormatoAnexoMail));
			StdBEIDUSms objSms = objLida.ConfiguracoesNotificacao.ConfigSMS;
			Assert.Equal((3, 2, "Tot"), (objSms.NumRegistos, objSms.CamposSMS.NumItens, objSms.CamposSMS.GetEdita("Vendas.Total").Alias));
			StdBEIDUCampoSMS objCampo = objSms.CamposSMS.GetEdita(1);
			Assert.Equal(("Mes", true, "Month(Data)", 1), (objCampo.Campo, objCampo.Expressao, objCampo.DefExpressao, objCampo.Posicao));
			Assert.Equal((StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFicheiro, "C:\\Publica"), (objLida.ConfiguracoesPublicacao.Publicacao, objLida.ConfiguracoesPublicacao.Caminho));
			Assert.True(objLida.ConfiguracoesExecucao.ExecucaoManual);
		}

		[Fact]
		public void Clona_DaNovoIdENomeEPassaOsFilhosParaONovoId()
		{
			StdBEIDU objIndicador = NovoIndicador();

			StdBEIDU objClone = objIndicador.Clona();

			Assert.Matches("^\\{[0-9a-f-]{36}\\}$", objClone.Id);
			Assert.Equal("Vendas do mes (2)", objClone.Nome);
			Assert.NotNull(objClone.Perfis.GetEdita(objClone.Perfis.BuildKey(objClone.Id, "Gestao")));
			Assert.Equal(objClone.Id, objClone.Utilizadores.GetEdita(0).IdIndicador);
			Assert.Equal(objClone.Id, objClone.Parametros.GetEdita(0).IdIndicador);
			Assert.True(objClone.Categorias.Existe(objClone.Id, "Vendas") && objClone.Categorias.Existe(objClone.Id, "Gestao"));
			Assert.True(objClone.Calendario.Iguais(objIndicador.Calendario));
		}
	}
}
