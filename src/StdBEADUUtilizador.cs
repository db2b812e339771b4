/*
 * Carries one user's link to an alert: the alert id, the user, the profile and two flags, and it
 * starts active. FromXmlDoc reads and ToXmlDoc writes these fields as child elements named by the
 * XML_ constants under the element strParent/strSelf. ToXmlDoc writes the booleans as
 * "True"/"False", which FromXmlDoc reads back through bool.TryParse, so a written element loads
 * back unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	[Guid("E116DCF2-2F86-4168-8693-AD9FD2C8E9A7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class StdBEADUUtilizador : IStdBEADUUtilizador
	{
		//------------------------------
		//CONSTs
		//------------------------------
		private string m_strIdAlerta = "";
		private string m_strUtilizador = "";
		private string m_strPerfil = "";
		private bool m_blnActivo = false;
		/// <summary>
		/// Exposed as NoMonitorNegocios and serialized under the BusinessMonitor element.
		/// </summary>
		private bool m_blnMonitorNegocios = false;

		private const string XML_IDALERTA = "IdADU";
		private const string XML_UTILIZADOR = "User";
		private const string XML_PERFIL = "UserGroup";
		private const string XML_ACTIVO = "Active";
		private const string XML_MONITORNEGOCIOS = "BusinessMonitor";

		//------------------------------
		//Properties
		//------------------------------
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
		public string Utilizador
		{
			get
			{
				return m_strUtilizador;
			}
			set
			{
				m_strUtilizador = value;
			}
		}
		public string Perfil
		{
			get
			{
				return m_strPerfil;
			}
			set
			{
				m_strPerfil = value;
			}
		}
		public bool Activo
		{
			get
			{
				return m_blnActivo;
			}
			set
			{
				m_blnActivo = value;
			}
		}
		public bool NoMonitorNegocios
		{
			get
			{
				return m_blnMonitorNegocios;
			}
			set
			{
				m_blnMonitorNegocios = value;
			}
		}

		//------------------------------
		//Constructor
		//------------------------------
		public StdBEADUUtilizador() : base()
		{
			// New instances start active; the business monitor flag keeps its false default.
			this.m_blnActivo = true;
		}

		//------------------------------
		//Metodos Publicos
		//------------------------------
		internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			// Every read below addresses a child by the full path strParent/strSelf/ElementName.
			string strAux = strParent + "/" + strSelf;

			this.m_strIdAlerta = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_IDALERTA);
			this.m_strUtilizador = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_UTILIZADOR);
			this.m_strPerfil = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_PERFIL);
			string strActivo = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_ACTIVO);
			// bool.TryParse accepts "True"/"False" in any case. Otherwise the text is parsed as a
			// number, and any non-zero value such as "1" or "-1" gives true, while "0" gives
			// false. Empty or non-numeric text makes double.Parse throw, which aborts the load
			// after the string fields were already set.
			this.m_blnActivo = (bool.TryParse(strActivo, out this.m_blnActivo)) ? this.m_blnActivo : Convert.ToBoolean(double.Parse(strActivo));
			string strMonitorNegocios = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_MONITORNEGOCIOS);
			this.m_blnMonitorNegocios = (bool.TryParse(strMonitorNegocios, out this.m_blnMonitorNegocios)) ? this.m_blnMonitorNegocios : Convert.ToBoolean(double.Parse(strMonitorNegocios));
		}

		internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			// The container must exist before its children are added, because each child is placed
			// by the path strParent/strSelf.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

			string strAux = strParent + "/" + strSelf;
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_IDALERTA, m_strIdAlerta);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_UTILIZADOR, this.m_strUtilizador);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_PERFIL, this.m_strPerfil);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_ACTIVO, this.m_blnActivo.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_MONITORNEGOCIOS, this.m_blnMonitorNegocios.ToString());
		}
	}
}
