/*
 * COM-visible contract holding a function name, a recipients string and a message text, reachable
 * by late-bound clients through dispatch ids 0 to 2.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("8F33742C-095E-4D5D-8DE2-C049E0C98623")]
	public interface IStdBEXDUSMS
	{
		[System.Runtime.InteropServices.DispId(2)]
		string Mensagem {get; set;}
		[System.Runtime.InteropServices.DispId(1)]
		string Destinatarios {get; set;}
		[System.Runtime.InteropServices.DispId(0)]
		string Funcao {get; set;}
	}
}
