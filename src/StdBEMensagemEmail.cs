/*
 * Carries one email message as plain properties: id, date, sender, To/Cc/Bcc recipients, subject,
 * body, user, attempt count, format, attachments and two state flags. No property validates or
 * transforms its value, so whatever the caller sets is returned unchanged.
 */
using System;
using System.Runtime.InteropServices;
using StdPlatBE100;

namespace StdPlatBE100
{
    //
    //    Classe que representa a Entidade de Negócio: StdBEMensagemEmail
    //

    [Guid("CD4EED7E-25D0-408A-BA09-1017A87CA9EA"), ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class StdBEMensagemEmail : IStdBEMensagemEmail
    {
        // -------------------------------------------------
        // Variaveis locais
        // -------------------------------------------------
        private string m_strId = "";
        /// <summary>
        /// The date starts at OLE Automation date zero rather than DateTime.MinValue, so an unset
        /// Data reads as that base date.
        /// </summary>
        private System.DateTime m_datData = System.DateTime.FromOADate(0);
        private string m_strFrom = "";
        private string m_strTo = "";
        private string m_strCc = "";
        private string m_strBcc = "";
        private string m_strAssunto = "";
        private string m_strMensagem = "";
        private string m_strUtilizador = "";
        /// <summary>
        /// The attempt count starts at zero and changes only when the caller sets Tentativas.
        /// </summary>
        private int m_intTentativas = 0;
        /// <summary>
        /// Messages default to the text member of EnumFormatoMensagemEmail until Formato is set.
        /// </summary>
        private StdBETipos.EnumFormatoMensagemEmail m_enuFormato = StdBETipos.EnumFormatoMensagemEmail.tfmEmailTexto;
        /// <summary>
        /// Attachments are held as a single string, and this class neither splits nor checks it.
        /// </summary>
        private string m_strAnexos = "";
        private bool m_blnEnviada = false;
        private bool m_blnEmModoEdicao = false;

        public string Id
        {
            get { return m_strId; }
            set { m_strId = value; }
        }

        public DateTime Data
        {
            get { return m_datData; }
            set { m_datData = value; }
        }

        public string From
        {
            get { return m_strFrom; }
            set { m_strFrom = value; }
        }

        public string EmailTo
        {
            get { return m_strTo; }
            set { m_strTo = value; }
        }

        public string EmailCc
        {
            get { return m_strCc; }
            set { m_strCc = value; }
        }

        public string EmailBcc
        {
            get { return m_strBcc; }
            set { m_strBcc = value; }
        }

        public string Assunto
        {
            get { return m_strAssunto; }
            set { m_strAssunto = value; }
        }

        public string Mensagem
        {
            get { return m_strMensagem; }
            set { m_strMensagem = value; }
        }

        public string Utilizador
        {
            get { return m_strUtilizador; }
            set { m_strUtilizador = value; }
        }

        public int Tentativas
        {
            get { return m_intTentativas; }
            set { m_intTentativas = value; }
        }

        public StdBETipos.EnumFormatoMensagemEmail Formato
        {
            get { return m_enuFormato; }
            set { m_enuFormato = value; }
        }

        public string Anexos
        {
            get { return m_strAnexos; }
            set { m_strAnexos = value; }
        }

        /// <summary>
        /// The edit-mode and sent flags are independent, so setting one leaves the other unchanged.
        /// </summary>
        public bool EmModoEdicao
        {
            get { return m_blnEmModoEdicao; }
            set { m_blnEmModoEdicao = value; }
        }

        public bool Enviada
        {
            get { return m_blnEnviada; }
            set { m_blnEnviada = value; }
        }

        /// <summary>
        /// Sets the edit-mode and sent flags to false explicitly, so a new message always starts
        /// with both cleared.
        /// </summary>
        private void InitializeInstance()
        {
            m_blnEmModoEdicao = false;
            m_blnEnviada = false;
        }

        public StdBEMensagemEmail()
        {
            InitializeInstance();
        }
    }
}
