/*
 * Plain data holder describing one index of a table: the owning table, its name, a description,
 * the key text and three flags for clustered, unique and primary key. Every property is a direct
 * get/set over a private field with no validation, so any combination of flags can be stored.
 * StdBEIndices keys each instance by Tabela and Nome when it is inserted, so both should be set
 * before calling Insere.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("AF96CA6D-4ABE-48AA-9A05-CB2B8E654890"), ClassInterface(ClassInterfaceType.None)]
	public class StdBEIndice : IStdBEIndice
    {
        #region Variáveis Privadas

        /// <summary>
        /// All string fields start as empty strings rather than null, so readers get "" until a
        /// setter runs; a setter can still store null.
        /// </summary>
        private string m_strTabela = "";
        private string m_strNome = "";
        private string m_strDescricao = "";
        private string m_strChaves = "";
        private bool m_blnClustered = false;
        private bool m_blnUnique = false;
        private bool m_blnPK = false;
        #endregion Variáveis Privadas
        #region Propriedades

        public string Tabela
        {
            get
            {
                return m_strTabela;
            }
            set
            {
                m_strTabela = value;
            }
        }

        public string Nome
        {
            get
            {
                return m_strNome;
            }
            set
            {
                m_strNome = value;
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

        /// <summary>
        /// Chaves is kept as one opaque string; nothing here splits or checks it.
        /// </summary>
        public string Chaves
        {
            get
            {
                return m_strChaves;
            }
            set
            {
                m_strChaves = value;
            }
        }

        public bool Clustered
        {
            get
            {
                return m_blnClustered;
            }
            set
            {
                m_blnClustered = value;
            }
        }

        public bool Unique
        {
            get
            {
                return m_blnUnique;
            }
            set
            {
                m_blnUnique = value;
            }
        }

        public bool PK
        {
            get
            {
                return m_blnPK;
            }
            set
            {
                m_blnPK = value;
            }
        }
        #endregion Propriedades
    }
}
