/*
 * Holds one notification as a COM-visible object: identifiers, title, message, markup, type, a
 * volatile flag, optional custom colors and icon, and a creation time. The creation time is set
 * when the object is built and has no setter. Every other property passes its value straight to
 * and from its field without checks.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace StdPlatBE100
{
    [Guid("5C5043BB-3821-4220-B914-373DC7B184A2")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBENotificacao : IStdBENotificacao
    {
        #region Variáveis Privadas

        private string m_strId = "";
        private string m_strTitulo = "";
        private string m_strMensagem = "";
        private string m_strMarkup = "";
        private string m_strGuid = "";
        private string m_strBkgrdCustomColor = "";
        private string m_strBorderCustomColor = "";
        private bool m_blnVolatil = false;
        /// <summary>
        /// The initializer and the constructor both set this field. The constructor runs last, so
        /// the kept value is the local time at construction.
        /// </summary>
        private DateTime m_TimeStamp = DateTime.Now;
        /// <summary>
        /// A new notification is of the Info type until Tipo is set.
        /// </summary>
        private StdBETipos.TipoNotificacao m_enuTipo = StdBETipos.TipoNotificacao.TN_Info;
        /// <summary>
        /// Has no initializer, so it is null until a caller supplies an image.
        /// </summary>
        private Image m_imgCustomIcon;

        #endregion Variáveis Privadas

        #region Propriedades

        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            get => m_strId;
            set => m_strId = value;
        }

        /// <summary>
        /// Titulo
        /// </summary>
        public string Titulo
        {
            get => m_strTitulo;
            set => m_strTitulo = value;
        }

        /// <summary>
        /// Mensagem
        /// </summary>
        public string Mensagem
        {
            get => m_strMensagem;
            set => m_strMensagem = value;
        }

        /// <summary>
        /// Tipo
        /// </summary>
        public StdBETipos.TipoNotificacao Tipo
        {
            get => m_enuTipo;
            set => m_enuTipo = value;
        }

        /// <summary>
        /// Markup
        /// </summary>
        public string Markup
        {
            get => m_strMarkup;
            set => m_strMarkup = value;
        }

        /// <summary>
        /// Volatil
        /// </summary>
        public bool Volatil
        {
            get => m_blnVolatil;
            set => m_blnVolatil = value;
        }

        /// <summary>
        /// TimeStamp
        /// </summary>
        public DateTime TimeStamp
        {
            // Read-only. The value cannot be changed after construction, so a copied notification
            // has to be rebuilt to get a different time.
            get => m_TimeStamp;
        }

        /// <summary>
        /// Guid
        /// </summary>
        public string Guid
        {
            get => m_strGuid;
            set => m_strGuid = value;
        }

        /// <summary>
        /// CustomBackColor is a string representation of a color, e.g. '#ff0000'
        /// </summary>
        public string CustomBackColor
        {
            get => m_strBkgrdCustomColor;
            set => m_strBkgrdCustomColor = value;
        }

        /// <summary>
        /// CustomBorderColor is a string representation of a color, e.g. '#ff0000'
        /// </summary>
        public string CustomBorderColor
        {
            get => m_strBorderCustomColor;
            set => m_strBorderCustomColor = value;
        }

        /// <summary>
        /// CustomIcon
        /// </summary>
        public Image CustomIcon
        {
            get => m_imgCustomIcon;
            set => m_imgCustomIcon = value;
        }

        #endregion Propriedades

        #region Construtores

        /// <summary>
        /// Construtor Vazio
        /// </summary>
        public StdBENotificacao()
        {
            m_TimeStamp = DateTime.Now;
        }

        #endregion Construtores
    }
}
