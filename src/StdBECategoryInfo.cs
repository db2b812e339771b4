/*
 * Carries one category's settings as a COM-visible record of auto-properties. Every string starts
 * as an empty string rather than null, both flags start false and Altura starts at zero. No setter
 * checks, trims or converts what it is given.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("9DDD6DC4-24D7-4FD8-8111-2A9D81C53401")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBECategoryInfo: IStdBECategoryInfo
    {
        public string Id { get; set; } = string.Empty;
        public string Categoria { get; set; } = string.Empty;
        public string Contexto { get; set; } = string.Empty;
        public bool Expandido { get; set; } = false;
        public string Config { get; set; } = string.Empty;
        public string Params { get; set; } = string.Empty;
        public string TypeClassName { get; set; } = string.Empty;
        public string Nome { get; set; } = string.Empty;
        public string Titulo { get; set; } = string.Empty;
        public string Descricao { get; set; } = string.Empty;
        public bool MostraDescricao { get; set; } = false;
        /// <summary>
        /// Zero until a caller sets it. No range is enforced, so negative values are stored as
        /// given.
        /// </summary>
        public int Altura { get; set; } = 0;
    }
}
