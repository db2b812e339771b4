/*
 * Groups a configuration's notification, publication and execution settings and converts them to
 * and from XML, either inside an existing document or as a standalone string. Each of the three
 * parts is created lazily by its property getter, so FromXmlDoc and ToXmlDoc always have an object
 * to delegate to. The string methods build or load a fresh XmlDocument and call the document
 * methods with an empty parent, which makes strSelf the root element.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.VisualBasic;

namespace StdPlatBE100
{

    [ComVisible(true)]
    [Guid("3536D375-E308-44D0-89AE-F0572E82C529")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEIDUConfiguracao : IStdBEIDUConfiguracao
    {
        
        // m_CfgNotificacao
        private StdBEIDUCfgNotificacao m_CfgNotificacao = null;
        /// <summary>
        /// The getter never returns null: after the setter stores null, the next read creates a new
        /// default object. The other two parts behave the same way.
        /// </summary>
        public StdBEIDUCfgNotificacao ConfiguracoesNotificacao
        {
            get
            {
                if (m_CfgNotificacao == null)
                {
                    m_CfgNotificacao = new StdBEIDUCfgNotificacao();
                }
                return m_CfgNotificacao;
            }
            set
            {
                m_CfgNotificacao = value;
            }
        }

        // m_CfgPublicacao
        private StdBEIDUCfgPublicacao m_CfgPublicacao = null;
        public StdBEIDUCfgPublicacao ConfiguracoesPublicacao
        {
            get
            {
                if (m_CfgPublicacao == null)
                {
                    m_CfgPublicacao = new StdBEIDUCfgPublicacao();
                }
                return m_CfgPublicacao;
            }
            set
            {
                m_CfgPublicacao = value;
            }
        }

        // m_CfgExecucao
        private StdBEIDUCfgExecucao m_CfgExecucao = null;
        public StdBEIDUCfgExecucao ConfiguracoesExecucao
        {
            get
            {
                if (m_CfgExecucao == null)
                {
                    m_CfgExecucao = new StdBEIDUCfgExecucao();
                }
                return m_CfgExecucao;
            }
            set
            {
                m_CfgExecucao = value;
            }
        }

        /// <summary>
        /// With an empty strParent the path is just strSelf; otherwise it is strParent/strSelf.
        /// Each part then reads from a child named by its InternalVar constant.
        /// </summary>
        public void FromXmlDoc(XmlDocument objXmlDoc, string strParent = "", string strSelf = InternalVar.XML_ROOTCFG)
        {
            string strXmlGetPath = "";
            if (Strings.Len(strParent) > 0)
            {
                strXmlGetPath = strParent + "/" + strSelf;
            }
            else
            {
                strXmlGetPath = strSelf;
            }

            //Ler a configuração da parte da Notificação
            ConfiguracoesNotificacao.FromXmlDoc(objXmlDoc, strXmlGetPath, InternalVar.XML_CFGNOTIFICACAO);
            //Ler a configuração da parte da Publicação
            ConfiguracoesPublicacao.FromXmlDoc(objXmlDoc, strXmlGetPath, InternalVar.XML_CFGPUBLICACAO);
            //Ler a configuração da parte da Execução
            ConfiguracoesExecucao.FromXmlDoc(objXmlDoc, strXmlGetPath, InternalVar.XML_CFGEXECUCAO);
        }

        /// <summary>
        /// An empty strParent makes strSelf the document's root element, so that branch needs a
        /// document without a root yet, as in ToXmlDocString. Notification and Publish are written
        /// under a literal Post-Execution child, while execution sits directly under strSelf.
        /// FromXmlDoc finds them only if the InternalVar names it uses point at these same places.
        /// </summary>
        public void ToXmlDoc(XmlDocument objXmlDoc, string strParent = "", string strSelf = InternalVar.XML_ROOTCFG)
        {
            string strXmlGetPath = "";
            if (Strings.Len(strParent) > 0)
            {
                StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
                strXmlGetPath = strParent + "/" + strSelf;
            }
            else
            {
                StdXmlHelper.XmlAddRootElement(objXmlDoc, strSelf);
                strXmlGetPath = strSelf;
            }

            //Criar o nó do Post-Execution
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strXmlGetPath, "Post-Execution", "");
            //Escrever a configuração da parte da Notificação
            ConfiguracoesNotificacao.ToXmlDoc(objXmlDoc, strXmlGetPath + "/Post-Execution", "Notification");
            //Escrever a configuração da parte da Publicação
            ConfiguracoesPublicacao.ToXmlDoc(objXmlDoc, strXmlGetPath + "/Post-Execution", "Publish");
            //Escrever a configuração da parte da Execução
            ConfiguracoesExecucao.ToXmlDoc(objXmlDoc, strXmlGetPath, InternalVar.XML_CFGEXECUCAO);
        }

        public string ToXmlDocString()
        {
            XmlDocument objXmlDoc = new XmlDocument();
            ToXmlDoc(objXmlDoc, "", InternalVar.XML_ROOTCFG);
            return objXmlDoc.InnerXml;
        }

        public void FromXmlDocString(string strXml)
        {
            XmlDocument objXmlDoc = new XmlDocument();
            // LoadXml throws XmlException on malformed text before any part is read, so a failed
            // load leaves the current settings untouched.
            objXmlDoc.LoadXml(strXml);
            FromXmlDoc(objXmlDoc, "", InternalVar.XML_ROOTCFG);
        }

        ~StdBEIDUConfiguracao()
        {
            m_CfgNotificacao = null;
            m_CfgPublicacao = null;
            m_CfgExecucao = null;
        }
    }

}
