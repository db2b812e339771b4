/*
 * COM-visible contract pairing a function name with SQL query text, exposed to late-bound clients
 * through dispatch ids 0 and 1.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("35153320-7BD8-458A-A6A2-EF26978ACFDE")]
	public interface IStdBEXDUQuerySQL
	{
		[System.Runtime.InteropServices.DispId(1)]
		string QuerySQL {get; set;}
		[System.Runtime.InteropServices.DispId(0)]
		string Funcao {get; set;}
	}
}
