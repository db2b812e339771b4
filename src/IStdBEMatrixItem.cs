/*
 * Declares a COM-visible item that pairs two objects of any type under a UniqueKey. Its
 * ExistsInObjectA and ExistsInObjectB flags have only getters, so callers cannot assign them
 * through this interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("E1EB7FC7-A244-4AAA-AB30-0A07A9FBF523")]
    [ComVisible(true)]
    public interface IStdBEMatrixItem
    {

        [DispId(4)]
        string UniqueKey
        {
            get;
            set;
        }

        [DispId(3)]
        object ObjectB
        {
            get;
            set;
        }

        [DispId(2)]
        bool ExistsInObjectB
        {
            get;
        }

        [DispId(1)]
        object ObjectA
        {
            get;
            set;
        }

        [DispId(0)]
        bool ExistsInObjectA
        {
            get;
        }

    }

}
