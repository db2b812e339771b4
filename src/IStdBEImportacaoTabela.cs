/*
 * Declares the COM contract for an import table definition with two table names. It also holds two
 * index-addressed lists: key names, filled by AddChave and counted by NumChaves, and mandatory
 * fields with default values, filled by AddCampoObrigatorio.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    [Guid("6959FB4F-7A47-4AB1-8BA9-662798D046F5")]
    [ComVisible(true)]
    public interface IStdBEImportacaoTabela
    {
        /// <summary>
        /// ObrigCampos and ObrigValCampos read the field name and default value stored by one
        /// AddCampoObrigatorio call under the same index.
        /// </summary>
        [DispId(7)]
        string ObrigValCampos(int AIndex);

        [DispId(6)]
        string ObrigCampos(int AIndex);

        [DispId(5)]
        void AddCampoObrigatorio(string ACampo, string AValorDef);

        [DispId(4)]
        int NumChaves();

        [DispId(3)]
        string Chave(int AIndex);

        [DispId(2)]
        void AddChave(string AChave);

        [DispId(1)]
        string NomeTabelaBD
        {
            get;
            set;
        }

        [DispId(0)]
        string NomeTabela
        {
            get;
            set;
        }

    }
}
