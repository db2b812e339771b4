/*
 * Describes one element used with the F4 selection and a where clause: the table and field to pick
 * from, the table and field to filter, optional extra clauses, and flags for modal display,
 * numeric field and multiple selection. The constructor gives each instance a fresh identifier
 * from StdPlatBEFuncs.GetGUID, stores ModalF4 as the text of false and turns multiple selection
 * on. ValidaDados checks that the required text fields are filled and builds a localized error
 * list. StdBERestricoesElems stores elements keyed by Nome, so Nome must be set before insertion.
 */
using System;
using System.Runtime.InteropServices;
using static StdBE100.StdBETipos;
using Primavera.Platform.Globalizacao;
using Microsoft.VisualBasic;
using Primavera.Platform.Collections;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("81D85C9D-5EB7-4012-A0AB-396671B9ECF6"), ClassInterface(ClassInterfaceType.None)]
	public class StdBERestricoesElem : IStdBERestricoesElem
    {
        #region Variáveis Privadas

        private string m_strId = "";
        private string m_strNome = "";
        private string m_strCategoriaF4 = "";
        private string m_strTabelaF4 = "";
        private string m_strCampoF4 = "";
        private string m_strChaveAuditF4 = "";
        /// <summary>
        /// ModalF4 is stored as text. The getter parses it back.
        /// </summary>
        private string m_strModalF4 = "";
        private string m_strClausulaWhereF4 = "";
        private bool m_blnCampoNumericoF4 = false;
        private string m_strTabelaWhere = "";
        private string m_strTabelaTemporaria = "";
        private string m_strCampoWhere = "";
        private bool m_blnMultiSeleccao = false;
        private string m_strClausulaAdicional = "";
        private string m_strClausulaAdicionalMapas = "";
        #endregion Variáveis Privadas


        #region Construtores e Destrutores

        public StdBERestricoesElem()
        {
            // Id is filled here, so ValidaDados passes its Id check unless a caller later clears
            // it.
            m_strId = StdPlatBEFuncs.GetGUID(false);
            // false.ToString() stores "False", which the ModalF4 getter reads back through
            // bool.TryParse.
            m_strModalF4 = false.ToString();
            // MultiSeleccao becomes true even though its field initializer is false, because
            // constructor assignments run after field initializers.
            m_blnMultiSeleccao = true;
            m_blnCampoNumericoF4 = false;
        }

        #endregion Construtores e Destrutores


        #region Propriedades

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

        public string CategoriaF4
        {
            get
            {
                return m_strCategoriaF4;
            }
            set
            {
                m_strCategoriaF4 = value;
            }
        }

        public string TabelaF4
        {
            get
            {
                return m_strTabelaF4;
            }
            set
            {
                m_strTabelaF4 = value;
            }
        }

        public string CampoF4
        {
            get
            {
                return m_strCampoF4;
            }
            set
            {
                m_strCampoF4 = value;
            }
        }

        public string ChaveAuditF4
        {
            get
            {
                return m_strChaveAuditF4;
            }
            set
            {
                m_strChaveAuditF4 = value;
            }
        }

        public bool ModalF4
        {
            get
            {
                bool blnTmp = false;
                // Text that bool.TryParse accepts, such as "True" or "false", is returned
                // directly. Anything else is parsed as a number and any nonzero value means true,
                // so "0" gives false and "1" or "-1" gives true. Text that is neither boolean nor
                // numeric makes double.Parse throw FormatException, and null or empty text throws
                // as well. The numeric parse uses the current culture.
                return bool.TryParse(this.m_strModalF4, out blnTmp) ? blnTmp : Convert.ToBoolean(double.Parse(this.m_strModalF4));
            }
            set
            {
                // The setter always writes "True" or "False", so values set through it take the
                // TryParse branch.
                m_strModalF4 = value.ToString();
            }
        }

        public string ClausulaWhereF4
        {
            get
            {
                return m_strClausulaWhereF4;
            }
            set
            {
                m_strClausulaWhereF4 = value;
            }
        }

        public bool CampoNumericoF4
        {
            get
            {
                return m_blnCampoNumericoF4;
            }
            set
            {
                m_blnCampoNumericoF4 = value;
            }
        }

        public string TabelaWhere
        {
            get
            {
                return m_strTabelaWhere;
            }
            set
            {
                m_strTabelaWhere = value;
            }
        }

        public string TabelaTemporaria
        {
            get
            {
                return m_strTabelaTemporaria;
            }
            set
            {
                m_strTabelaTemporaria = value;
            }
        }

        public string CampoWhere
        {
            get
            {
                return m_strCampoWhere;
            }
            set
            {
                m_strCampoWhere = value;
            }
        }

        public bool MultiSeleccao
        {
            get
            {
                return m_blnMultiSeleccao;
            }
            set
            {
                m_blnMultiSeleccao = value;
            }
        }

        public string ClausulaAdicional
        {
            get
            {
                return m_strClausulaAdicional;
            }
            set
            {
                m_strClausulaAdicional = value;
            }
        }

        public string ClausulaAdicionalMapas
        {
            get
            {
                return m_strClausulaAdicionalMapas;
            }
            set
            {
                m_strClausulaAdicionalMapas = value;
            }
        }

        #endregion Propriedades


        #region Métodos

        /// <summary>
        /// Checks seven required text fields: Id, Nome, CategoriaF4, TabelaF4, CampoF4, TabelaWhere
        /// and CampoWhere. Each empty one adds a localized message from the ADM resource set,
        /// followed by a new line, and forces the result to false. The checks do not stop at the
        /// first failure, so strErros lists every problem in this order. Strings.Len returns 0 for
        /// null as well as for "", so a null field also fails. The other fields, such as
        /// ClausulaWhereF4 and the flags, are not checked.
        /// </summary>
        public bool ValidaDados(ref string strErros, EnumGlobalCultures enuCultura = EnumGlobalCultures.tgcPortuguesPortugal)
        {
            bool funcValidaDados = false;

            funcValidaDados = true;
            // strErros is cleared first, so any text the caller passed in is discarded and a valid
            // element returns an empty string.
            strErros = "";

            if (Strings.Len(m_strId) == 0)
            {
                // The culture enum is cast to int to select the message language; the default is
                // Portuguese (Portugal).
                strErros = strErros + StdGlobalizacao.StdGlobal_DaResString("ADM", 8846, (int)enuCultura) + Environment.NewLine;
                funcValidaDados = false;
            }
            if (Strings.Len(m_strNome) == 0)
            {
                strErros = strErros + StdGlobalizacao.StdGlobal_DaResString("ADM", 8840, (int)enuCultura) + Environment.NewLine;
                funcValidaDados = false;
            }
            if (Strings.Len(m_strCategoriaF4) == 0)
            {
                strErros = strErros + StdGlobalizacao.StdGlobal_DaResString("ADM", 8841, (int)enuCultura) + Environment.NewLine;
                funcValidaDados = false;
            }
            if (Strings.Len(m_strTabelaF4) == 0)
            {
                strErros = strErros + StdGlobalizacao.StdGlobal_DaResString("ADM", 8842, (int)enuCultura) + Environment.NewLine;
                funcValidaDados = false;
            }
            if (Strings.Len(m_strCampoF4) == 0)
            {
                strErros = strErros + StdGlobalizacao.StdGlobal_DaResString("ADM", 8843, (int)enuCultura) + Environment.NewLine;
                funcValidaDados = false;
            }
            if (Strings.Len(m_strTabelaWhere) == 0)
            {
                strErros = strErros + StdGlobalizacao.StdGlobal_DaResString("ADM", 8844, (int)enuCultura) + Environment.NewLine;
                funcValidaDados = false;
            }
            if (Strings.Len(m_strCampoWhere) == 0)
            {
                strErros = strErros + StdGlobalizacao.StdGlobal_DaResString("ADM", 8845, (int)enuCultura) + Environment.NewLine;
                funcValidaDados = false;
            }

            return funcValidaDados;
        }

        #endregion Métodos
    }
}
