/*
 * COM-visible contract pairing a function name with a stored procedure name, both read-write
 * strings under dispatch ids 0 and 1.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("1101372E-76D6-49CE-A10F-9756C1441914")]
	public interface IStdBEXDUStoredProc
	{
		[System.Runtime.InteropServices.DispId(1)]
		string StoredProcedure {get; set;}
		[System.Runtime.InteropServices.DispId(0)]
		string Funcao {get; set;}
	}
}
