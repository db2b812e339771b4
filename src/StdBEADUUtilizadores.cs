/*
 * Keeps an ordered set of StdBEADUUtilizador objects keyed by IdAlerta and Utilizador, and carries
 * the set to and from XML. Inserts from InsereNovo and FromXmlDoc both pass through Insere and
 * BuildKey. FromXmlDoc empties the set before reading, so a load replaces the contents rather than
 * merging. Extenso joins the user names into a comma-separated list in dictionary order.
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
	public class StdBEADUUtilizadores : IEnumerable
	{

		#region Variáveis Globais

		private PrimaveraOrderedDictionary m_objCol = null;

		#endregion Variáveis Globais

		private const string XML_UTILIZADOR = "User";

		public StdBEADUUtilizadores()
		{
			m_objCol = new PrimaveraOrderedDictionary();
		}

		/// <summary>
		/// Any exception from the lookup or the cast is swallowed, so a missing index or a wrong
		/// item type returns null.
		/// </summary>
		public StdBEADUUtilizador GetEdita(object vntIndex)
		{
			StdBEADUUtilizador objElemento;
			try
			{
				objElemento = (StdBEADUUtilizador)m_objCol.GetItem(vntIndex);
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
		/// For IdAlerta "A1" and Utilizador "ana", the key is "[A1].[ana]". Perfil and the two
		/// flags are not part of the key.
		/// </summary>
		public string BuildKey(string strIdAlerta, string strUtilizador)
		{
			return "[" + strIdAlerta + "].[" + strUtilizador + "]";
		}

		public void Insere(StdBEADUUtilizador objElemento)
		{
			m_objCol.Add(BuildKey(objElemento.IdAlerta, objElemento.Utilizador), objElemento);
		}

		public void InsereNovo(string strIdAlerta, string strPerfil, string strUtilizador, bool blnActivo, bool blnNoMonitorNegocios)
		{
			var objElemento = new StdBEADUUtilizador();
			objElemento.IdAlerta = strIdAlerta;
			objElemento.Perfil = strPerfil;
			objElemento.Utilizador = strUtilizador;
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
			string Lista;
			var sbExtenso = new System.Text.StringBuilder();



			foreach (StdBEADUUtilizador objElemento in m_objCol.Values)
			{
				sbExtenso.Append(objElemento.Utilizador + ",");
			}


			Lista = sbExtenso.ToString();

			if (Strings.Len(Lista) > 0)
			{

				// For users "u1" and "u2", the builder holds "u1,u2," (6 characters), and
				// Substring(0, 5) gives "u1,u2". An empty set returns an empty string.
				Lista = Lista.Substring(0, Math.Min(Strings.Len(Lista) - 1, Lista.Length));
			}

			return Lista;
		}

		internal void FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			XmlNodeList objXmlNodeList = default;
			XmlElement objXmlElement;
			StdBEADUUtilizador objStdBEADUUtilizador;
			string strXPath;

			RemoveTodos();

			strXPath = strRootName + "/" + strParent;

			objXmlNodeList = StdXmlHelper.XmlSelectChildren(objXmlDoc, strXPath);


			for (int i = 0; i < objXmlNodeList.Count; i++)
			{
				objXmlElement = (XmlElement)objXmlNodeList.Item(i);

				objStdBEADUUtilizador = new StdBEADUUtilizador();
				// The child's element name becomes its strSelf, so it reads from
				// strRootName/strParent/<name>.
				objStdBEADUUtilizador.FromXmlDoc(objXmlDoc, strXPath, objXmlElement.Name);

				Insere(objStdBEADUUtilizador);

				objStdBEADUUtilizador = null;
				objXmlElement = null;

			}
		}

		internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");

			int Contador = 1;

			foreach (StdBEADUUtilizador objElemento in this)
			{
				// Children are written as User_1, User_2 and so on, in enumeration order.
				objElemento.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, "User_" + Conversions.ToString(Contador));
				Contador = Contador + 1;
			}
		}
	}
}
