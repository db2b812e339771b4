/*
 * Declares the COM-visible contract for a stored email message. It holds sender, recipient, copy
 * and blind-copy addresses, subject, body and attachments, a StdBETipos format, the owning user, a
 * date and an attempt count, plus Enviada and edit-mode flags. DispIds run from 13 down to 0 on
 * Id.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    
    [Guid("A14F50CF-D20A-4FAD-B564-FD28D747021F")]
    [ComVisible(true)]
    public interface IStdBEMensagemEmail
    {

        [DispId(13)]
        bool Enviada
        {
            get;
            set;
        }

        /// <summary>
        /// EmModoEdicao sits at DispId 12 here, while IStdBEMensagemSMS and IStdBEMDU give it
        /// DispId 0. Late-bound callers must not assume the same slot across these interfaces.
        /// </summary>
        [DispId(12)]
        bool EmModoEdicao
        {
            get;
            set;
        }

        [DispId(11)]
        string Anexos
        {
            get;
            set;
        }

        [DispId(10)]
        StdBETipos.EnumFormatoMensagemEmail Formato
        {
            get;
            set;
        }

        /// <summary>
        /// Tentativas is a plain int with no range stated in this interface.
        /// </summary>
        [DispId(9)]
        int Tentativas
        {
            get;
            set;
        }

        [DispId(8)]
        string Utilizador
        {
            get;
            set;
        }

        [DispId(7)]
        string Mensagem
        {
            get;
            set;
        }

        [DispId(6)]
        string Assunto
        {
            get;
            set;
        }

        [DispId(5)]
        string EmailBcc
        {
            get;
            set;
        }

        [DispId(4)]
        string EmailCc
        {
            get;
            set;
        }

        [DispId(3)]
        string EmailTo
        {
            get;
            set;
        }

        [DispId(2)]
        string From
        {
            get;
            set;
        }

        [DispId(1)]
        DateTime Data
        {
            get;
            set;
        }

        [DispId(0)]
        string Id
        {
            get;
            set;
        }

    }
}
