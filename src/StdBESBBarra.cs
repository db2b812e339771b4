/*
 * Describes one bar with an id, title, position, visibility and system flags, a StdBESBMenus
 * collection and a StdBEValoresStr list of the applications that use it. The constructor creates
 * the menus, the application list and an empty ContextosRibbon list, and makes the bar visible.
 * Menus and Apls have no setters, so they are filled in place. StdBESBBarras adds an application
 * to Apls each time the same bar id is registered again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("C92C367D-D701-43AD-ABE6-B73349835D3A"), ClassInterface(ClassInterfaceType.None)]
	public class StdBESBBarra : IStdBESBBarra
    {
        #region Construtores e Destrutores

        public StdBESBBarra()
        {
            m_objMenus = new StdBESBMenus();
            m_objApls = new StdBE100.StdBEValoresStr();
            // Visivel becomes true here even though its field initializer is false; constructor
            // assignments run after initializers, so new bars start visible.
            m_blnVisivel = true;
            m_blnSistema = false;
            ContextosRibbon = new List<string>();
        }
        ~StdBESBBarra()
        {
            m_objMenus = null;
            m_objApls = null;
            ContextosRibbon = null;
        }
        #endregion Construtores e Destrutores

        #region Propriedades

        /// <summary>
        /// This property is settable, so a caller can replace the list created in the constructor,
        /// including with null.
        /// </summary>
        public List<string> ContextosRibbon { get; set; }
        public string Id
        {
            get
            {
                return m_strId;
            }
            set
            {
                m_strId = value;
            }
        }

        public string Titulo
        {
            get
            {
                return m_strTitulo;
            }
            set
            {
                m_strTitulo = value;
            }
        }

        public int Posicao
        {
            get
            {
                return m_intPosicao;
            }
            set
            {
                m_intPosicao = value;
            }
        }

        public bool Visivel
        {
            get
            {
                return m_blnVisivel;
            }
            set
            {
                m_blnVisivel = value;
            }
        }

        public bool Sistema
        {
            get
            {
                return m_blnSistema;
            }
            set
            {
                m_blnSistema = value;
            }
        }

        public bool Partilhada
        {
            get
            {
                // A bar counts as shared once more than one application is listed: one application
                // gives false, two give true.
                return m_objApls.NumItens > 1;

            }
        }

        public StdBESBMenus Menus
        {
            get
            {
                return m_objMenus;
            }
        }

        public StdBE100.StdBEValoresStr Apls
        {
            get
            {
                return m_objApls;
            }
        }
        #endregion Propriedades
        #region Variáveis Privadas
        private string m_strId = "";
        private string m_strTitulo = "";
        private int m_intPosicao = 0;
        private bool m_blnVisivel = false;
        private bool m_blnSistema = false;
        private StdBESBMenus m_objMenus = null;
        private StdBE100.StdBEValoresStr m_objApls = null;
        #endregion Variáveis Privadas

    }
}
