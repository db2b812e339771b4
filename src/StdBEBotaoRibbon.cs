/*
 * Holds one button's data as a COM-visible object: a string key, a description, an image, a flag
 * for the image size and a selection flag. Each property reads and writes its own backing field
 * with no checks or conversion. Both strings start empty and the image starts null, but a caller
 * can still assign null to any of them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{

    [Guid("10C6B4BC-69C7-4A2A-8D7B-3076D2B8481E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEBotaoRibbon: IStdBEBotaoRibbon
    {
        #region Variáveis Privadas

        /// <summary>
        /// Starts as an empty string. StdBEBotoesRibbon.Insere uses this value as the collection
        /// key, so set it before inserting the button.
        /// </summary>
        private string m_strId = "";
        private string m_strDescricao = "";

        private System.Drawing.Image m_objIcon = null;
        private bool m_blnIcon32 = false;

        /// <summary>
        /// Starts false. Only the Seleccionado setter changes it.
        /// </summary>
        private bool m_blnSeleccionado = false;

        #endregion Variáveis Privadas

        #region Propriedades

        public string Id
        { 
            get { return m_strId; }
            set { m_strId = value; }
        }

        /// <summary>
        /// Descreve se o ícone associado ao botão tem o tamanho 32x32 (se é falso, o icon tem 16x16)
        /// </summary>
        public bool Icon32
        {
            get { return m_blnIcon32; }
            set { m_blnIcon32 = value; }
        }

        public string Descricao
        {
            get { return m_strDescricao; }
            set { m_strDescricao = value; }
        }

        public System.Drawing.Image Icon
        {
            get { return m_objIcon;}
            set { m_objIcon = value;}
        }

        public bool Seleccionado
        {
            get { return m_blnSeleccionado; }
            set { m_blnSeleccionado = value; }
        }

        #endregion
    }
}
