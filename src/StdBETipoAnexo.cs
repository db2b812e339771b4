/*
 * One attachment type: a Tipo code and its Descricao, each a get/set over a string that starts
 * empty. StdBETiposAnexo builds these objects and stores them keyed by Tipo.
 */
using System.Runtime.InteropServices;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("C22725C7-BFE2-412B-AAA4-4B823410E5B6"), ClassInterface(ClassInterfaceType.None)]
	public class StdBETipoAnexo : IStdBETipoAnexo
    {
        #region Variáveis Privadas

        private string m_strTipo = "";
        private string m_strDescricao = "";

        #endregion Variáveis Privadas


        #region Propriedades

        /// <summary>
        /// Tipo is used as the collection key, so changing it after insertion does not change the
        /// key the entry is stored under.
        /// </summary>
        public string Tipo
        {
            get
            {
                return m_strTipo;
            }
            set
            {
                m_strTipo = value;
            }
        }

        public string Descricao
        {
            get
            {
                return m_strDescricao;
            }
            set
            {
                m_strDescricao = value;
            }
        }

		#endregion Propriedades
	}
}
