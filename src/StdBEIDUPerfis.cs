/*
 * Keeps indicator profiles in an ordered dictionary keyed by the composite string from BuildKey,
 * saves and loads them as numbered XML children, and renders them as comma lists. FromXmlDoc
 * clears the collection, then has each child element fill a new StdBEIDUPerfil, inserting them in
 * document order. ToXmlDoc writes the container, then one UserGroup_n child per profile. Extenso
 * and ExtensoLocal share ExtensoInterno and differ only in which field they join.
 */
using System;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEIDUPerfis : System.Collections.IEnumerable
	{
		//-----------------------------
		//CONSTs
		//-----------------------------

		//SPECIFIC
		const string XML_PERFIL = "UserGroup";

		//GENERIC
		//-----------------------------
		//Variavel que suporta a coleccao
		//-----------------------------
		private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;

		//-----------------------------
		//Class Cosntructor / Destructor
		//-----------------------------

		public StdBEIDUPerfis() : base()
		{
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		//-----------------------------
		//property
		//-----------------------------
		public StdBEIDUPerfil GetEdita(object vntIndex)
		{
			StdBEIDUPerfil objResult = null;

			try
			{
				objResult = (StdBEIDUPerfil)(this.m_objCol.GetItem(vntIndex));
			}
			catch
			{
				objResult = null;
			}

			return objResult;
		}

		public int NumItens
		{
			get
			{
				return this.m_objCol.Count;
			}
		}

		//-----------------------------
		//Metodos Publicos
		//-----------------------------
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.m_objCol.Values.GetEnumerator();
		}

		public string BuildKey(string strIdIndicador, string strPerfil)
		{
			// Indicator "I1" and profile "G" give "[I1].[G]", so each indicator and profile pair
			// maps to one key.
			return "[" + strIdIndicador + "].[" + strPerfil + "]";
		}

		public void Insere(StdBEIDUPerfil objElemento)
		{
			this.m_objCol.Add(BuildKey(objElemento.IdIndicador, objElemento.Perfil), objElemento);
		}

		public void InsereNovo(string strIdIndicador, string strPerfil, string strPerfilLocal, bool blnActivo, bool blnNoMonitorNegocios = true)
		{
			StdBEIDUPerfil objIduPerfil = new StdBEIDUPerfil();

			objIduPerfil.IdIndicador = strIdIndicador;
			objIduPerfil.Perfil = strPerfil;
			objIduPerfil.PerfilLocal = strPerfilLocal;
			objIduPerfil.Activo = blnActivo;
			objIduPerfil.NoMonitorNegocios = blnNoMonitorNegocios;

			Insere(objIduPerfil);
		}

		public void Remove(object vntIndex)
		{
			// Removal is by boxed int only; passing a key built by BuildKey fails the cast with
			// InvalidCastException.
			this.m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			this.m_objCol = null;
			this.m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		public string Extenso()
		{
			return ExtensoInterno(false);
		}

		public string ExtensoLocal()
		{
			return ExtensoInterno(true);
		}

		internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			System.Xml.XmlNodeList objXmlList = null;
			System.Xml.XmlElement objXmlElem = null;
			StdBEIDUPerfil objPerfil = null;

			string StrCaminho = "";

			//limpar os perfis
			RemoveTodos();

			// The collection was cleared just above, so a load replaces the current profiles
			// rather than merging with them.
			StrCaminho = strRootName + "/" + strParent;
			objXmlList = StdXmlHelper.XmlSelectChildren(objXmlDoc, StrCaminho);

			for (int i = 0; i <= (objXmlList.Count - 1); i++)
			{
				objXmlElem = (System.Xml.XmlElement)objXmlList.Item(i);

				objPerfil = new StdBEIDUPerfil();
				// Each child is read by its own element name, which matches the UserGroup_n names
				// that ToXmlDoc writes.
				objPerfil.FromXmlDoc(objXmlDoc, StrCaminho, objXmlElem.Name);
				Insere(objPerfil);
				objPerfil = null;
				objXmlElem = null;
			}
		}

		internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");
			// Numbering starts at 1 and follows enumeration order, giving UserGroup_1, UserGroup_2
			// and so on, so each profile gets a distinct element name.
			int iPerfilCounter = 1;

			foreach (StdBEIDUPerfil objPerfil in this)
			{
				objPerfil.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, XML_PERFIL + "_" + (iPerfilCounter++).ToString());
			}
		}

		private string ExtensoInterno(bool blnLocal)
		{
			System.Text.StringBuilder objCsv = new System.Text.StringBuilder();
			string StrResult;

			foreach (StdBEIDUPerfil objPerfil in this.m_objCol.Values)
			{
				if (blnLocal)
				{
					objCsv.Append(objPerfil.PerfilLocal + ",");
				}
				else
				{
					objCsv.Append(objPerfil.Perfil + ",");
				}
			}
			StrResult = objCsv.ToString();

			// Every entry adds a trailing comma, so the last character is dropped: "A" and "B"
			// give "A,B," and then "A,B". An empty collection returns "".
			if (Strings.Len(StrResult) > 0)
			{
				StrResult = StrResult.Substring(0, Math.Min(Strings.Len(StrResult) - 1, StrResult.Length));
			}

			return StrResult;
		}
	}
}
