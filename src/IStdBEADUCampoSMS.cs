/*
 * COM contract of one field entry: its source table and field, alias texts, decimals, position,
 * visibility and an optional expression, with Preenche to set the source and ValidaBE returning a
 * bool, each under a fixed DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("1701F10B-F0FA-4ECE-9537-8ED890B778D9")]
    [ComVisible(true)]
    public interface IStdBEADUCampoSMS
    {
        [DispId(12)]
        bool ValidaBE();

        /// <summary>
        /// Alias and key flag are optional, defaulting to an empty string and false.
        /// </summary>
        [DispId(11)]
        void Preenche(string strTabela, string strCampo, string strAlias = "", bool blnCampoChave = false);

        [DispId(10)]
        bool Expressao { get; set; }

        [DispId(9)]
        string DefExpressao { get; set; }

        [DispId(8)]
        bool Visivel { get; set; }

        [DispId(7)]
        bool Principal { get; set; }

        [DispId(6)]
        int Posicao { get; set; }

        [DispId(5)]
        int CasasDecimais { get; set; }

        [DispId(4)]
        string DefAlias { get; set; }

        [DispId(3)]
        string Alias { get; set; }

        [DispId(2)]
        bool Sistema { get; set; }

        [DispId(1)]
        string Tabela { get; set; }

        [DispId(0)]
        string Campo { get; set; }
    }
}
