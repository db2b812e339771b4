/*
 * Holds one parameter value of an alert, tied to a query by IdLista, and moves it to and from XML.
 * The four string fields start empty and are set through plain properties with no checks.
 * FromXmlDoc and ToXmlDoc use the same four element names, so an object written under a path can
 * be read back from that path.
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
	[Guid("22D72CAC-F4AB-427C-9132-052DF5316078")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class StdBEADUParametro : IStdBEADUParametro
	{
		private const string XML_IDALERTA = "IdADU";
		private const string XML_IDLISTA = "QueryId";
		private const string XML_PARAMETRO = "Parameter";
		private const string XML_VALOR = "Value";

		private string m_strIdAlerta = "";
		private string m_strIdLista = "";
		private string m_strParametro = "";
		private string m_vntValor = "";

		#region Propriedades



		public string IdAlerta
		{
			get
			{
				return m_strIdAlerta;
			}

			set
			{
				m_strIdAlerta = value;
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
		/// "Root/Parameters" and strSelf "Parameter_1" read IdAlerta from
		/// "Root/Parameters/Parameter_1/IdADU". All four fields are overwritten.
		/// </summary>
		internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			string strXPath;

			strXPath = strParent + "/" + strSelf;

			this.m_strIdAlerta = StdXmlHelper.XmlGetElementValue(objXmlDoc, strXPath + "/" + XML_IDALERTA);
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
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_IDALERTA, this.m_strIdAlerta);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_IDLISTA, this.m_strIdLista);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_PARAMETRO, this.m_strParametro);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strXPath, XML_VALOR, this.m_vntValor);
		}

	}
}
