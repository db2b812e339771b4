/*
 * Keeps the users attached to an indicator in an ordered dictionary keyed by indicator and user
 * together, and moves them to and from XML under a parent element. FromXmlDoc clears the
 * collection and rebuilds it from that element's children, each read by its own element name;
 * ToXmlDoc writes the parent element and one numbered child per user, in enumeration order.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
	[System.Reflection.DefaultMember("Edita")]
	public class StdBEIDUUtilizadores : System.Collections.IEnumerable
	{
		private PrimaveraOrderedDictionary m_objCol = null;
		private const string XML_UTILIZADOR = "User";

		public StdBEIDUUtilizador GetEdita(object vntIndex)
		{
			StdBEIDUUtilizador result;
			try
			{
                // Any failure in the lookup, such as an unknown key or an index out of range, is
                // swallowed and returned as null.
                result = (StdBEIDUUtilizador)m_objCol.GetItem(vntIndex);
			}
			catch
			{
				result = null;
			}
			return result;
		}

		public int NumItens
		{
			get
			{
				return m_objCol.Count;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return m_objCol.Values.GetEnumerator();
		}

		/// <summary>
		/// Brackets keep the two parts apart: indicator "I1" and user "u1" give "[I1].[u1]". Insere
		/// uses this key, so a lookup by key must rebuild it the same way.
		/// </summary>
		public string BuildKey(string strIdIndicador, string strUtilizador)
		{
			return "[" + strIdIndicador + "]" + "." + "[" + strUtilizador + "]";
		}

		public void Insere(StdBEIDUUtilizador objElemento)
		{
			m_objCol.Add(BuildKey(objElemento.IdIndicador, objElemento.Utilizador), objElemento);
		}

		public void InsereNovo(string strIdIndicador, string strPerfil, string strUtilizador, bool blnActivo, bool blnMonitorNegocios)
		{
			StdBEIDUUtilizador objUtilizador = new StdBEIDUUtilizador();
			objUtilizador.IdIndicador = strIdIndicador;
			objUtilizador.Perfil = strPerfil;
			objUtilizador.Utilizador = strUtilizador;
			objUtilizador.Activo = blnActivo;
			objUtilizador.NoMonitorNegocios = blnMonitorNegocios;
			Insere(objUtilizador);
		}

		public void Remove(object vntIndex)
		{
			m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			m_objCol = null;
			m_objCol = new PrimaveraOrderedDictionary();
		}

		/// <summary>
		/// Joins user names with commas and drops the trailing one: users "a" and "b" build "a,b,",
		/// which has length 4, so the first 3 characters "a,b" are returned. An empty collection
		/// returns "".
		/// </summary>
		public string Extenso()
		{
			string strExtenso = "";
			var sbExtenso = new System.Text.StringBuilder();
			foreach (StdBEIDUUtilizador objUtilizador in m_objCol.Values)
			{
				sbExtenso.Append(objUtilizador.Utilizador + ",");
			}
			string strLista = sbExtenso.ToString();
			if (Strings.Len(strLista) > 0)
            {
                strExtenso = strLista.Substring(0, System.Math.Min(Strings.Len(strLista) - 1, strLista.Length));
            }
			return strExtenso;
		}

		internal void FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			XmlNodeList xmlNodeList = null;
			XmlElement xmlElement = null;
			StdBEIDUUtilizador objUtilizador = null;
			string strXPath = "";
			// Clearing first means loading replaces the contents rather than adding to them; with
			// no child elements the loop never runs and the collection stays empty.
			RemoveTodos();
			strXPath = strRootName + "/" + strParent;
			xmlNodeList = StdXmlHelper.XmlSelectChildren(objXmlDoc, strXPath);
			int i = 0;
			while (i <= xmlNodeList.Count - 1)
			{
				xmlElement = (XmlElement)xmlNodeList.Item(i);
				objUtilizador = new StdBEIDUUtilizador();
				objUtilizador.FromXmlDoc(objXmlDoc, strXPath, xmlElement.Name);
				Insere(objUtilizador);
				objUtilizador = null;
				xmlElement = null;
				i++;
			}
		}

		internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			// The parent element is written even when there are no users, so the document always
			// has the node that FromXmlDoc will later read.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");
			int i = 1;
			foreach (StdBEIDUUtilizador objUtilizador in this)
			{
				// Element names are numbered from 1 (User_1, User_2, …), and FromXmlDoc reads each
				// element back by whatever name it finds.
				objUtilizador.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, "User_" + i);
				i++;
			}
		}

		public StdBEIDUUtilizadores()
		{
			m_objCol = new PrimaveraOrderedDictionary();
		}
	}
}
