/*
 * Declares a COM contract that registers controls by name through AddControl and sets minimal
 * width and height. It also exposes ResizeAll and SaveFromSize, which takes a Windows Forms Form.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("A589F924-2EFE-4022-9107-E6727F368DD3")]
    [ComVisible(true)]
    public interface IStdBEControlsResizer
    {
        [DispId(0)]
        int SetMinimalHeight { set; }

        [DispId(1)]
        int SetMinimalWidth { set; }

        /// <summary>
        /// The four trailing integers default to 0, so COM callers may pass only the control name
        /// and the four flags.
        /// </summary>
        [DispId(2)]
        void AddControl(string strControl, bool blnLeft, bool blnWidth, bool blnTop, bool blnHeight, int intPctlLeft = 0, int intNctlWidth = 0, int intPctlTop = 0, int intNctlHeight = 0);

        [DispId(3)]
        void ResizeAll();

        [DispId(4)]
        void SaveFromSize(System.Windows.Forms.Form objForm);
    }
}
