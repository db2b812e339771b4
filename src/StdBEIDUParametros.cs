/*
 * Keeps an ordered set of StdBEIDUParametro objects keyed by IdIndicador, IdLista and Parametro,
 * and carries the set to and from XML. Every insert goes through Insere and BuildKey, so
 * InsereNovo and FromXmlDoc build keys the same way. FromXmlDoc empties the set first, so a load
 * replaces the contents rather than merging. ToXmlDoc numbers the written elements in enumeration
 * order.
 */
using VBOL = Microsoft.VisualBasic;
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
	public class StdBEIDUParametros : IEnumerable
	{

		#region Variáveis Globais

		private PrimaveraOrderedDictionary m_objCol = null;

		#endregion Variáveis Globais

		private const string XML_PARAMETRO = "Parameter";

		public StdBEIDUParametros()
		{
			m_objCol = new PrimaveraOrderedDictionary();
		}

		~StdBEIDUParametros()
		{
			m_objCol = null;
		}

		/// <summary>
		/// Any exception from the lookup or the cast is swallowed. A missing index, a bad key or an
		/// item of another type all return null.
		/// </summary>
		public StdBEIDUParametro GetEdita(object vntIndex)
		{
			StdBEIDUParametro objElemento;
			try
			{
				objElemento = (StdBEIDUParametro)m_objCol.GetItem(vntIndex);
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
		/// For IdIndicador "I1", IdLista "Q2" and Parametro "Data", the key is "[I1].[Q2].[Data]".
		/// A null part concatenates as empty, giving for example "[I1].[].[Data]".
		/// </summary>
		public string BuildKey(string strIdIndicador, string strIdLista, string strParametro)
		{
			return "[" + strIdIndicador + "].[" + strIdLista + "].[" + strParametro + "]";
		}

		public void Insere(StdBEIDUParametro objElemento)
		{
			m_objCol.Add(BuildKey(objElemento.IdIndicador, objElemento.IdLista, objElemento.Parametro), objElemento);
		}

		public void InsereNovo(string strIdIndicador, string strIdLista, string strParametro, string vntValor)
		{
			var objElemento = new StdBEIDUParametro();
			objElemento.IdIndicador = strIdIndicador;
			objElemento.IdLista = strIdLista;
			objElemento.Parametro = strParametro;
			objElemento.Valor = vntValor;

			Insere(objElemento);
		}

		public void Remove(object vntIndex)
		{
			// The unboxing cast accepts only a boxed int. A string key or any other type throws
			// InvalidCastException here.
			m_objCol.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			// A new dictionary replaces the old one, so an enumerator taken earlier still walks
			// the old items.
			m_objCol = null;
			m_objCol = new PrimaveraOrderedDictionary();
		}

		public bool ExistemElementosSemValor()
		{
			var blnExistem = false;

			foreach (StdBEIDUParametro objElemento in m_objCol.Values)
			{
				// A null Valor counts as empty. The loop stops at the first empty value, and an
				// empty set returns false.
				if (Strings.Len((objElemento.Valor is null) ? "" : objElemento.Valor) == 0)
				{
					blnExistem = true;
					break;
				}
			}

			return blnExistem;
		}

		internal void FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			XmlNodeList objXmlNodeList = default;
			XmlElement objXmlElement;
			StdBEIDUParametro objStdBEIDUParametro;
			string strXPath;

			RemoveTodos();

			strXPath = strRootName + "/" + strParent;

			objXmlNodeList = StdXmlHelper.XmlSelectChildren(objXmlDoc, strXPath);


			for (int i = 0; i < objXmlNodeList.Count; i++)
			{
				objXmlElement = (XmlElement)objXmlNodeList.Item(i);

				objStdBEIDUParametro = new StdBEIDUParametro();
				// The child's own element name is passed as strSelf, so it reads from
				// strRootName/strParent/<name>.
				objStdBEIDUParametro.FromXmlDoc(objXmlDoc, strXPath, objXmlElement.Name);

				Insere(objStdBEIDUParametro);

				objStdBEIDUParametro = null;
				objXmlElement = null;

			}
		}

		internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");

			int Contador = 1;

			foreach (StdBEIDUParametro objElemento in this)
			{
				// Children are named Parameter_1, Parameter_2 and so on. FromXmlDoc reads them
				// back by whatever names they carry.
				objElemento.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, "Parameter_" + Conversions.ToString(Contador));
				Contador = Contador + 1;
			}
		}
	}
}
