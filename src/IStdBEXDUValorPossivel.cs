/*
 * COM-visible contract wrapping a single untyped value, which as object can carry any type a COM
 * variant allows.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
namespace StdPlatBE100
{
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("B3E19274-D8D5-4821-8596-8BAEFA82016B")]
	public interface IStdBEXDUValorPossivel
	{
		[System.Runtime.InteropServices.DispId(0)]
		object Valor {get; set;}
	}
}
