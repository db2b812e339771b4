/*
 * Declares the COM-visible contract for a stored SMS message: id, date, destination, text, owning
 * user, an attempt count and the edit-mode flag, all read-write.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    
    [Guid("6CE824E5-0158-4850-867C-16B268649A56")]
    [ComVisible(true)]
    public interface IStdBEMensagemSMS
    {

        [DispId(6)]
        int Tentativas
        {
            get;
            set;
        }
        
        [DispId(5)]
        string Utilizador
        {
            get;
            set;
        }

        [DispId(4)]
        string Mensagem
        {
            get;
            set;
        }

        [DispId(3)]
        string Destino
        {
            get;
            set;
        }

        [DispId(2)]
        DateTime Data
        {
            get;
            set;
        }

        [DispId(1)]
        string Id
        {
            get;
            set;
        }

        /// <summary>
        /// EmModoEdicao keeps DispId 0 here, while IStdBEMensagemEmail places it at 12.
        /// </summary>
        [DispId(0)]
        bool EmModoEdicao
        {
            get;
            set;
        }
    }
}
