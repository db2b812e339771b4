/*
 * Declares the COM-visible description of a table index: its table, name, description and key
 * string, plus PK, Unique and Clustered flags. All are read-write and numbered from DispId 6 down
 * to 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    [Guid("342764C0-5CB8-411A-8896-BC3C24D5514C")]
    [ComVisible(true)]
    public interface IStdBEIndice
    {

        /// <summary>
        /// PK, Unique and Clustered are independent setters, and nothing here forces an index
        /// marked PK to also be marked Unique.
        /// </summary>
        [DispId(6)]
        bool PK
        {
            get;
            set;
        }

        [DispId(5)]
        bool Unique
        {
            get;
            set;
        }

        //Bolean Clustered
        [DispId(4)]
        bool Clustered
        {
            get;
            set;
        }

        [DispId(3)]
        string Chaves
        {
            get;
            set;
        }

        //String Descrição
        [DispId(2)]
        string Descricao
        {
            get;
            set;
        }

        //String Nome
        [DispId(1)]
        string Nome
        {
            get;
            set;
        }

        //String Tabela
        [DispId(0)]
        string Tabela
        {
            get;
            set;
        }

    }
}
