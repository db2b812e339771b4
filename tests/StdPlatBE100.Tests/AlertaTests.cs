/*
 * Tests the user alert and its child lists. An alert filled by NovoAlerta is written to XML and
 * read back, a configuration is round-tripped through an XML document string, and Clona is checked
 * to give a fresh id and move every child to it. Further tests cover bracketed keys, joined names,
 * blank-value flags, positions, list ordering and which resource each Extenso method asks for.
 */
using System;
using Xunit;
using Culturas = StdBE100.StdBETipos.EnumGlobalCultures;

namespace StdPlatBE100.Tests
{
	public class AlertaTests
	{
		/// <summary>
		/// Builds one alert with every child list filled, a weekly calendar and mail notification,
		/// so the round-trip and clone tests share the same data; every child is given the alert id
		/// A1.
		/// </summary>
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
			// The second profile has an empty local profile, so the round trip must keep an empty
			// string as well as a set one.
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

			// FromXml fills a separate fresh object, so each assertion below checks a value that
			// came through the XML text rather than a shared reference.
			objLido.FromXml(objAlerta.ToXml());

			Assert.Equal(("A1", "Stock baixo", StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL, "SELECT 1", 7),
				(objLido.Id, objLido.Nome, objLido.Tipo, objLido.BatchSQL, objLido.Validade));
			Assert.Equal(objAlerta.Prioridade, objLido.Prioridade);
			Assert.Equal(objAlerta.DataCriacao, objLido.DataCriacao);
			// Perfis is keyed by alert id and profile name through BuildKey, so the lookup uses
			// the same key form as the insert.
			StdBEADUPerfil objPerfil = objLido.Perfis.GetEdita(objLido.Perfis.BuildKey("A1", "Vendas"));
			Assert.Equal((2, "", false, true), (objLido.Perfis.NumItens, objPerfil.PerfilLocal, objPerfil.Activo, objPerfil.NoMonitorNegocios));
			Assert.Equal("Local", objLido.Perfis.GetEdita(0).PerfilLocal);
			// Users are keyed by alert id and user name, not by profile, as the key built from A1
			// and ana shows.
			StdBEADUUtilizador objUtilizador = objLido.Utilizadores.GetEdita(objLido.Utilizadores.BuildKey("A1", "ana"));
			Assert.Equal(("Compras", true, true), (objUtilizador.Perfil, objUtilizador.Activo, objUtilizador.NoMonitorNegocios));
			Assert.Equal("A01", objLido.Parametros.GetEdita(objLido.Parametros.BuildKey("A1", "L1", "@Armazem")).Valor);
			Assert.True(objLido.Categorias.Existe("A1", "Stocks") && objLido.Categorias.Existe("A1", "Compras"));
			// Iguais is the calendar's own comparison; here it stands for the whole calendar
			// coming back.
			Assert.True(objLido.Calendario.Iguais(objAlerta.Calendario));
			StdBEADUMail objMail = objLido.Configuracoes.ConfiguracoesNotificacao.ConfigMail;
			Assert.Equal((StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, StdBETipos.EnumFormatoExportacaoMail.teadufXml),
				(objMail.TipoMail, objMail.FormatoAnexoMail));
		}

		[Fact]
		public void Configuracao_VoltaDoXmlComSmsEMailEmAnexo()
		{
			// Fills all four configuration groups, results, notification, publication and
			// execution, with mail and SMS both on, so one round trip covers each.
			StdBEADUConfiguracao objCfg = new StdBEADUConfiguracao();
			objCfg.ConfiguracoesResultados.AlertaResultados = true;
			objCfg.ConfiguracoesResultados.TipoAviso = StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeNormal;
			objCfg.ConfiguracoesNotificacao.Mail = true;
			objCfg.ConfiguracoesNotificacao.ConfigMail = new StdBEADUMail { TipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo, FormatoAnexoMail = StdBETipos.EnumFormatoExportacaoMail.teadufXml, Compressao = true };
			objCfg.ConfiguracoesNotificacao.SMS = true;
			objCfg.ConfiguracoesNotificacao.ConfigSMS = new StdBEADUSms { NumRegistos = 5, CamposSMS = new StdBEADUCamposSMS() };
			objCfg.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Artigo", "Artigo", "Cod", true);
			// The full call's arguments map to Alias, Principal, Expressao, DefExpressao and
			// Posicao, as the checks on Artigo.STKActual below show.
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
			// SMS fields are keyed as table and field joined by a dot, such as Artigo.Artigo,
			// unlike the bracketed keys of the alert's child lists.
			Assert.Equal(("Cod", true), (objSms.CamposSMS.GetEdita("Artigo.Artigo").Alias, objSms.CamposSMS.GetEdita("Artigo.Artigo").Principal));
			StdBEADUCampoSMS objCampo = objSms.CamposSMS.GetEdita("Artigo.STKActual");
			Assert.Equal(("Stock", true, "Stock*2", 2), (objCampo.Alias, objCampo.Expressao, objCampo.DefExpressao, objCampo.Posicao));
			Assert.Equal((StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFTP, "ftp.exemplo"), (objLida.ConfiguracoesPublicacao.Publicacao, objLida.ConfiguracoesPublicacao.URL));
			Assert.Equal(15, objLida.ConfiguracoesExecucao.IntervaloMin);

			// A second round trip with SMS on but no field list set: reading it back must still
			// give a CamposSMS list, empty, rather than null.
			StdBEADUConfiguracao objSemCampos = new StdBEADUConfiguracao();
			objSemCampos.ConfiguracoesNotificacao.SMS = true;
			objSemCampos.ConfiguracoesNotificacao.ConfigSMS = new StdBEADUSms { NumRegistos = 1 };
			objLida = new StdBEADUConfiguracao();
			objLida.FromXmlDocString(objSemCampos.ToXmlDocString());
			Assert.Equal((1, 0), (objLida.ConfiguracoesNotificacao.ConfigSMS.NumRegistos, objLida.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.NumItens));
		}

		[Fact]
		public void Clona_DaNovoIdENomeEPassaOsFilhosParaONovoId()
		{
			StdBEADU objAlerta = NovoAlerta();
			objAlerta.Configuracoes.ConfiguracoesNotificacao.SMS = true;
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigSMS = new StdBEADUSms { CamposSMS = new StdBEADUCamposSMS() };
			objAlerta.Configuracoes.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.InsereNovo("Artigo", "Artigo");

			// The clone gets a new id of a Guid in braces, a name with " (2)" added, and its
			// children, calendar and SMS fields included, re-keyed under the new id.
			StdBEADU objClone = objAlerta.Clona();

			Assert.Matches("^\\{[0-9a-f-]{36}\\}$", objClone.Id);
			Assert.Equal("Stock baixo (2)", objClone.Nome);
			// Finding Vendas under a key built from the new id shows that the profile's key, not
			// just its field, moved to the clone's id.
			Assert.True(objClone.Perfis.GetEdita(objClone.Perfis.BuildKey(objClone.Id, "Vendas")) != null);
			Assert.Equal(objClone.Id, objClone.Utilizadores.GetEdita(0).IdAlerta);
			Assert.Equal(objClone.Id, objClone.Parametros.GetEdita(0).IdAlerta);
			Assert.True(objClone.Categorias.Existe(objClone.Id, "Stocks") && objClone.Categorias.Existe(objClone.Id, "Compras"));
			Assert.Equal(objClone.Id, objClone.Calendario.Id);
			Assert.Equal(1, objClone.Configuracoes.ConfiguracoesNotificacao.ConfigSMS.CamposSMS.NumItens);
		}

		/// <summary>
		/// The alert's and the indicator's category lists follow one rule: GetIndex gives the
		/// pair's zero-based position.
		/// </summary>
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
			// A2 and I2 are absent, so both calls return NumItens, 2, the value just past the last
			// position.
			Assert.Equal((2, 2), (objAlerta.GetIndex("A2", "Vendas"), objIndicador.GetIndex("I2", "Vendas")));
		}

		[Fact]
		public void ListasFilhas_ChaveiamJuntamEAssinalamValoresVazios()
		{
			StdBEADUPerfis objPerfis = new StdBEADUPerfis();
			objPerfis.InsereNovo("A1", "Compras", "C", true, false);
			objPerfis.InsereNovo("A1", "Vendas", "V", true, false);
			// Keys wrap each part in square brackets and join them with a dot, so A1 and Vendas
			// give [A1].[Vendas].
			Assert.Equal("[A1].[Vendas]", objPerfis.BuildKey("A1", "Vendas"));
			Assert.Equal("V", objPerfis.GetEdita("[A1].[Vendas]").PerfilLocal);
			// Extenso joins the profile names with commas in insertion order, and ExtensoLocal
			// does the same for the local names.
			Assert.Equal(("Compras,Vendas", "C,V"), (objPerfis.Extenso(), objPerfis.ExtensoLocal()));
			// A second Vendas for A1 maps to the same key and is refused with ArgumentException.
			Assert.Throws<ArgumentException>(() => objPerfis.InsereNovo("A1", "Vendas", "", false, false));

			StdBEADUUtilizadores objUtilizadores = new StdBEADUUtilizadores();
			objUtilizadores.InsereNovo("A1", "Compras", "ana", true, false);
			objUtilizadores.InsereNovo("A1", "Compras", "rui", true, false);
			Assert.Equal(("ana,rui", "Compras"), (objUtilizadores.Extenso(), objUtilizadores.GetEdita("[A1].[rui]").Perfil));

			StdBEADUParametros objParametros = new StdBEADUParametros();
			objParametros.InsereNovo("A1", "L1", "@A", "1");
			Assert.False(objParametros.ExistemElementosSemValor());
			// The empty value on @B is what turns ExistemElementosSemValor from false to true.
			objParametros.InsereNovo("A1", "L1", "@B", "");
			Assert.True(objParametros.ExistemElementosSemValor());
			Assert.Equal("1", objParametros.GetEdita("[A1].[L1].[@A]").Valor);

			StdBEADUCategorias objCategorias = new StdBEADUCategorias();
			objCategorias.InsereNovo("A1", "Stocks");
			objCategorias.InsereNovo("A1", "Vendas");
			Assert.True(objCategorias.Existe("A1", "Vendas") && !objCategorias.Existe("A2", "Vendas"));
			// CategoriasExtenso joins with the separator given, here " | ", with nothing after the
			// last item.
			Assert.Equal("Stocks | Vendas", objCategorias.CategoriasExtenso(" | "));

			StdBEADUCamposSMS objCampos = new StdBEADUCamposSMS();
			objCampos.InsereNovo("Artigo", "Artigo", "Cod");
			Assert.Equal("Cod", objCampos.GetEdita(objCampos.BuildKey("Artigo", "Artigo")).Alias);
			objCampos.InsereNovo("Artigo", "");
			Assert.True(objCampos.ExistemElementosSemValor());

			StdBEADUAccoesUtilizador objAccoes = new StdBEADUAccoesUtilizador();
			objAccoes.InsereNovo(StdBETipos.EnumADUTipoPostAction.taduFDU, "F1");
			// Post-action keys put the id first and the type name without its tadu prefix second,
			// so taduFDU with F1 gives [F1].[FDU].
			Assert.NotNull(objAccoes.GetEdita("[F1].[FDU]"));
			Assert.False(objAccoes.ExistemElementosSemValor());
			objAccoes.InsereNovo(StdBETipos.EnumADUTipoPostAction.taduPDU, "");
			Assert.True(objAccoes.ExistemElementosSemValor());

			StdBEADUOperacoesExt objOperacoes = new StdBEADUOperacoesExt();
			objOperacoes.InsereNovo(StdBETipos.EnumTipoOperacaoExtAlertasUtilizador.topextaduSUBMENU, "S1");
			objOperacoes.InsereNovo(StdBETipos.EnumTipoOperacaoExtAlertasUtilizador.topextaduCOMANDO, "S1");
			Assert.Equal("S1", objOperacoes.GetEdita("[S1].[COMANDO]").IdOperacao);
			// Remove(0) drops the first inserted operation, the SUBMENU one, so its key no longer
			// finds anything.
			objOperacoes.Remove(0);
			Assert.Null(objOperacoes.GetEdita("[S1].[SUBMENU]"));
		}

		[Fact]
		public void Listas_DeAlertasLogsEResultados()
		{
			StdBEADUs objAlertas = new StdBEADUs();
			objAlertas.Insere(new StdBEADU { Id = "A1" });
			objAlertas.Insere(new StdBEADU { Id = "A2", Nome = "Segundo" });
			Assert.Equal("Segundo", objAlertas.GetEdita("A2").Nome);
			// GetEdita takes either a key string or a zero-based position; both must give the same
			// object.
			Assert.Same(objAlertas.GetEdita("A2"), objAlertas.GetEdita(1));

			StdBEADULogs objLogs = new StdBEADULogs();
			objLogs.Insere(new StdBEADULog { Id = "L1" });
			Assert.Equal(("L1", 1), (objLogs.GetEdita("L1").Id, objLogs.NumItens));
			Assert.Throws<ArgumentException>(() => objLogs.Insere(new StdBEADULog { Id = "L1" }));

			StdBEADUResultados objResultados = new StdBEADUResultados();
			// Categories repeat with different case to show that ListaCategorias keeps the first
			// spelling and drops later ones that differ only in case.
			string[] arrCategorias = { "Stocks", "Vendas", "STOCKS", "Compras", "vendas" };
			for (int i = 0; i < arrCategorias.Length; i++)
			{
				objResultados.Insere(new StdBEADUResultado { Id = "R" + i, Categoria = arrCategorias[i] });
			}
			// The result begins with an empty entry, then the categories in first-seen order:
			// Stocks, Vendas, Compras.
			Assert.Equal(new[] { "", "Stocks", "Vendas", "Compras" }, objResultados.ListaCategorias());
			objResultados.Remove(0);
			Assert.Equal("R1", objResultados.GetEdita(0).Id);
		}

		[Fact]
		public void Extenso_PedeORecursoDoValorOuODesconhecido()
		{
			Culturas enuCultura = Culturas.tgcPortuguesPortugal;
			StdBEADU objAlerta = new StdBEADU { Tipo = StdBETipos.EnumTipoAlertaUtilizador.taduBatchSQL, TipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduSMS, TipoPublicacao = StdBETipos.EnumTipoPublicacoesAlertasUtilizador.tpubaduPublicaFTP, ModoExecucao = StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduCalendarizada, Disponibilidade = StdBETipos.EnumTipoDisponibilidade.tdPublica, Prioridade = StdBETipos.EnumTipoPrioridadesAlertasUtilizador.tpriaduPrioridadeNormal };
			// StdGlobal_DaResString gives the module and id joined by a space, so each expected
			// text names the resource asked for by one Extenso method, in the same order as the
			// calls.
			Assert.Equal(new[] { "ADM 9017", "ADM 3430", "ADM 10173", "ADM 3424", "ADM 10234", "ADM 10191" },
				new[] { objAlerta.TipoExtenso(enuCultura), objAlerta.TipoNotificacoesExtenso(enuCultura), objAlerta.TipoPublicacaoExtenso(enuCultura), objAlerta.ModoExecucaoExtenso(enuCultura), objAlerta.DisponibilidadeExtenso(enuCultura), objAlerta.PrioridadeExtenso(enuCultura) });
			// Tipo set to 9 gets the same resource as ModoExecucao set to meaduDesconhecido, while
			// TipoPublicacao set to 9 gets an empty string instead.
			objAlerta.Tipo = (StdBETipos.EnumTipoAlertaUtilizador)9;
			objAlerta.TipoPublicacao = (StdBETipos.EnumTipoPublicacoesAlertasUtilizador)9;
			objAlerta.ModoExecucao = StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduDesconhecido;
			Assert.Equal(("ADM 3906", "", "ADM 3906"), (objAlerta.TipoExtenso(enuCultura), objAlerta.TipoPublicacaoExtenso(enuCultura), objAlerta.ModoExecucaoExtenso(enuCultura)));

			StdBEADULog objLog = new StdBEADULog { TipoOperacao = StdBETipos.EnumTipoOperacaoLogAlertaUtilizador.toladuLimpezaHistorico, ModoExecucao = StdBETipos.EnumModoExecucaoAlertaUtilizador.meaduManual, TipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduTodas };
			// objLog's Tipo is never set, so TipoExtenso here gives the text for that enum's
			// default value.
			Assert.Equal(("ADM 10232", "ADM 4717", "ADM 3427", "ADM 3431"), (objLog.TipoOperacaoExtenso(enuCultura), objLog.ModoExecucaoExtenso(enuCultura), objLog.TipoNotificacoesExtenso(enuCultura), objLog.TipoExtenso(enuCultura)));
			objLog.TipoOperacao = (StdBETipos.EnumTipoOperacaoLogAlertaUtilizador)9;
			Assert.Equal("ADM 3906", objLog.TipoOperacaoExtenso(enuCultura));

			StdBEADUResultado objResultado = new StdBEADUResultado { TipoNotificacoes = StdBETipos.EnumTipoNotificacoesAlertaUtilizador.tnaduEmail, Tipo = (StdBETipos.EnumTipoAlertaUtilizador)9 };
			Assert.Equal(("ADM 660", "ADM 3906"), (objResultado.TipoNotificacoesExtenso(enuCultura), objResultado.TipoExtenso(enuCultura)));
		}
	}
}
