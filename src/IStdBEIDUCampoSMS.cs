/*
 * Declares the COM contract for one SMS field entry. It carries table, field and alias names,
 * boolean flags, a position, a decimal-place count and an expression pair, plus a fill method and
 * a boolean validation check.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("7854DD92-0C3F-44B5-A0D5-DCFC44C949AA")]
    [ComVisible(true)]
    public interface IStdBEIDUCampoSMS
    {
        [DispId(12)]
        bool ValidaBE();

        /// <summary>
        /// strAlias and blnCampoChave are optional and default to an empty string and false, so a
        /// caller may pass only the table and field names.
        /// </summary>
        [DispId(11)]
        void Preenche(string strTabela, string strCampo, string strAlias = "", bool blnCampoChave = false);

        [DispId(10)]
        bool Expressao
        {
            get;
            set;
        }

        [DispId(9)]
        string DefExpressao
        {
            get;
            set;
        }

        [DispId(8)]
        bool Visivel
        {
            get;
            set;
        }

        [DispId(7)]
        bool Principal
        {
            get;
            set;
        }

        [DispId(6)]
        int Posicao
        {
            get;
            set;
        }

        [DispId(5)]
        int CasasDecimais
        {
            get;
            set;
        }

        [DispId(4)]
        string DefAlias
        {
            get;
            set;
        }

        [DispId(3)]
        string Alias
        {
            get;
            set;
        }

        [DispId(2)]
        bool Sistema
        {
            get;
            set;
        }

        [DispId(1)]
        string Tabela
        {
            get;
            set;
        }

        /// <summary>
        /// Campo holds DispId 0, and members are numbered down to it from ValidaBE at 12.
        /// </summary>
        [DispId(0)]
        string Campo
        {
            get;
            set;
        }

    }

}
