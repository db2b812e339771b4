/*
 * Holds one parameter value of an indicator, tied to a query by IdLista, and moves it to and from
 * XML. The four string fields start empty and are set through plain properties with no checks.
 * FromXmlDoc and ToXmlDoc use the same four element names, so an object written under a path reads
 * back from that path.
 */
using VBOL = Microsoft.VisualBasic;
using System;
using System.Xml;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using StdPlatBE100;
using Primavera.Platform.Globalizacao;
using REG = Microsoft.Win32.Registry;
namespace StdPlatBE100
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
	/// object only through the interfaces it implements.
	/// </summary>
	[Guid("818B3e0E-C238-489C-A61E-9073470AEDBD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class StdBEIDUParametro : IStdBEIDUParametro
	{
		private const string XML_IDINDICADOR = "IdIDU";
		private const string XML_IDLISTA = "QueryId";
		private const string XML_PARAMETRO = "Parameter";
		private const string XML_VALOR = "Value";

		private string m_strIdIndicador = "";
		private string m_strIdLista = "";
		private string m_strParametro = "";
		private string m_vntValor = "";

		#region Propriedades



		public string IdIndicador
		{
			get
			{
				return m_strIdIndicador;
			}

			set
			{
				m_strIdIndicador = value;
			}
		}

		public string IdLista
		{
			get
			{
				return m_strIdLista;
			}

			set
			{
				m_strIdLista = value;
			}
		}

		public string Parametro
		{
			get
			{
				return m_strParametro;
			}

			set
			{
				m_strParametro = value;
			}
		}

		public string Valor
		{
			get
			{
				return m_vntValor;
			}

			set
			{
				m_vntValor = value;
			}
		}

		#endregion


		/// <summary>
		/// Reads each field from strParent/strSelf/&lt;element&gt;. For example, strParent
		/// "Root/Parameters" and strSelf "Parameter_2" read IdIndicador from
		/// "Root/Parameters/Parameter_2/IdIDU". All four fields are overwritten.
		/// </summary>
		internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			string strXPath;

			strXPath = strParent + "/" + strSelf;

			this.m_strIdIndicador = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXPath + "/" + XML_IDINDICADOR);
			this.m_strIdLista = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXPath + "/" + XML_IDLISTA);
			this.m_strParametro = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXPath + "/" + XML_PARAMETRO);
			this.m_vntValor = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXPath + "/" + XML_VALOR);



		}

		internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			// The empty container element has to exist before the four children are added beneath
			// its path.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

			string strXPath = strParent + "/" + strSelf;
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_IDINDICADOR, this.m_strIdIndicador);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_IDLISTA, this.m_strIdLista);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_PARAMETRO, this.m_strParametro);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_VALOR, this.m_vntValor);
		}

	}
}
