/*
 * Ordered collection of StdBESBBarra objects keyed by Id and inserted in Posicao order. InsereNovo
 * is the public way to add a bar. If a bar with the same id already exists, it only records the
 * extra application; otherwise it builds a new bar and hands it to the private Insere, which
 * rebuilds the dictionary in position order. Lookup and removal pass the index straight to the
 * dictionary.
 */
using System.Collections.Generic;
using System.Reflection;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBESBBarras : System.Collections.IEnumerable
    {
        #region Variáveis Privadas

        private PrimaveraOrderedDictionary m_colCol = null;

        #endregion Variáveis Privadas
        #region Construtores e Destrutores

        public StdBESBBarras()
        {
            m_colCol = new PrimaveraOrderedDictionary();
        }
        ~StdBESBBarras()
        {
            m_colCol = null;
        }
        #endregion Construtores e Destrutores
        #region Métodos
        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_colCol.Values.GetEnumerator();
        }

        public int NumItens
        {
            get
            {
                return m_colCol.Count;
            }
        }

        public StdBESBBarra GetEdita(object vntIndice)
        {
            StdBESBBarra objValor;

            try
            {
                objValor = (StdBESBBarra)m_colCol.GetItem(vntIndice);
            }
            catch
            {
                objValor = null;
            }

            return objValor;
        }

        public void InsereNovo(string strId, string strTitulo, string strApl, int intPosicao, bool blnVisivel = true, bool blnSistema = false, List<string> contextosRibbon = null)
        {
            StdBESBBarra objBarra = null;

            // Any exception while building or inserting is swallowed, so a failed call reports no
            // error to the caller.
            try
            {
                objBarra = GetEdita(strId);
                if (objBarra == null)
                {
                    objBarra = new StdBESBBarra();

                    objBarra.Id = strId;
                    objBarra.Titulo = strTitulo;
                    objBarra.Posicao = intPosicao;
                    objBarra.Visivel = blnVisivel;
                    objBarra.Sistema = blnSistema;
                    // The list is stored as passed, so the default null replaces the empty list
                    // that the constructor created.
                    objBarra.ContextosRibbon = contextosRibbon;      
                    objBarra.Apls.InsereNovo(strApl, strApl, true);
                    Insere(objBarra);
                    objBarra = null;
                }
                else
                {
                    //Já existe, adicionar a nova aplicacao
                    objBarra.Apls.InsereNovo(strApl, strApl, true);
                }
                objBarra = null;
            }
            catch
            {
            }

        }

        public void Remove(object vntIndice)
        {
            m_colCol.RemoveItem(vntIndice);
        }

        public void RemoveTodos()
        {
            m_colCol = null;
            m_colCol = new PrimaveraOrderedDictionary();
        }

        #endregion Métodos


        #region Métodos Privados

        /// <summary>
        /// Builds a new dictionary, copying existing bars in their current order and placing the
        /// new bar just before the first one whose Posicao is greater. Example: for positions 1, 3
        /// and 5, a new bar at 3 gives 1, 3, new 3, 5, so bars with equal positions keep their
        /// insertion order; a new bar at 9 goes last. m_colCol is replaced only after the copy
        /// completes, so an exception during the loop leaves the old collection untouched.
        /// </summary>
        private void Insere(StdBESBBarra objItem)
        {
            int intPos = 0;
            PrimaveraOrderedDictionary colNova = null;
            bool blnInseriu = false;

            try
            {
                blnInseriu = false;
                intPos = objItem.Posicao;
                colNova = new PrimaveraOrderedDictionary();
                foreach (StdBESBBarra objItemOld in m_colCol.Values)
                {
                    if (objItemOld.Posicao > intPos && !blnInseriu)
                    {
						colNova.Add(objItem.Id, objItem);
						blnInseriu = true;
                    }

                    colNova.Add(objItemOld.Id, objItemOld);
                }

				if (!blnInseriu)
				{
					colNova.Add(objItem.Id, objItem);
				}

				m_colCol = null;
                m_colCol = colNova;
                colNova = null;
            }
            catch
            {
            }

        }

        #endregion Métodos Privados

    }

}
