/*
 * Stores one menu entry as plain fields with public getters and setters and no checks: strings
 * start empty, Tipo starts at tmduMenu and Ordem at 0.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// A user menu entry; StdBEMDUs keys it by Id, and Pai names its parent entry.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("83214772-CE6A-469B-BF31-ED9908847230"), ComVisible(true)]
    public class StdBEMDU : IStdBEMDU
    {
        /// <summary>
        /// No constructor sets EmModoEdicao; it starts false from this initializer.
        /// </summary>
        private bool mEmModoEdicao = false;
        private string mId = "";
        private string mApl = "";
        /// <summary>
        /// A new entry counts as tmduMenu until Tipo is set.
        /// </summary>
        private StdBETipos.TipoMDU mTipo = StdBETipos.TipoMDU.tmduMenu;
        /// <summary>
        /// Ordem holds any int as given; nothing here keeps it unique or in range.
        /// </summary>
        private int mOrdem = 0;
        private string mTitulo = "";
        private string mToolTip = "";
        private string mFuncao = "";
        /// <summary>
        /// Pai is a string, not a reference to a StdBEMDU, so it can name a parent that has not
        /// been created yet.
        /// </summary>
        private string mPai = "";

        public bool EmModoEdicao
        {
            get { return mEmModoEdicao; }
            set { mEmModoEdicao = value; }
        }
        public string Id
        {
            get { return mId; }
            set { mId = value; }
        }
        public string Apl
        {
            get { return mApl; }
            set { mApl = value; }
        }
        public StdBETipos.TipoMDU Tipo
        {
            get { return mTipo; }
            set { mTipo = value; }
        }
        public int Ordem
        {
            get { return mOrdem; }
            set { mOrdem = value; }
        }
        public string Titulo
        {
            get { return mTitulo; }
            set { mTitulo = value; }
        }
        public string ToolTip
        {
            get { return mToolTip; }
            set { mToolTip = value; }
        }
        public string Funcao
        {
            get { return mFuncao; }
            set { mFuncao = value; }
        }
        public string Pai
        {
            get { return mPai; }
            set { mPai = value; }
        }
    }
}
