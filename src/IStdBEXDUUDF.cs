/*
 * COM-visible contract pairing a function name with a user-defined function name, both read-write
 * strings under dispatch ids 0 and 1.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("AF99DC95-FDB1-44CE-BA9C-8FD9BFBF6274")]
	public interface IStdBEXDUUDF
	{
		[System.Runtime.InteropServices.DispId(1)]
		string UserDefinedFunction {get; set;}
		[System.Runtime.InteropServices.DispId(0)]
		string Funcao {get; set;}
	}
}
