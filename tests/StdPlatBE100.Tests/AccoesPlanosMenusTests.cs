/*
 * Tests three keyed collections: an action's parameters, a plan's steps and a menu list. Each test
 * inserts objects and reads them back by key and by position. For parameters and step parameters
 * it checks that Copia gives an independent object, and the menu test also checks that a repeated
 * id is refused.
 */
using System;
using Xunit;

namespace StdPlatBE100.Tests
{
	public class AccoesPlanosMenusTests
	{
		[Fact]
		public void Accao_GuardaMapaEParametrosECopiaParametro()
		{
			StdBEXDU objXdu = new StdBEXDU { Id = "X1", Tipo = StdBETipos.TipoXDU.txduMapaUtilizador };
			objXdu.Mapa.Mapa = "GCPVLS01";
			objXdu.Mapa.Formato = StdBETipos.TipoFormatoMapa.fmAdobeAcrobat;
			objXdu.Parametros.Insere(new StdBEXDUParametro { Nome = "Cliente", Obrigatorio = true });
			objXdu.Parametros.Insere(new StdBEXDUParametro { Nome = "Data", TipoDados = StdBETipos.TipoDadosXDU.tdxduData });

			Assert.Equal(("GCPVLS01", StdBETipos.TipoFormatoMapa.fmAdobeAcrobat), (objXdu.Mapa.Mapa, objXdu.Mapa.Formato));
			Assert.True(objXdu.Parametros.GetEdita("Cliente").Obrigatorio);
			Assert.Equal(StdBETipos.TipoDadosXDU.tdxduData, objXdu.Parametros.GetEdita("Data").TipoDados);
			// A name that was never inserted gives null from GetEdita rather than an exception.
			Assert.Null(objXdu.Parametros.GetEdita("Artigo"));

			StdBEXDUParametro objCopia = objXdu.Parametros.GetEdita("Cliente").Copia();
			Assert.Equal(("Cliente", true), (objCopia.Nome, objCopia.Obrigatorio));
			// Changing the copy must leave the stored parameter at position 0 unchanged, which
			// shows Copia does not hand back the same instance.
			objCopia.Nome = "Fornecedor";
			objCopia.Obrigatorio = false;
			Assert.Equal(("Cliente", true), (objXdu.Parametros.GetEdita(0).Nome, objXdu.Parametros.GetEdita(0).Obrigatorio));
		}

		[Fact]
		public void Plano_EncontraPassosLigadosComLayoutEParametros()
		{
			StdBEPDU objPdu = new StdBEPDU { Id = "P1" };
			StdBEPDUPasso objInicio = new StdBEPDUPasso { Id = "S1", PduId = "P1", TipoPasso = StdBETipos.TipoPassoPDU.tppduInicio };
			StdBEPDUPasso objFim = new StdBEPDUPasso { Id = "S2", PduId = "P1", TipoPasso = StdBETipos.TipoPassoPDU.tppduFim };
			objInicio.ProximoPasso = objFim;
			objInicio.Layout.Left = 40;
			objInicio.Parametros.Insere(new StdBEPDUPassoParametro { IdPasso = "S1", Nome = "Valor", ValorFixo = 10 });
			objPdu.Passos.Insere(objInicio);
			objPdu.Passos.Insere(objFim);

			StdBEPDUPasso objLido = objPdu.Passos.GetEdita("S1");
			// Assert.Same checks that the link holds the very step stored under S2, not an equal
			// copy.
			Assert.Same(objPdu.Passos.GetEdita("S2"), objLido.ProximoPasso);
			Assert.Equal(40, objLido.Layout.Left);
			StdBEPDUPassoParametro objCopia = objLido.Parametros.GetEdita("Valor").Copia();
			// The cast to object gives the expected tuple the same element types, so the boxed 10
			// is compared by value.
			Assert.Equal(("S1", "Valor", (object)10), (objCopia.IdPasso, objCopia.Nome, objCopia.ValorFixo));
			objCopia.Nome = "Outro";
			Assert.Equal("Valor", objLido.Parametros.GetEdita(0).Nome);
		}

		[Fact]
		public void Menus_FormamArvorePorPaiERecusamIdRepetido()
		{
			StdBEMDUs objMenus = new StdBEMDUs();
			objMenus.Insere(new StdBEMDU { Id = "M1", Titulo = "Vendas" });
			objMenus.Insere(new StdBEMDU { Id = "M2", Pai = "M1", Tipo = StdBETipos.TipoMDU.tmduComando });
			objMenus.Insere(new StdBEMDU { Id = "M3", Pai = "M1", Tipo = StdBETipos.TipoMDU.tmduSeparador });

			// The parent of M3 is looked up through its Pai value, so the tree is walked by key,
			// not by object links.
			Assert.Equal("Vendas", objMenus.GetEdita(objMenus.GetEdita("M3").Pai).Titulo);
			Assert.Equal(StdBETipos.TipoMDU.tmduComando, objMenus.GetEdita("M2").Tipo);
			// Inserting a second M2 throws ArgumentException, and the count of 3 below shows the
			// list is left as it was.
			Assert.Throws<ArgumentException>(() => objMenus.Insere(new StdBEMDU { Id = "M2" }));
			Assert.Equal(3, objMenus.NumItens);
		}
	}
}
