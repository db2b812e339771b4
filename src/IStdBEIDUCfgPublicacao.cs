using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// The IDU publication settings: the members of IStdBECfgPublicacaoGenerica.
    /// </summary>
    [Guid("C8003A09-903A-4A9F-A37B-5E05F7D3987D")]
    [ComVisible(true)]
    public interface IStdBEIDUCfgPublicacao : IStdBECfgPublicacaoGenerica
    {
    }
}
