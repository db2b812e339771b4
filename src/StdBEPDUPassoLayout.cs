/*
 * Stores where and how large a step is drawn as four ints, all starting at 0, plus Opcoes and the
 * Id of its step; setters accept any value, including negatives.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Where a step of a process plan is drawn.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("8E9A24D1-1DB3-48A2-B3FA-10F845C05A0F"), ComVisible(true)]
    public class StdBEPDUPassoLayout : IStdBEPDUPassoLayout
    {
        /// <summary>
        /// StdBEPDUPasso's constructor creates its layout without setting PassoId, so it stays
        /// empty until a caller fills it.
        /// </summary>
        private string mPassoId = "";
        private int mTop = 0;
        private int mWidth = 0;
        private int mHeight = 0;
        private int mLeft = 0;
        private int mOpcoes = 0;

        public string PassoId
        {
            get { return mPassoId; }
            set { mPassoId = value; }
        }
        public int Top
        {
            get { return mTop; }
            set { mTop = value; }
        }
        public int Width
        {
            get { return mWidth; }
            set { mWidth = value; }
        }
        public int Height
        {
            get { return mHeight; }
            set { mHeight = value; }
        }
        public int Left
        {
            get { return mLeft; }
            set { mLeft = value; }
        }
        public int Opcoes
        {
            get { return mOpcoes; }
            set { mOpcoes = value; }
        }
    }
}
