/*
 * Declares the COM contract for a configuration object. It groups execution, publication and
 * notification settings and serializes them to XML, either as a standalone string or into an
 * XmlDocument supplied by the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace StdPlatBE100
{

    [Guid("8E0AFC65-7782-4F78-A82F-F41BD9571FEB")]
    [ComVisible(true)]
    public interface IStdBEIDUConfiguracao
    {

        [DispId(6)]
        void FromXmlDocString(string strXml);

        [DispId(5)]
        string ToXmlDocString();

        /// <summary>
        /// strParent defaults to an empty string and strSelf to "Configuration". FromXmlDoc uses
        /// the same defaults, so writing and reading with omitted arguments address the same node
        /// names.
        /// </summary>
        [DispId(4)]
        void ToXmlDoc(XmlDocument objXmlDoc, string strParent = "", string strSelf = "Configuration");

        [DispId(3)]
        void FromXmlDoc(XmlDocument objXmlDoc, string strParent = "", string strSelf = "Configuration");

        [DispId(2)]
        StdBEIDUCfgExecucao ConfiguracoesExecucao
        {
            get;
            set;
        }

        [DispId(1)]
        StdBEIDUCfgPublicacao ConfiguracoesPublicacao
        {
            get;
            set;
        }

        [DispId(0)]
        StdBEIDUCfgNotificacao ConfiguracoesNotificacao
        {
            get;
            set;
        }

    }

}
