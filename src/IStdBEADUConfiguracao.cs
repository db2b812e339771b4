/*
 * Groups four configuration objects behind one COM interface: results, notification, publication
 * and execution. It adds methods that move the whole set between it and an XML document or an XML
 * string. The properties are typed as the concrete classes, not as their interfaces.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("6E64A455-CB1F-4E7D-9372-D9859A776313")]
    [ComVisible(true)]
    public interface IStdBEADUConfiguracao
    {
        [DispId(0)]
        StdBEADUCfgResultados ConfiguracoesResultados { get; set; }

        [DispId(1)]
        StdBEADUCfgNotificacao ConfiguracoesNotificacao { get; set; }

        [DispId(2)]
        StdBEADUCfgPublicacao ConfiguracoesPublicacao { get; set; }

        [DispId(3)]
        StdBEADUCfgExecucao ConfiguracoesExecucao { get; set; }

        /// <summary>
        /// strSelf defaults to "Configuration", so COM callers may omit both trailing arguments
        /// here and in ToXmlDoc.
        /// </summary>
        [DispId(4)]
        void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent = "", string strSelf = "Configuration");

        [DispId(5)]
        void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent = "", string strSelf = "Configuration");

        [DispId(6)]
        string ToXmlDocString();

        [DispId(7)]
        void FromXmlDocString(string strXml);
    }
}
