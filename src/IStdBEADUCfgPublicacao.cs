using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// The ADU publication settings: the members of IStdBECfgPublicacaoGenerica.
    /// </summary>
    [Guid("67AB8E53-2986-4B0E-8AFF-7097401C0054")]
    [ComVisible(true)]
    public interface IStdBEADUCfgPublicacao : IStdBECfgPublicacaoGenerica
    {
    }
}
