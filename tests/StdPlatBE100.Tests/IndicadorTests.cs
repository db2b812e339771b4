/*
 * Checks the indicator entities through round-trips and direct assertions. NovoIndicador builds a
 * fully populated indicator, which is written with ToXml and read back with FromXml. A
 * configuration goes through ToXmlDocString and FromXmlDocString. Clona is checked to move the
 * profile, user, parameter and category entries to a new id. Other tests cover the child lists'
 * keys, joins and empty-value checks, the keyed lists of indicators, logs and results, and the
 * ...Extenso methods that turn enum values into display strings for a culture. Each test builds
 * its own objects, so no state is shared between tests.
 */
using System;
using Xunit;
using Culturas = StdBE100.StdBETipos.EnumGlobalCultures;

namespace StdPlatBE100.Tests
{
	public class IndicadorTests
	{
		/// <summary>
		/// Builds an indicator with two profiles, one user, one parameter, two categories and a
		/// monthly calendar, all tagged with indicator id I1. The round-trip and clone tests can
		/// then compare every child list against this known fixture.
		/// </summary>
		private static StdBEIDU NovoIndicador()
		{
			StdBEIDU objIndicador = new StdBEIDU();
			objIndicador.Id = "I1";
			objIndicador.Nome = "Vendas do mes";
			objIndicador.Tipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL;
			objIndicador.LayoutApresentacao = "<Grafico/>";
			objIndicador.DataCriacao = new DateTime(2026, 5, 6, 7, 8, 9);
			objIndicador.Perfis.InsereNovo("I1", "Vendas", "", true, false);
			// With four arguments the last flag is left out. The round-trip test reads this
			// profile back with Activo false, as passed here, and NoMonitorNegocios true.
			objIndicador.Perfis.InsereNovo("I1", "Gestao", "Local", false);
			objIndicador.Utilizadores.InsereNovo("I1", "Vendas", "rui", true, false);
			objIndicador.Parametros.InsereNovo("I1", "L2", "@Mes", "5");
			objIndicador.Categorias.InsereNovo("I1", "Vendas");
			objIndicador.Categorias.InsereNovo("I1", "Gestao");
			// PrMensalDia and DurDataInicio are set so that Calendario.Iguais in the round-trip
			// and clone tests compares a calendar that is not at its defaults.
			objIndicador.Calendario = new StdBECalendario { Periodo = StdBETipos.TipoPeriodo.prMensal, PrMensalDia = 3, DurDataInicio = new DateTime(2026, 1, 1) };
			return objIndicador;
		}

		[Fact]
		public void Indicador_VoltaDoXmlComDuasCategorias()
		{
			StdBEIDU objIndicador = NovoIndicador();
			StdBEIDU objLido = new StdBEIDU();

			// Serialising and parsing happen in one step, so each assertion below checks a field
			// or child list that the XML form must carry in both directions.
			objLido.FromXml(objIndicador.ToXml());

			// Comparing tuples checks several fields in one assertion, and a mismatch reports the
			// whole tuple.
			Assert.Equal(("I1", "Vendas do mes", StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL, "<Grafico/>"),
				(objLido.Id, objLido.Nome, objLido.Tipo, objLido.LayoutApresentacao));
			Assert.Equal(objIndicador.DataCriacao, objLido.DataCriacao);
			// CategoriasExtenso joins with a comma and a space in insertion order. The Extenso
			// methods of the profile and user lists join with a bare comma instead.
			Assert.Equal("Vendas, Gestao", objLido.Categorias.CategoriasExtenso());
			Assert.True(objLido.Categorias.Existe("I1", "Gestao"));
			// Children are looked up by the composite key that BuildKey makes from the indicator
			// id and the child name. The child-list test checks its bracketed form.
			StdBEIDUPerfil objPerfil = objLido.Perfis.GetEdita(objLido.Perfis.BuildKey("I1", "Gestao"));
			Assert.Equal((2, "Local", false, true), (objLido.Perfis.NumItens, objPerfil.PerfilLocal, objPerfil.Activo, objPerfil.NoMonitorNegocios));
			Assert.Equal("Vendas", objLido.Utilizadores.GetEdita(objLido.Utilizadores.BuildKey("I1", "rui")).Perfil);
			Assert.Equal("5", objLido.Parametros.GetEdita(objLido.Parametros.BuildKey("I1", "L2", "@Mes")).Valor);
			// The calendars are compared with Iguais, not Assert.Equal.
			Assert.True(objLido.Calendario.Iguais(objIndicador.Calendario));
		}

		[Fact]
		public void Configuracao_VoltaDoXmlComSmsEMailEmAnexo()
		{
			// Builds a configuration with both mail and SMS notification sections, publication to
			// a folder and manual execution, then round-trips it through the XML document string
			// form.
			StdBEIDUConfiguracao objCfg = new StdBEIDUConfiguracao();
			objCfg.ConfiguracoesNotificacao.Mail = true;
			objCfg.ConfiguracoesNotificacao.ConfigMail = new StdBEIDUMail { TipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, FormatoAnexoMail = StdBETipos.EnumFormatoExportacaoMail.teadufXml };
			objCfg.ConfiguracoesNotificacao.SMS = true;
			objCfg.ConfiguracoesNotificacao.ConfigSMS = new StdBEIDUSms { NumRegistos = 3, CamposSMS = new StdBEIDUCamposSMS() };
			objCfg.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Vendas", "Total", "Tot", true);
			// The long overload is given an empty alias, a flag that reads back as Expressao true,
			// a definition expression and position 1.
			objCfg.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Vendas", "Mes", "", false, true, "Month(Data)", 1);
			objCfg.ConfiguracoesPublicacao.Publicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFicheiro;
			objCfg.ConfiguracoesPublicacao.Caminho = "C:\\Publica";
			objCfg.ConfiguracoesExecucao.ExecucaoManual = true;

			StdBEIDUConfiguracao objLida = new StdBEIDUConfiguracao();
			objLida.FromXmlDocString(objCfg.ToXmlDocString());

			StdBEIDUMail objMail = objLida.ConfiguracoesNotificacao.ConfigMail;
			Assert.Equal((StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, StdBETipos.EnumFormatoExportacaoMail.teadufXml), (objMail.TipoMail, objMail.FormatoAnexoMail));
			StdBEIDUSms objSms = objLida.ConfiguracoesNotificacao.ConfigSMS;
			// SMS fields are keyed as table.field (here Vendas.Total), without the brackets the
			// indicator child lists use.
			Assert.Equal((3, 2, "Tot"), (objSms.NumRegistos, objSms.CamposSMS.NumItens, objSms.CamposSMS.GetEdita("Vendas.Total").Alias));
			// GetEdita(1) reads by zero-based position, so it returns the second field inserted,
			// Mes.
			StdBEIDUCampoSMS objCampo = objSms.CamposSMS.GetEdita(1);
			Assert.Equal(("Mes", true, "Month(Data)", 1), (objCampo.Campo, objCampo.Expressao, objCampo.DefExpressao, objCampo.Posicao));
			Assert.Equal((StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFicheiro, "C:\\Publica"), (objLida.ConfiguracoesPublicacao.Publicacao, objLida.ConfiguracoesPublicacao.Caminho));
			Assert.True(objLida.ConfiguracoesExecucao.ExecucaoManual);

			// An SMS section created without a CamposSMS list must come back with an empty list
			// rather than null, because NumItens is read on it with no null check.
			StdBEIDUConfiguracao objSemCampos = new StdBEIDUConfiguracao();
			objSemCampos.ConfiguracoesNotificacao.SMS = true;
			objSemCampos.ConfiguracoesNotificacao.ConfigSMS = new StdBEIDUSms { NumRegistos = 1 };
			objLida = new StdBEIDUConfiguracao();
			objLida.FromXmlDocString(objSemCampos.ToXmlDocString());
			Assert.Equal((1, 0), (objLida.ConfiguracoesNotificacao.ConfigSMS.NumRegistos, objLida.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.NumItens));
		}

		[Fact]
		public void Clona_DaNovoIdENomeEPassaOsFilhosParaONovoId()
		{
			StdBEIDU objIndicador = NovoIndicador();

			StdBEIDU objClone = objIndicador.Clona();

			// The pattern only checks braces around exactly 36 lowercase hex digits or hyphens, so
			// the clone must get a fresh id of that shape rather than I1.
			Assert.Matches("^\\{[0-9a-f-]{36}\\}$", objClone.Id);
			// The clone's name is the source name followed by " (2)".
			Assert.Equal("Vendas do mes (2)", objClone.Nome);
			// Each child list must be rekeyed: the profile is found under the new id, and the
			// first user and the first parameter carry the new id in IdIndicador.
			Assert.NotNull(objClone.Perfis.GetEdita(objClone.Perfis.BuildKey(objClone.Id, "Gestao")));
			Assert.Equal(objClone.Id, objClone.Utilizadores.GetEdita(0).IdIndicador);
			Assert.Equal(objClone.Id, objClone.Parametros.GetEdita(0).IdIndicador);
			Assert.True(objClone.Categorias.Existe(objClone.Id, "Vendas") && objClone.Categorias.Existe(objClone.Id, "Gestao"));
			Assert.True(objClone.Calendario.Iguais(objIndicador.Calendario));
		}

		[Fact]
		public void ListasFilhas_ChaveiamJuntamEAssinalamValoresVazios()
		{
			StdBEIDUPerfis objPerfis = new StdBEIDUPerfis();
			// These are four-argument profile inserts. Extenso and ExtensoLocal join the profile
			// names and the local names with a bare comma, in insertion order.
			objPerfis.InsereNovo("I1", "Vendas", "V", true);
			objPerfis.InsereNovo("I1", "Gestao", "G", false);
			Assert.True(objPerfis.GetEdita(objPerfis.BuildKey("I1", "Vendas")).NoMonitorNegocios);
			Assert.Equal(("Vendas,Gestao", "V,G"), (objPerfis.Extenso(), objPerfis.ExtensoLocal()));
			// A second profile with the same indicator id and name throws ArgumentException, even
			// when the other values differ.
			Assert.Throws<ArgumentException>(() => objPerfis.InsereNovo("I1", "Gestao", "", true));

			StdBEIDUUtilizadores objUtilizadores = new StdBEIDUUtilizadores();
			objUtilizadores.InsereNovo("I1", "Vendas", "ana", true, false);
			objUtilizadores.InsereNovo("I1", "Vendas", "rui", true, false);
			// BuildKey wraps each part in brackets and joins the parts with a dot, so GetEdita
			// with the literal key string finds the same entry.
			Assert.Equal(("ana,rui", "[I1].[rui]"), (objUtilizadores.Extenso(), objUtilizadores.BuildKey("I1", "rui")));
			Assert.Equal("rui", objUtilizadores.GetEdita("[I1].[rui]").Utilizador);

			StdBEIDUParametros objParametros = new StdBEIDUParametros();
			objParametros.InsereNovo("I1", "L1", "@Mes", "5");
			// ExistemElementosSemValor stays false while the only parameter has a value. It turns
			// true once a parameter with a null value is added.
			Assert.False(objParametros.ExistemElementosSemValor());
			objParametros.InsereNovo("I1", "L1", "@Ano", null);
			Assert.True(objParametros.ExistemElementosSemValor());
			Assert.Equal("5", objParametros.GetEdita("[I1].[L1].[@Mes]").Valor);

			StdBEIDUCategorias objCategorias = new StdBEIDUCategorias();
			objCategorias.InsereNovo("I1", "Vendas");
			objCategorias.InsereNovo("I1", "Gestao");
			// Existe matches on both indicator id and category, so the same category under another
			// id is not found.
			Assert.True(objCategorias.Existe("I1", "Gestao") && !objCategorias.Existe("I2", "Gestao"));
			Assert.Equal(("Vendas, Gestao", "Gestao"), (objCategorias.CategoriasExtenso(), objCategorias.GetEdita("[I1].[Gestao]").Categoria));

			StdBEIDUCamposSMS objCampos = new StdBEIDUCamposSMS();
			// When only table, field and alias are given, DefAlias reads back as the field name.
			objCampos.InsereNovo("Vendas", "Total", "Tot");
			Assert.Equal(("Tot", "Total"), (objCampos.GetEdita("Vendas.Total").Alias, objCampos.GetEdita("Vendas.Total").DefAlias));
			Assert.False(objCampos.ExistemElementosSemValor());
			// A field inserted with an empty name makes ExistemElementosSemValor true.
			objCampos.InsereNovo("Vendas", "");
			Assert.True(objCampos.ExistemElementosSemValor());
		}

		[Fact]
		public void Listas_DeIndicadoresLogsEResultados()
		{
			StdBEIDUs objIndicadores = new StdBEIDUs();
			// The indicator list is keyed by Id and is also indexable by position, and both
			// lookups return the same instance.
			objIndicadores.Insere(new StdBEIDU { Id = "I1" });
			objIndicadores.Insere(new StdBEIDU { Id = "I2", Nome = "Segundo" });
			Assert.Same(objIndicadores.GetEdita("I2"), objIndicadores.GetEdita(1));
			Assert.Equal("Segundo", objIndicadores.GetEdita("I2").Nome);

			StdBEIDULogs objLogs = new StdBEIDULogs();
			objLogs.Insere(new StdBEIDULog { Id = "L1", Categoria = "Vendas" });
			Assert.Equal("Vendas", objLogs.GetEdita("L1").Categoria);
			// Log ids must be unique: a second insert with the same id throws ArgumentException.
			Assert.Throws<ArgumentException>(() => objLogs.Insere(new StdBEIDULog { Id = "L1" }));

			StdBEIDUResultados objResultados = new StdBEIDUResultados();
			// Three of these categories differ only in case. ListaCategorias must return an empty
			// string first, then each category once, ignoring case and keeping the first spelling
			// in insertion order: "", Vendas, Gestao.
			string[] arrCategorias = { "Vendas", "vendas", "Gestao", "VENDAS" };
			for (int i = 0; i < arrCategorias.Length; i++)
			{
				objResultados.Insere(new StdBEIDUResultado { Id = "R" + i, Categoria = arrCategorias[i] });
			}
			Assert.Equal(new[] { "", "Vendas", "Gestao" }, objResultados.ListaCategorias());
		}

		[Fact]
		public void Extenso_PedeORecursoDoValorOuODesconhecido()
		{
			Culturas enuCultura = Culturas.tgcPortuguesPortugal;
			StdBEIDU objIndicador = new StdBEIDU { Tipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduLista, TipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduTodas, TipoPublicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFicheiro, ModoExecucao = StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduManual, Disponibilidade = StdBETipos.EnumTipoDisponibilidade.tdPrivada, TipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduGrafico };
			// Each ...Extenso method is expected to return these exact strings for this culture:
			// ADM-prefixed text for most values, and literal text for the graphic presentation
			// type.
			Assert.Equal(new[] { "ADM 3431", "ADM 3427", "ADM 3535", "ADM 4717", "ADM 10233", "Gráfico" },
				new[] { objIndicador.TipoExtenso(enuCultura), objIndicador.TipoNotificacoesExtenso(enuCultura), objIndicador.TipoPublicacaoExtenso(enuCultura), objIndicador.ModoExecucaoExtenso(enuCultura), objIndicador.DisponibilidadeExtenso(enuCultura), objIndicador.TipoApresentacaoExtenso(enuCultura) });
			// Casting 9 gives values these methods map to one shared string. Disponibilidade and
			// TipoApresentacao both return ADM 3906, and so does the log's TipoNotificacoesExtenso
			// below.
			objIndicador.Disponibilidade = (StdBETipos.EnumTipoDisponibilidade)9;
			objIndicador.TipoApresentacao = (StdBETipos.EnumTipoApresentacaoIndicadorUtilizador)9;
			Assert.Equal(("ADM 3906", "ADM 3906"), (objIndicador.DisponibilidadeExtenso(enuCultura), objIndicador.TipoApresentacaoExtenso(enuCultura)));

			StdBEIDULog objLog = new StdBEIDULog { TipoOperacao = StdBETipos.EnumTipoOperacaoLogIndicadorUtilizador.toliduLimpezaLog, ModoExecucao = StdBETipos.EnumModoExecucaoIndicadorUtilizador.meiduCalendarizada, TipoApresentacao = StdBETipos.EnumTipoApresentacaoIndicadorUtilizador.taiduLista };
			Assert.Equal(("ADM 10231", "ADM 3424", "Lista de Registos"), (objLog.TipoOperacaoExtenso(enuCultura), objLog.ModoExecucaoExtenso(enuCultura), objLog.TipoApresentacaoExtenso(enuCultura)));
			objLog.TipoNotificacoes = (StdBETipos.EnumTipoNotificacoesIndicadorUtilizador)9;
			Assert.Equal("ADM 3906", objLog.TipoNotificacoesExtenso(enuCultura));

			// Results have their own TipoExtenso and TipoNotificacoesExtenso, checked here for
			// tiduBatchSQL and tniduSMS.
			StdBEIDUResultado objResultado = new StdBEIDUResultado { Tipo = StdBETipos.EnumTipoIndicadorUtilizador.tiduBatchSQL, TipoNotificacoes = StdBETipos.EnumTipoNotificacoesIndicadorUtilizador.tniduSMS };
			Assert.Equal(("ADM 9017", "ADM 3430"), (objResultado.TipoExtenso(enuCultura), objResultado.TipoNotificacoesExtenso(enuCultura)));
		}
	}
}
