/*
 * Groups four configuration parts (results, notification, publication and execution) and
 * serialises them as one XML tree. Each part is created on first access by its getter, so callers
 * and the XML methods never see null unless a setter assigned it. ToXmlDoc either nests strSelf
 * under a parent or makes it the document root, and writes notification and publication inside a
 * Post-Execution element it creates. FromXmlDoc hands each part the root path and the part's
 * InternalVar name. The string methods wrap both directions around a fresh XmlDocument.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("DD3F180F-0BEE-419E-A98A-96C9C565A65C"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class StdBEADUConfiguracao
		: IStdBEADUConfiguracao
	{
		#region Private Members

		private StdBEADUCfgResultados m_CfgResultados = null;

		private StdBEADUCfgNotificacao m_CfgNotificacao = null;

		private StdBEADUCfgPublicacao m_CfgPublicacao = null;

		private StdBEADUCfgExecucao m_CfgExecucao = null;

		#endregion

		#region Public Properties

		public StdBEADUCfgResultados ConfiguracoesResultados
		{
			get
			{
				// Lazy creation: if a caller assigns null, the next read replaces it with a new
				// default instance.
				if (m_CfgResultados == null)
				{
					m_CfgResultados = new StdBEADUCfgResultados();
				}

				return m_CfgResultados;
			}
			set
			{
				m_CfgResultados = value;
			}
		}

		public StdBEADUCfgNotificacao ConfiguracoesNotificacao
		{
			get
			{
				if (m_CfgNotificacao == null)
				{
					m_CfgNotificacao = new StdBEADUCfgNotificacao();
				}

				return m_CfgNotificacao;
			}
			set
			{
				m_CfgNotificacao = value;
			}
		}

		public StdBEADUCfgPublicacao ConfiguracoesPublicacao
		{
			get
			{
				if (m_CfgPublicacao == null)
				{
					m_CfgPublicacao = new StdBEADUCfgPublicacao();
				}

				return m_CfgPublicacao;
			}
			set
			{
				m_CfgPublicacao = value;
			}
		}

		public StdBEADUCfgExecucao ConfiguracoesExecucao
		{
			get
			{
				if (m_CfgExecucao == null)
				{
					m_CfgExecucao = new StdBEADUCfgExecucao();
				}

				return m_CfgExecucao;
			}
			set
			{
				m_CfgExecucao = value;
			}
		}

		#endregion

		#region Transformacao

        public void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent = "", string strSelf = InternalVar.XML_ROOTCFG)
        {
            string xmlNode = "";

            // Strings.Len returns 0 for null as well as "", so a null parent also makes strSelf
            // the root path.
            if (Strings.Len(strParent) > 0)
            {
                xmlNode = strParent + "/" + strSelf;
            }
            else
            {
                xmlNode = strSelf;
            }

            // The getters are used rather than the fields, so missing parts are created before
            // they load their values.
            this.ConfiguracoesResultados.FromXmlDoc(objXmlDoc, xmlNode, InternalVar.XML_CFGRESULTADOS);
            this.ConfiguracoesNotificacao.FromXmlDoc(objXmlDoc, xmlNode, InternalVar.XML_CFGNOTIFICACAO);
            this.ConfiguracoesPublicacao.FromXmlDoc(objXmlDoc, xmlNode, InternalVar.XML_CFGPUBLICACAO);
            this.ConfiguracoesExecucao.FromXmlDoc(objXmlDoc, xmlNode, InternalVar.XML_CFGEXECUCAO);
        }

        public void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent = "", string strSelf = InternalVar.XML_ROOTCFG)
        {
            string xmlNode = "";

            if (Strings.Len(strParent) > 0)
            {
                StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
                xmlNode = strParent + "/" + strSelf;
            }
            else
            {
                // With no parent, strSelf becomes the document element, so this branch expects a
                // document that has no root yet, as ToXmlDocString provides.
                StdXmlHelper.XmlAddRootElement(objXmlDoc, strSelf);
                xmlNode = strSelf;
            }

            this.ConfiguracoesResultados.ToXmlDoc(objXmlDoc, xmlNode, InternalVar.XML_CFGRESULTADOS);

            // The Post-Execution wrapper must be added before the two parts that address it in
            // their parent paths.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, "Post-Execution", "");
            this.ConfiguracoesNotificacao.ToXmlDoc(objXmlDoc, xmlNode + "/Post-Execution", "Notification");
            this.ConfiguracoesPublicacao.ToXmlDoc(objXmlDoc, xmlNode + "/Post-Execution", "Publish");

            this.ConfiguracoesExecucao.ToXmlDoc(objXmlDoc, xmlNode, InternalVar.XML_CFGEXECUCAO);
        }

        public string ToXmlDocString()
        {
            var xmlDoc = new System.Xml.XmlDocument();
            ToXmlDoc(xmlDoc, "", InternalVar.XML_ROOTCFG);

            // Returns the markup of the whole freshly built document.
            return xmlDoc.InnerXml;
        }

        public void FromXmlDocString(string strXml)
        {
            // Null or empty input returns early and leaves the current settings untouched; it does
            // not reset them.
            if (String.IsNullOrEmpty(strXml))
            {
                return;
            }

            var xmlDoc = new System.Xml.XmlDocument();
            // Malformed text makes LoadXml throw before any part has been changed.
            xmlDoc.LoadXml(strXml);

            FromXmlDoc(xmlDoc, "", InternalVar.XML_ROOTCFG);
        }

        #endregion

        #region Inicializacao/Terminacao do Objecto

        ~StdBEADUConfiguracao()
        {
            m_CfgResultados = null;
            m_CfgNotificacao = null;
            m_CfgPublicacao = null;
            m_CfgExecucao = null;
        }

        #endregion
    }
}
