using System;
using System.Runtime.InteropServices;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
    /// <summary>
    /// COM-visible collection of ribbon buttons keyed by button Id.
    /// </summary>
    [Guid("14D0754E-C769-4AAE-B2AA-38308DB8497A")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEBotoesRibbon : IStdBEBotoesRibbon
    {

        #region Variáveis Privadas

        private PrimaveraOrderedDictionary m_objCol = null;

        #endregion Variáveis Privadas

        #region Métodos
        /// <summary>
        /// Adiciona um objecto à coleçao de acordo a chave especificada
        /// </summary>
        /// <param name="objBotao">Objecto StdBEBotaoRibbon</param>
        /// <returns></returns>
        public object Insere(StdBEBotaoRibbon objBotao)
        {
            // Keyed by Id, so inserting two buttons with the same Id fails in the dictionary.
            m_objCol.Add(objBotao.Id, objBotao);
            return null;
        }

        /// <summary>
        /// Devolve o item correspondente ao index
        /// </summary>
        /// <param name="vntIndex">Indice ou chave do objecto na coleçao</param>
        /// <returns>retorna um objecto do tipo StdBEBotaoRibbon</returns>
        public StdBEBotaoRibbon GetEdita(object vntIndex)
        {
            try
            {
                return (StdBEBotaoRibbon)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                return null;
            }
        }
        #endregion Métodos

        #region Propriedades
        /// <summary>
        /// Retorna o número de elementos da coleçao
        /// </summary>
        public int NumItens
        {
            get
            {
                return m_objCol.Count;
            }
        }

        /// <summary>
        /// Exposes the live dictionary; changes made through it bypass Insere and its keying by Id.
        /// </summary>
        public PrimaveraOrderedDictionary Botoes
        {
            get
            {
                return m_objCol;
            }
        }

        #endregion Propriedades

        #region Construtores

        public StdBEBotoesRibbon()
        {
            m_objCol = new PrimaveraOrderedDictionary();
        }

        #endregion Construtores

        #region Destrutores

        ~StdBEBotoesRibbon()
        {
            m_objCol = null;
        }

        #endregion Destrutores

        #region Métodos

        /// <summary>
        /// Remove um objecto da coleçao
        /// </summary>
        /// <param name="vntIndex">Indice ou chave do objecto na coleçao</param>
        public void Remove(object vntIndex)
        {
            m_objCol.RemoveItem(vntIndex);
        }

        public void RemoveTodos()
        {
            // Swaps in a new dictionary, so a reference previously taken from Botoes still holds
            // the old items.
            m_objCol = null;
            m_objCol = new PrimaveraOrderedDictionary();
        }

        #endregion Métodos
    }
}
