using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de restrições que cada ecran deve conter.
    /// </summary>
    [ComVisible(true), Guid("D59C19F5-8AFB-4DF6-B10E-3A81E461D999")]
    public interface IStdBERestricoesDef
    {
        //Definição dos elementos de uma restrição
        [DispId(0)] StdBERestricoesElems Elementos { get; }
    }
}
