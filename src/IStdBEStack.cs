using System;
using System.Runtime.InteropServices;
using StdBE100;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de uma pilha dinâmica
    /// </summary>
    [ComVisible(true), Guid("2A1E05E9-DBEE-4095-B5AB-EBF00523BF3E")]
    public interface IStdBEStack
    {
		// Obtém o topo da pilha sem retirar o item da pilha
		[DispId(0)] object Top();
		// Tira um item do topo da pilha e decrementa
		[DispId(1)] object Pop();
		// Coloca um item no topo da pilha e incrementa
		[DispId(2)] void Push(object Elemento);
		// Anula a pilha por completo
		[DispId(3)] void Reset();
    }
}
