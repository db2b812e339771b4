/*
 * Wraps a StdBERestricoesElems collection that is created in the constructor and exposed read-only
 * through Elementos, so callers add and remove elements on that collection rather than replacing
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("DCC91C9C-A27B-4627-8605-901BFB4BDD3E"), ClassInterface(ClassInterfaceType.None)]
	public class StdBERestricoesDef : IStdBERestricoesDef
    {
        #region Variáveis Privadas

        private StdBERestricoesElems m_objElementos = null;


        #endregion Variáveis Privadas


        #region Propriedades

        public StdBERestricoesElems Elementos
        {
            get
            {
                return m_objElementos;
            }
        }

        #endregion Propriedades


        #region Construtores e Destrutores

        public StdBERestricoesDef()
        {
            // Because the collection is created here, Elementos is not null for a newly built
            // definition.
            m_objElementos = new StdBERestricoesElems();
        }

        ~StdBERestricoesDef()
        {
            m_objElementos = null;
        }

        #endregion Construtores e Destrutores
    }
}
