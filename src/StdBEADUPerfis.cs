/*
 * Keeps an ordered set of StdBEADUPerfil objects keyed by IdAlerta and Perfil, and carries the set
 * to and from XML. Every insert goes through Insere and BuildKey, so InsereNovo and FromXmlDoc
 * build keys the same way. FromXmlDoc empties the set before reading, so a load replaces the
 * contents rather than merging. Extenso and ExtensoLocal share one routine that joins either
 * Perfil or PerfilLocal into a comma-separated list.
 */
using VBOL = Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Primavera.Platform.Collections;
using Primavera.Platform.Globalizacao;
using REG = Microsoft.Win32.Registry;
namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEADUPerfis : IEnumerable
	{

		#region Variáveis Globais

		private PrimaveraOrderedDictionary m_objCol = null;

		#endregion Variáveis Globais

		private const string XML_PERFIL = "UserGroup";

		public StdBEADUPerfis()
		{
			m_objCol = new PrimaveraOrderedDictionary();
		}

		/// <summary>
		/// Any exception from the lookup or the cast is swallowed, so a missing index or a wrong
		/// item type returns null.
		/// </summary>
		public StdBEADUPerfil GetEdita(object vntIndex)
		{
			StdBEADUPerfil objElemento;
			try
			{
				objElemento = (StdBEADUPerfil)m_objCol.GetItem(vntIndex);
			}
			catch
			{
				objElemento = null;
			}

			return objElemento;
		}
		public int NumItens
		{
			get
			{
				return m_objCol.Count;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return m_objCol.Values.GetEnumerator();
		}

		/// <summary>
		/// For IdAlerta "A1" and Perfil "G1", the key is "[A1].[G1]". PerfilLocal, Activo and
		/// NoMonitorNegocios are not part of the key.
		/// </summary>
		public string BuildKey(string strIdAlerta, string strPerfil)
		{
			return "[" + strIdAlerta + "].[" + strPerfil + "]";
		}

		public void Insere(StdBEADUPerfil objElemento)
		{
			m_objCol.Add(BuildKey(objElemento.IdAlerta, objElemento.Perfil), objElemento);
		}

		public void InsereNovo(string strIdAlerta, string strPerfil, string strPerfilLocal, bool blnActivo, bool blnNoMonitorNegocios)
		{
			var objElemento = new StdBEADUPerfil();
			objElemento.IdAlerta = strIdAlerta;
			objElemento.Perfil = strPerfil;
			objElemento.PerfilLocal = strPerfilLocal;
			objElemento.Activo = blnActivo;
			objElemento.NoMonitorNegocios = blnNoMonitorNegocios;

			Insere(objElemento);
		}

		public void Remove(object vntIndex)
		{
			// The unboxing cast accepts only a boxed int. A string key throws
			// InvalidCastException.
			m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			// A new dictionary replaces the old one, so an enumerator taken earlier still walks
			// the old items.
			m_objCol = null;
			m_objCol = new PrimaveraOrderedDictionary();
		}

		public string Extenso()
		{
			return ExtensoInterno(false);
		}

		public string ExtensoLocal()
		{
			return ExtensoInterno(true);
		}

		internal void FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			XmlNodeList objXmlNodeList = default;
			XmlElement objXmlElement;
			StdBEADUPerfil objStdBEADUPerfil;
			string strXPath;

			RemoveTodos();

			strXPath = strRootName + "/" + strParent;

			objXmlNodeList = StdXmlHelper.XmlSelectChildren(objXmlDoc, strXPath);


			for (int i = 0; i < objXmlNodeList.Count; i++)
			{
				objXmlElement = (XmlElement)objXmlNodeList.Item(i);

				objStdBEADUPerfil = new StdBEADUPerfil();
				// The child's element name becomes its strSelf, so it reads from
				// strRootName/strParent/<name>.
				objStdBEADUPerfil.FromXmlDoc(objXmlDoc, strXPath, objXmlElement.Name);

				Insere(objStdBEADUPerfil);

				objStdBEADUPerfil = null;
				objXmlElement = null;

			}
		}

		internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");

			int Contador = 1;

			foreach (StdBEADUPerfil objElemento in this)
			{
				// Children are written as UserGroup_1, UserGroup_2 and so on, in enumeration
				// order.
				objElemento.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, "UserGroup_" + Conversions.ToString(Contador));
				Contador = Contador + 1;
			}
		}

		private string ExtensoInterno(bool blnLocal)
		{

			string Lista;
			var sbExtenso = new System.Text.StringBuilder();

			// blnLocal selects which name is joined: PerfilLocal when true, Perfil when false. The
			// items keep their dictionary order.
			if (blnLocal)
			{
				foreach (StdBEADUPerfil objElemento in m_objCol.Values)
				{
					sbExtenso.Append(objElemento.PerfilLocal + ",");
				}
			}
			else
			{
				foreach (StdBEADUPerfil objElemento in m_objCol.Values)
				{
					sbExtenso.Append(objElemento.Perfil + ",");
				}
			}


			Lista = sbExtenso.ToString();

			if (Strings.Len(Lista) > 0)
			{

				// For profiles "G1" and "G2", the builder holds "G1,G2," (6 characters), and
				// Substring(0, 5) drops the trailing comma to give "G1,G2". With no items the text
				// stays empty.
				Lista = Lista.Substring(0, Math.Min(Strings.Len(Lista) - 1, Lista.Length));
			}

			return Lista;

		}
	}
}
