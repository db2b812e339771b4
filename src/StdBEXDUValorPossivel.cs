using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// One possible value of an action parameter.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("3F268C9C-F159-4D37-8A61-39B8356D625A"), ComVisible(true)]
    public class StdBEXDUValorPossivel : IStdBEXDUValorPossivel
    {
        private object mValor = null;

        public object Valor
        {
            get { return mValor; }
            set { mValor = value; }
        }
    }

    /// <summary>
    /// A parameter's possible values: no business key, so each goes under a new Guid and is reached
    /// by position.
    /// </summary>
    public class StdBEXDUValoresPossiveis : StdBEColeccao<StdBEXDUValorPossivel>
    {
    }
}
