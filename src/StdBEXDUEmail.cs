/*
 * Holds an action's e-mail settings and its attachments. The recipients, copy lists, subject and
 * message are plain get/set fields, while the attachment list is built once in the constructor and
 * exposed read-only. Each attachment is a separate object with a function and an attachment value,
 * and the list type adds nothing to its generic base collection.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// An action's e-mail settings; the constructor creates Anexos.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("2D3C7598-D7EA-408E-997A-109DDA9400FD"), ComVisible(true)]
    public class StdBEXDUEmail : IStdBEXDUEmail
    {
        private string mFuncao = "";
        private string mPara = "";
        private string mCC = "";
        private string mBCC = "";
        private string mAssunto = "";
        private string mMensagem = "";
        /// <summary>
        /// Null only until the constructor runs; since Anexos has no setter, callers add to this
        /// one list rather than replacing it.
        /// </summary>
        private StdBEXDUAnexos mAnexos = null;

        public string Funcao
        {
            get { return mFuncao; }
            set { mFuncao = value; }
        }
        public string Para
        {
            get { return mPara; }
            set { mPara = value; }
        }
        public string CC
        {
            get { return mCC; }
            set { mCC = value; }
        }
        public string BCC
        {
            get { return mBCC; }
            set { mBCC = value; }
        }
        public string Assunto
        {
            get { return mAssunto; }
            set { mAssunto = value; }
        }
        public string Mensagem
        {
            get { return mMensagem; }
            set { mMensagem = value; }
        }
        public StdBEXDUAnexos Anexos
        {
            get { return mAnexos; }
        }

        public StdBEXDUEmail()
        {
            mAnexos = new StdBEXDUAnexos();
        }
    }

    /// <summary>
    /// One attachment of an action's e-mail.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("8635E2D4-427E-4F28-865E-2835E1CCE61F"), ComVisible(true)]
    public class StdBEXDUAnexo : IStdBEXDUAnexo
    {
        /// <summary>
        /// Both fields start empty, so an attachment built with no values reads "" for each.
        /// </summary>
        private string mFuncao = "";
        private string mAnexo = "";

        public string Funcao
        {
            get { return mFuncao; }
            set { mFuncao = value; }
        }
        public string Anexo
        {
            get { return mAnexo; }
            set { mAnexo = value; }
        }
    }

    /// <summary>
    /// The e-mail's attachments, each under a new Guid and reached by position.
    /// </summary>
    public class StdBEXDUAnexos : StdBEColeccao<StdBEXDUAnexo>
    {
    }
}
