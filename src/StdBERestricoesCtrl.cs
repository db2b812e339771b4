/*
 * Groups a StdBERestricoesDef with an FpSpread grid and a Windows Forms form, exposing each
 * through a plain get/set property. Nothing is created by default, so all three are null until a
 * caller assigns them. The class keeps no link between them beyond holding the references.
 */
using System;
using System.Runtime.InteropServices;
using UpgradeHelpers.Spread;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("6C71066D-107C-4757-9D13-2F8076EDA5C5"), ClassInterface(ClassInterfaceType.None)]
	public class StdBERestricoesCtrl : IStdBERestricoesCtrl
    {
        #region Variáveis Privadas

        private StdBERestricoesDef m_objDefinicao = null;
        private FpSpread m_objSpread = null;
        private System.Windows.Forms.Form m_objFormF4 = null;


        #endregion Variáveis Privadas


        #region Propriedades

        public StdBERestricoesDef Definicao
        {
            get
            {
                return m_objDefinicao;
            }
            set
            {
                m_objDefinicao = value;
            }
        }

        public FpSpread Spread
        {
            get
            {
                return m_objSpread;
            }
            set
            {
                m_objSpread = value;
            }
        }

        public System.Windows.Forms.Form FormF4
        {
            get
            {
                return m_objFormF4;
            }
            set
            {
                m_objFormF4 = value;
            }
        }

        #endregion Propriedades


        #region Construtores

        /// <summary>
        /// No constructor is declared, so instances start with every field null; the finalizer only
        /// clears the references again.
        /// </summary>
        ~StdBERestricoesCtrl()
        {
            m_objDefinicao = null;
            m_objSpread = null;
            m_objFormF4 = null;
        }

        #endregion Construtores
    }
}
