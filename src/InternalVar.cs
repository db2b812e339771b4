/*
 * Holds the XML element names and slash-separated paths that locate configuration sections; the
 * three Post-Execution entries share one parent node.
 */
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	static class InternalVar
	{
		public const string XML_ROOTCFG = "Configuration";
		public const string XML_CFGRESULTADOS = "Results";
		public const string XML_CFGNOTIFICACAO = "Post-Execution/Notification";
		public const string XML_CFGPUBLICACAO = "Post-Execution/Publish";
		public const string XML_CFGPOSEXEC = "Post-Execution/Post-Actions";
		public const string XML_CFGEXECUCAO = "Execution";
	}
}
