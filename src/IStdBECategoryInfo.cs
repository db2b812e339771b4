/*
 * Declares COM-visible descriptive data for one category entry: identifier and context strings,
 * free-form Config and Params strings, a TypeClassName string, display texts and an integer
 * Altura.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("3859C0B0-635A-4D61-BFC5-B6E5C8E2DC7C")]
    [ComVisible(true)]
    public interface IStdBECategoryInfo
    {
        [DispId(0)]
        string Id { get; set; }

        [DispId(1)]
        string Categoria { get; set; }

        [DispId(2)]
        string Contexto { get; set; }

        /// <summary>
        /// Expandido and MostraDescricao are the only flags; every other member except Altura is a
        /// string.
        /// </summary>
        [DispId(3)]
        bool Expandido { get; set; }

        [DispId(4)]
        string Config { get; set; }

        [DispId(5)]
        string Params { get; set; }

        [DispId(6)]
        string TypeClassName { get; set; }

        [DispId(7)]
        string Nome { get; set; }

        [DispId(8)]
        string Titulo { get; set; }

        [DispId(9)]
        string Descricao { get; set; }

        [DispId(10)]
        bool MostraDescricao { get; set; }

        [DispId(11)]
        int Altura { get; set; }
    }
}
