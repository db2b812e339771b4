/*
 * Holds one profile's link to an indicator: the indicator id, the profile, the local profile and
 * two flags, and it starts active. FromXmlDoc reads and ToXmlDoc writes these as child elements
 * named by the XML_ constants beneath strParent/strSelf. Booleans go out as "True"/"False" and
 * come back through bool.TryParse. StdBEIDUPerfis builds its key from IdIndicador and Perfil when
 * inserting, so changing either afterwards leaves the stored key stale.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	[Guid("104E53B0-7746-4CA4-A5D8-8B65B265F8E8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class StdBEIDUPerfil : IStdBEIDUPerfil
	{
		//------------------------------
		//CONSTs
		//------------------------------
		private string m_strIdIndicador = "";
		private string m_strPerfil = "";
		private string m_strPerfilLocal = "";
		private bool m_blnActivo = false;
		/// <summary>
		/// Surfaced as NoMonitorNegocios and serialized under BusinessMonitor.
		/// </summary>
		private bool m_blnMonitorNegocios = false;

		const string XML_IDINDICADOR = "IdIDU";
		const string XML_PERFIL = "UserGroup";
		const string XML_PERFILLOCAL = "UserGroupLocal";
		const string XML_ACTIVO = "Active";
		const string XML_BUSINESSMONITOR = "BusinessMonitor";

		//------------------------------
		//Properties
		//------------------------------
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
		public string PerfilLocal
		{
			get
			{
				return m_strPerfilLocal;
			}
			set
			{
				m_strPerfilLocal = value;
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
		public StdBEIDUPerfil() : base()
		{
			// Active by default; the business monitor flag stays false here, whereas
			// StdBEIDUPerfis.InsereNovo defaults it to true.
			this.m_blnActivo = true;
		}

		//------------------------------
		//Metodos Publicos
		//------------------------------
		internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			string strAux = strParent + "/" + strSelf;

			this.m_strIdIndicador = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_IDINDICADOR);
			this.m_strPerfil = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_PERFIL);
			this.m_strPerfilLocal = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_PERFILLOCAL);
			string strActivo = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_ACTIVO);
			// TryParse handles "True"/"False" in any case; failing that, the text is read as a
			// number with non-zero meaning true, so "1" gives true and "0" gives false. Empty or
			// non-numeric text throws from double.Parse, leaving the string fields already
			// assigned.
			this.m_blnActivo = (bool.TryParse(strActivo, out this.m_blnActivo)) ? this.m_blnActivo : Convert.ToBoolean(double.Parse(strActivo));

			string strMonitorNegocios = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_BUSINESSMONITOR);
			this.m_blnMonitorNegocios = (bool.TryParse(strMonitorNegocios, out this.m_blnMonitorNegocios)) ? this.m_blnMonitorNegocios : Convert.ToBoolean(double.Parse(strMonitorNegocios));
		}

		internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			// Creates the container first, so the child additions below can find it by the path
			// strParent/strSelf.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

			string strAux = strParent + "/" + strSelf;
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_IDINDICADOR, m_strIdIndicador);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_PERFIL, this.m_strPerfil);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_PERFILLOCAL, this.m_strPerfilLocal);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_ACTIVO, this.m_blnActivo.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_BUSINESSMONITOR, this.m_blnMonitorNegocios.ToString());
		}
	}
}
