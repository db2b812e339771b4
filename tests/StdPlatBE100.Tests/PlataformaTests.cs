/*
 * Exercises the platform's keyed and positional collections: panels with their profiles and users,
 * attachments and attachment types, indexes, sidebar bars and menus, shell modules, modules,
 * module preferences, ribbon buttons, cheques and category info. Each test inserts a few entries,
 * then checks lookup by key or position, what a duplicate insert does and how a removal shifts
 * positions. Duplicates are handled differently: several lists throw ArgumentException, while the
 * sidebar bars and menus keep the first entry.
 */
using System;
using System.Linq;
using Xunit;

namespace StdPlatBE100.Tests
{
	public class PlataformaTests
	{
		[Fact]
		public void Paineis_GuardamPerfisEUtilizadoresPorPainel()
		{
			StdBEPaineis objPaineis = new StdBEPaineis();
			StdBEPainel objPainel = new StdBEPainel { Id = "P1", Nome = "Vendas" };
			objPainel.Perfis.InsereNovo("P1", "Admin", "Local", true);
			objPainel.Utilizadores.InsereNovo("P1", "Admin", "ana", false);
			objPaineis.Insere(objPainel);

			StdBEPainel objLido = objPaineis.GetEdita("P1");
			// Panel profile keys use the same bracketed [id].[name] form as the indicator child
			// lists.
			Assert.Equal(("[P1].[Admin]", "Local"), (objLido.Perfis.BuildKey("P1", "Admin"), objLido.Perfis.GetEdita("[P1].[Admin]").PerfilLocal));
			Assert.Equal(("Admin", false), (objLido.Utilizadores.GetEdita("[P1].[ana]").Perfil, objLido.Utilizadores.GetEdita("[P1].[ana]").Activo));
			// A second Admin profile for P1 throws, even with another local profile.
			Assert.Throws<ArgumentException>(() => objLido.Perfis.InsereNovo("P1", "Admin", "Outro", true));
		}

		[Fact]
		public void Anexos_PorPosicaoETiposPorTipo()
		{
			StdBEAnexos objAnexos = new StdBEAnexos();
			objAnexos.Insere(new StdBEAnexo { IdAnexo = "X1" });
			objAnexos.Insere(new StdBEAnexo { IdAnexo = "X2" });
			// Attachments are read by zero-based position. Removing position 0 moves X2 down to
			// position 0 and leaves one item.
			Assert.Equal("X2", objAnexos.GetEdita(1).IdAnexo);
			objAnexos.Remove(0);
			Assert.Equal(("X2", 1), (objAnexos.GetEdita(0).IdAnexo, objAnexos.NumItens));

			StdBEParamsAnexos objParams = new StdBEParamsAnexos();
			// Attachment types are keyed by type code and can be removed either by code or by
			// position.
			objParams.Tipos.Insere("DOC", "Documento");
			objParams.Tipos.Insere("IMG", "Imagem");
			Assert.Throws<ArgumentException>(() => objParams.Tipos.Insere("DOC", "Outro"));
			objParams.Tipos.Remove("DOC");
			Assert.Equal(("IMG", "Imagem", 1), (objParams.Tipos.GetEdita(0).Tipo, objParams.Tipos.GetEdita(0).Descricao, objParams.Tipos.NumItens));
			Assert.Equal("Imagem", objParams.Tipos.GetEdita("IMG").Descricao);
			objParams.Tipos.Remove(0);
			Assert.Equal(0, objParams.Tipos.NumItens);
		}

		[Fact]
		public void Indices_PorPosicao()
		{
			StdBEIndices objIndices = new StdBEIndices();
			// Indexes are looked up by position. A lookup by a bracketed table and name string
			// returns null even though that index exists. A second index with the same name but
			// another table is accepted and has PK false. Repeating the same table and name
			// throws.
			objIndices.Insere(new StdBEIndice { Tabela = "Artigo", Nome = "PK_Artigo", PK = true });
			objIndices.Insere(new StdBEIndice { Tabela = "Clientes", Nome = "PK_Artigo" });
			Assert.Equal(("Clientes", false), (objIndices.GetEdita(1).Tabela, objIndices.GetEdita(1).PK));
			Assert.Null(objIndices.GetEdita("[Artigo].[PK_Artigo]"));
			Assert.Throws<ArgumentException>(() => objIndices.Insere(new StdBEIndice { Tabela = "Artigo", Nome = "PK_Artigo" }));
		}

		[Fact]
		public void BarraLateral_OrdenaPorPosicaoEPartilhaEntreAplicacoes()
		{
			StdBESBBarras objBarras = new StdBESBBarras();
			objBarras.InsereNovo("B1", "Vendas", "GCP", 3);
			objBarras.InsereNovo("B2", "Compras", "GCP", 1);
			objBarras.InsereNovo("B3", "Stocks", "GCP", 3);
			objBarras.InsereNovo("B4", "Contas", "GCP", 2);
			objBarras.InsereNovo("B1", "Outro", "ERP", 0);
			objBarras.InsereNovo("B2", "Compras", "GCP", 1);

			// Bars are ordered by position: B2 at 1, B4 at 2, then B1 and B3, both at 3, in
			// insertion order. Re-inserting B1 for another application keeps its title and sets
			// Partilhada. Re-inserting B2 for the same application leaves it unshared, and the
			// count stays at four.
			Assert.Equal(new[] { "B2", "B4", "B1", "B3" }, objBarras.Cast<StdBESBBarra>().Select(b => b.Id));
			Assert.Equal(("Vendas", true, false), (objBarras.GetEdita("B1").Titulo, objBarras.GetEdita("B1").Partilhada, objBarras.GetEdita("B2").Partilhada));

			StdBESBMenus objMenus = objBarras.GetEdita("B1").Menus;
			objMenus.InsereNovo("M1", "Encomendas", "GCP", "ico1");
			// InsereNovoEx also takes a flag and a parent title, which reads back as TituloPai.
			objMenus.InsereNovoEx("M2", "Faturas", "GCP", "ico2", false, "Documentos");
			// A repeated menu id is not added again, and M1 keeps its first title.
			objMenus.InsereNovo("M1", "Repetido", "GCP", "ico3");
			Assert.Equal(("Encomendas", "Documentos"), (objMenus.GetEdita("M1").Titulo, objMenus.GetEdita("M2").TituloPai));
			// RemoveId deletes by id and the remaining menus close up, so M2 moves to position 0.
			objMenus.RemoveId("M1");
			Assert.Equal(("M2", 1), (objMenus.GetEdita(0).Id, objMenus.NumItens));
		}

		[Fact]
		public void ShellEModulos_PorAbreviatura()
		{
			StdBEConfShell objShell = new StdBEConfShell { AbvtApl = "ERP" };
			objShell.Modulos.Insere(new StdBEConfModulo { AbvtApl = "GCP", NomeAplicacao = "Comercial" });
			Assert.True(objShell.Modulos.Existe("GCP") && !objShell.Modulos.Existe("CBL"));
			// SuportaPreferencias reads true on a module created without setting it.
			Assert.Equal(("Comercial", true), (objShell.Modulos.GetEdita("GCP").NomeAplicacao, objShell.Modulos.GetEdita("GCP").SuportaPreferencias));
			Assert.Throws<ArgumentException>(() => objShell.Modulos.Insere(new StdBEConfModulo { AbvtApl = "GCP" }));
			objShell.Modulos.Remove("GCP");
			Assert.False(objShell.Modulos.Existe("GCP"));

			StdBEModulos objModulos = new StdBEModulos();
			objModulos.Insere(new StdBEModulo { AbvtModulo = "VND", NomeModulo = "Vendas" });
			Assert.True(objModulos.Existe("VND") && !objModulos.Existe("CMP"));
			Assert.Equal("Vendas", objModulos.GetEdita("VND").NomeModulo);
			Assert.Throws<ArgumentException>(() => objModulos.Insere(new StdBEModulo { AbvtModulo = "VND" }));
			objModulos.Remove("VND");
			Assert.False(objModulos.Existe("VND"));

			StdBEPrefModulo objPreferencias = new StdBEPrefModulo();
			// Preferences are stored as plain objects by application code. GetEdita returns the
			// same instance, returns null for an unknown code, and after Remove the remaining
			// entry moves to position 0.
			object objPrefGcp = new object();
			objPreferencias.Insere("GCP", objPrefGcp);
			objPreferencias.Insere("CBL", "cbl");
			Assert.Same(objPrefGcp, objPreferencias.GetEdita("GCP"));
			Assert.Null(objPreferencias.GetEdita("RHP"));
			objPreferencias.Remove("GCP");
			Assert.Equal(("cbl", 1), (objPreferencias.GetEdita(0), objPreferencias.NumItens));
		}

		[Fact]
		public void BotoesRibbon_PorId()
		{
			StdBEBotoesRibbon objBotoes = new StdBEBotoesRibbon();
			objBotoes.Insere(new StdBEBotaoRibbon { Id = "btnGravar", Descricao = "Gravar" });
			objBotoes.Insere(new StdBEBotaoRibbon { Id = "btnSair" });
			// Botoes.Count reports both inserts, including the button with no description.
			Assert.Equal(("Gravar", 2), (objBotoes.GetEdita("btnGravar").Descricao, objBotoes.Botoes.Count));
			// Buttons can be removed by position or by id. After position 0 is removed, the id
			// lookup for that button returns null.
			objBotoes.Remove(0);
			Assert.Null(objBotoes.GetEdita("btnGravar"));
			objBotoes.Remove("btnSair");
			Assert.Equal(0, objBotoes.NumItens);
		}

		[Fact]
		public void ChequesECategorias_PorPosicao()
		{
			StdBECheques objCheques = new StdBECheques();
			objCheques.Insere(new StdBECheque { Valor = "10,00" });
			objCheques.Insere(new StdBECheque { Valor = "20,00" });
			Assert.Equal("20,00", objCheques.GetEdita(1).Valor);
			objCheques.RemoveTodos();
			Assert.Equal(0, objCheques.NumItens);

			StdBECategoriesInfo objCategorias = new StdBECategoriesInfo();
			objCategorias.Insere(new StdBECategoryInfo { Categoria = "Vendas" });
			objCategorias.Insere(new StdBECategoryInfo { Categoria = "Compras" });
			// Category info lookups start at 1, so GetEdita(1) is the first entry, while cheques
			// start at 0. Remove(0) still removes the first entry, so afterwards GetEdita(1)
			// returns Compras.
			Assert.Equal(("Vendas", "Compras"), (objCategorias.GetEdita(1).Categoria, objCategorias.GetEdita(2).Categoria));
			objCategorias.Remove(0);
			Assert.Equal("Compras", objCategorias.GetEdita(1).Categoria);
		}
	}
}
