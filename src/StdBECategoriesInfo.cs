using System;
using System.Collections;
using System.Collections.Generic;
using Primavera.Platform.Collections;
using StdBE100;

namespace StdPlatBE100
{
    /// <summary>
    /// Items are keyed by a fresh Guid on insert, so the same instance can be added twice and no
    /// lookup by business key is possible.
    /// </summary>
    public class StdBECategoriesInfo : IEnumerable
    {
        private PrimaveraOrderedDictionary mCol = null;

        private StdBEPropertyBag mvarConteudo = null;

        /// <summary>
  	    /// Insere uma nova instância numa coleção existente
  	    /// </summary>
  	    public Object Insere(StdBECategoryInfo BECategoryInfo)
        {
            mCol.Add(Guid.NewGuid().ToString(), BECategoryInfo);
            return null;
        }

        /// <summary>
        /// Retorna a instância da propriedade correspondente ao índice.
        /// </summary>
        public StdBECategoryInfo GetEdita(int Index)
        {
            // Index is 1-based: GetEdita(1) returns the first item inserted.
            return (StdBECategoryInfo)mCol[Index - 1];
        }
        
        /// <summary>
        /// Retorna o número de itens da coleção.
        /// </summary>
        public int NumItens
        {
            get
            {
                return mCol.Count;
            }
        }

        /// <summary>
        /// Obtém o enumerador dos elementos da coleção.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return mCol.Values.GetEnumerator();
        }

        /// <summary>
        /// Remove um item da coleção.
        /// </summary>
        public void Remove(Object Index)
        {
            // The object must unbox to int, so passing a key string throws InvalidCastException.
            mCol.RemoveItem((int)Index);
        }
        /// <summary>
        /// Remove todos os itens da coleção.
        /// </summary>
        public void RemoveTodos()
        {
            // Replaces the dictionary rather than clearing it, so enumerators obtained earlier
            // keep walking the old items.
            mCol = null;
            mCol = new PrimaveraOrderedDictionary();
        }

        public StdBECategoriesInfo()
        {
            mCol = new PrimaveraOrderedDictionary();
            mvarConteudo = new StdBEPropertyBag();
        }

        ~StdBECategoriesInfo()
        {
            mCol = null;
            mvarConteudo = null;
        }
    }
}
