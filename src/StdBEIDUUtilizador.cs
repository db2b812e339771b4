/*
 * Describes one user's link to an indicator: the indicator id, the user, the profile and two
 * flags, and it starts active. FromXmlDoc and ToXmlDoc map each field to a child element named by
 * an XML_ constant under strParent/strSelf. Booleans are written with bool.ToString and read back
 * with bool.TryParse, so a saved user reloads with the same flags.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	[Guid("0C38CAB3-D5B4-4996-A284-5BF4A4166C9D")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class StdBEIDUUtilizador : IStdBEIDUUtilizador
	{
		//------------------------------
		//CONSTs
		//------------------------------
		private string m_strIdIndicador = "";
		private string m_strUtilizador = "";
		private string m_strPerfil = "";
		private bool m_blnActivo = false;
		/// <summary>
		/// Backs NoMonitorNegocios and is written as the BusinessMonitor element.
		/// </summary>
		private bool m_blnMonitorNegocios = false;

		const string XML_IDINDICADOR = "IdIDU";
		const string XML_UTILIZADOR = "User";
		const string XML_PERFIL = "UserGroup";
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
		public StdBEIDUUtilizador() : base()
		{
			// Only the active flag is raised here; the business monitor flag keeps false until
			// set.
			this.m_blnActivo = true;
		}

		//------------------------------
		//Metodos Publicos
		//------------------------------
		internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			// Each field below is read from strParent/strSelf/ElementName.
			string strAux = strParent + "/" + strSelf;

			this.m_strIdIndicador = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_IDINDICADOR);
			this.m_strUtilizador = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_UTILIZADOR);
			this.m_strPerfil = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_PERFIL);
			string strActivo = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_ACTIVO);
			// "True"/"False" in any case parse directly. Other text goes through double.Parse,
			// where non-zero means true, so "1" gives true and "0" gives false. Blank or
			// non-numeric text throws, and the earlier string fields stay assigned.
			this.m_blnActivo = (bool.TryParse(strActivo,out this.m_blnActivo))? this.m_blnActivo : Convert.ToBoolean(double.Parse(strActivo));

			string strMonitorNegocios = StdXmlHelper.XmlGetElementValue(objXmlDoc, strAux + "/" + XML_BUSINESSMONITOR);
			this.m_blnMonitorNegocios = (bool.TryParse(strMonitorNegocios, out this.m_blnMonitorNegocios)) ? this.m_blnMonitorNegocios : Convert.ToBoolean(double.Parse(strMonitorNegocios));
		}

		internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			// The empty container is added first, because the children below are attached by the
			// path strParent/strSelf.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

			string strAux = strParent + "/" + strSelf;
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_IDINDICADOR, m_strIdIndicador);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_UTILIZADOR, this.m_strUtilizador);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_PERFIL, this.m_strPerfil);
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_ACTIVO, this.m_blnActivo.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strAux, XML_BUSINESSMONITOR, this.m_blnMonitorNegocios.ToString());
		}
	}
}
