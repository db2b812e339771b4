/*
 * Checks restriction definitions and log items. The first test finds a restriction element by name
 * and by position, then runs ValidaDados, which writes one message per missing field into the ref
 * string. The second test builds XML log entries field by field. On Actualiza the key fields given
 * to Adiciona are copied into underscore-prefixed attributes, and a missing key makes Actualiza
 * throw without adding the entry.
 */
using System;
using System.Xml;
using Xunit;
using Culturas = StdBE100.StdBETipos.EnumGlobalCultures;

namespace StdPlatBE100.Tests
{
	public class RestricoesLogTests
	{
		[Fact]
		public void Restricoes_EncontramPorNomeEValidamCamposObrigatorios()
		{
			StdBERestricoesDef objDef = new StdBERestricoesDef();
			StdBERestricoesElem objElem = new StdBERestricoesElem { Nome = "Armazem", CategoriaF4 = "mnuTabArmazens", TabelaF4 = "Armazens" };
			objDef.Elementos.Insere(objElem);
			Assert.Same(objElem, objDef.Elementos.GetEdita("Armazem"));
			Assert.Same(objElem, objDef.Elementos.GetEdita(0));
			Assert.True(objDef.Elementos.Existe("Armazem") && !objDef.Elementos.Existe("Artigo"));

			// ValidaDados replaces the incoming text rather than appending to it, and each message
			// ends with Environment.NewLine.
			string strErros = "antes";
			Assert.False(objElem.ValidaDados(ref strErros, Culturas.tgcPortuguesPortugal));
			string nl = Environment.NewLine;
			Assert.Equal("ADM 8843" + nl + "ADM 8844" + nl + "ADM 8845" + nl, strErros);

			objElem.CampoF4 = "Armazem";
			objElem.TabelaWhere = "LinhasDoc";
			objElem.CampoWhere = "Armazem";
			Assert.True(objElem.ValidaDados(ref strErros));
			Assert.Equal("", strErros);
			// Clearing Id and Nome yields two messages in this order.
			objElem.Id = "";
			objElem.Nome = null;
			Assert.False(objElem.ValidaDados(ref strErros));
			Assert.Equal("ADM 8846" + nl + "ADM 8840" + nl, strErros);
		}

		[Fact]
		public void LogItems_CopiamAsChavesParaAtributos()
		{
			StdBELogItems objItems = new StdBELogItems();
			objItems.Adiciona("LogArtigos", "Artigo, Armazem");
			// Adiciona with a name that is already present is ignored, so the key list stays
			// Artigo, Armazem.
			objItems.Adiciona("LogArtigos", "Outro");
			Assert.Equal(1, objItems.Count);
			StdBELogItem objItem = objItems["LogArtigos"];

			objItem.AdicionaElemento();
			objItem.AddCampo("Artigo", "A1");
			objItem.AddCampo("Armazem", "M2");
			// A null value becomes an empty element and, since Descricao is not a key, gets no
			// attribute.
			objItem.AddCampo("Descricao", null);
			objItem.Actualiza();

			XmlElement objEntrada = (XmlElement)objItem.XML.FirstChild;
			Assert.Equal(("LogArtigos", "A1", "M2", ""), (objEntrada.Name, objEntrada.GetAttribute("_Artigo"), objEntrada.GetAttribute("_Armazem"), objEntrada["Descricao"].InnerText));
			Assert.False(objEntrada.HasAttribute("_Descricao"));

			objItem.AdicionaElemento();
			objItem.AddCampo("Artigo", "A2");
			// The second entry lacks Armazem, so Actualiza throws a plain Exception naming the key
			// in upper case, and the entry is not added.
			Exception objErro = Assert.Throws<Exception>(() => objItem.Actualiza());
			Assert.Contains("'ARMAZEM'", objErro.Message);
			Assert.Equal(1, objItem.XML.ChildNodes.Count);

			// ResetEstado removes the entries and leaves the root named after the item, with a Col
			// attribute of 1.
			objItem.ResetEstado();
			Assert.Equal(("LogArtigos", 0, "1"), (objItem.XML.Name, objItem.XML.ChildNodes.Count, ((XmlElement)objItem.XML).GetAttribute("Col")));
		}
	}
}
