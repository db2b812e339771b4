/*
 * Declares the COM-visible description of a record lock. It holds a lock id, the table, indexed
 * key values, the user and workstation, two timestamps and an integer SPID, and all of it except
 * the keys is read-write.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    [Guid("130BA6FD-6E9C-49E8-A0C5-4C7C3104C944")]
    [ComVisible(true)]
    public interface IStdBELock
    {

        [DispId(8)]
        int SPID
        {
            get;
            set;
        }

        [DispId(7)]
        DateTime LoginTime
        {
            get;
            set;
        }

        [DispId(6)]
        DateTime Data
        {
            get;
            set;
        }

        [DispId(5)]
        string Posto
        {
            get;
            set;
        }

        [DispId(4)]
        string Utilizador
        {
            get;
            set;
        }

        /// <summary>
        /// Key values are reached through GetChave and SetChave, which take an integer index,
        /// instead of through a property. The valid index range is not fixed here.
        /// </summary>
        [DispId(3)]
        void SetChave(int AIndex, string value);

        [DispId(2)]
        string GetChave(int AIndex);

        [DispId(1)]
        string Tabela
        {
            get;
            set;
        }

        [DispId(0)]
        string IdBloqueio
        {
            get;
            set;
        }

    }
}
