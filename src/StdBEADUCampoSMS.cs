/*
 * Describes one result-set field: its source table and column, alias and default alias, decimal
 * places, sort and aggregate codes, position, and key, system, visible and expression flags. The
 * public string setters keep at most 50 characters, and Preenche fills the identifying members in
 * one call. ToXmlDoc writes each member as the text of a child element. FromXmlDoc reads those
 * children back straight into the fields, bypassing the setters, and accepts booleans either as
 * True/False or as numbers.
 */
using System;
using System.Linq;

namespace StdPlatBE100
{
    /// <summary>
    /// Exposed to COM with a fixed Guid and no generated class interface, so COM clients reach it
    /// only through IStdBEADUCampoSMS.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("D49839D6-1DCE-439F-969B-D949E91AEF32"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]    public class StdBEADUCampoSMS : IStdBEADUCampoSMS
    {
        #region Constants

        /// <summary>
        /// These child element names are shared by reading and writing; renaming one changes both,
        /// and documents written under the old name will no longer load that value.
        /// </summary>
        private const string XML_TABELA = "Table";

        private const string XML_CAMPO = "Field";

        private const string XML_SISTEMA = "System";

        private const string XML_ALIAS = "Alias";

        private const string XML_DEFALIAS = "DefAlias";

        private const string XML_CASASDECIMAIS = "DecimalPlaces";

        private const string XML_SENTIDOORDENACAO = "SortOrder";

        private const string XML_FUNCAOAGREGADA = "Aggregate";

        private const string XML_FUNCAOAGREGADAGRUPO = "GroupAggregate";

        private const string XML_POSICAO = "Position";

        private const string XML_CHAVE = "Key";

        private const string XML_DEFEXPRESSAO = "DefExpression";

        private const string XML_EXPRESSAO = "Expression";

        private const string XML_VISIVEL = "Visible";

        #endregion

        #region Private Members

        private string m_strTabela = "";

        private string m_strCampo = "";

        private bool m_blnSistema = false;

        private string m_strAlias = "";
        private string m_strDefAlias = "";

        /// <summary>
        /// The field starts at 0 here, but the constructor overrides it to -1.
        /// </summary>
        private int m_intCasasDecimais = 0;

        /// <summary>
        /// The sort and aggregate settings are kept as plain integer codes and written as numbers,
        /// and no enum is applied in this class.
        /// </summary>
        private int m_enuSentidoOrdenacao = 0;

        private int m_enuFuncaoAgregada = 0;

        private int m_enuFuncaoAgregadaGrupo = 0;

        private int m_intPosicao = 0;

        /// <summary>
        /// Backs the Principal property; it is serialised under the element named Key.
        /// </summary>
        private bool m_blnCampoChave = false;

        private string m_strDefExpressao = "";

        private bool m_blnExpressao = false;

        private bool m_blnVisivel = false;

        #endregion

        #region Construtor

        /// <summary>
        /// Field initialisers run first, and the constructor then sets the non-zero defaults:
        /// CasasDecimais -1, and Sistema and Visivel true.
        /// </summary>
        public StdBEADUCampoSMS()
        {
            m_enuFuncaoAgregada = 0;
            m_enuFuncaoAgregadaGrupo = 0;
            m_enuSentidoOrdenacao = 0;
            m_intCasasDecimais = -1;
            m_blnSistema = true;
            m_blnVisivel = true;
            m_blnExpressao = false;
        }

        #endregion

        #region Propriedades

        public string Campo
        {
            get
            {
                return m_strCampo;
            }
            set
            {
                // Keeps at most the first 50 characters, so a 60-character name is stored as its
                // first 50. A null value throws, because value.Length is read.
                m_strCampo = value.Substring(0, Math.Min(50, value.Length));
            }
        }

        public string Tabela
        {
            get
            {
                return m_strTabela;
            }
            set
            {
                // Same 50-character cap and non-null requirement as Campo.
                m_strTabela = value.Substring(0, Math.Min(50, value.Length));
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

        public string Alias
        {
            get
            {
                return m_strAlias;
            }
            set
            {
                // Same 50-character cap as Campo; an empty alias is stored as "".
                m_strAlias = value.Substring(0, Math.Min(50, value.Length));
            }
        }

        public string DefAlias
        {
            get
            {
                return m_strDefAlias;
            }
            set
            {
                // Same cap as the other text setters, so Preenche's copy of a long field name is
                // truncated here too.
                m_strDefAlias = value.Substring(0, Math.Min(50, value.Length));
            }
        }

        public int CasasDecimais
        {
            get
            {
                return m_intCasasDecimais;
            }
            set
            {
                m_intCasasDecimais = value;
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

        public bool Principal
        {
            get
            {
                return m_blnCampoChave;
            }
            set
            {
                m_blnCampoChave = value;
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

        public string DefExpressao
        {
            get
            {
                return m_strDefExpressao;
            }
            set
            {
                // Unlike the other text properties, the expression text is stored without a length
                // limit.
                m_strDefExpressao = value;
            }
        }

        public bool Expressao
        {
            get
            {
                return m_blnExpressao;
            }
            set
            {
                m_blnExpressao = value;
            }
        }
        #endregion

        #region Metodos

        // ------------------------------------------------------------------------------------
        // Preenche - Método para facilitar o preenchimento dos campos do objeto
        // ------------------------------------------------------------------------------------
        public void Preenche(string strTabela, string strCampo, string strAlias = "", bool blnCampoChave = false)
        {
            // Each assignment goes through a setter, so all four strings are capped at 50
            // characters and a null argument throws.
            this.Tabela = strTabela;
            this.Campo = strCampo;
            this.Alias = strAlias;
            // DefAlias takes the field name, not strAlias, so it records the default caption even
            // when a custom alias is supplied.
            this.DefAlias = strCampo;
            this.Principal = blnCampoChave;
        }

        // ------------------------------------------------------------------------------------
        // Valida
        // ------------------------------------------------------------------------------------
        public bool ValidaBE()
        {
            return true;
        }

        #endregion

        #region Transformacao

        internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string xmlNode = strParent + "/" + strSelf;

			// Values are assigned to fields directly, so text loaded from XML is not cut to 50
			// characters as the setters would cut it.
			m_strTabela = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_TABELA);
			m_strCampo = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_CAMPO);

			string tmpSistema = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_SISTEMA);
			// bool.TryParse accepts the "True"/"False" that ToXmlDoc writes. Otherwise the text is
			// parsed as a number and any non-zero value means true: "-1" gives true and "0" gives
			// false. Non-numeric text throws FormatException.
			m_blnSistema = bool.TryParse(tmpSistema, out m_blnSistema) ? m_blnSistema : Convert.ToBoolean(double.Parse(tmpSistema));
			m_strAlias = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_ALIAS);
			m_strDefAlias = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_DEFALIAS);

			// The text is parsed as a double and then rounded to int, so "-1" stays -1, "3.7"
			// becomes 4 and "2.5" becomes 2. Empty or non-numeric text throws FormatException.
			m_intCasasDecimais = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_CASASDECIMAIS)));

			m_enuSentidoOrdenacao = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_SENTIDOORDENACAO)));
            m_enuFuncaoAgregada = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_FUNCAOAGREGADA)));
            // Each value is read by its own path, so the order of these reads does not matter. Any
            // single missing or bad number aborts the whole load partway, leaving earlier fields
            // already overwritten.
            m_enuFuncaoAgregadaGrupo = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_FUNCAOAGREGADAGRUPO)));

			m_intPosicao = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_POSICAO)));

			string tmpBlnCampoChave = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_CHAVE);
			// Same True/False-or-number rule as Sistema, applied to the key flag.
			m_blnCampoChave = bool.TryParse(tmpBlnCampoChave, out m_blnCampoChave) ? m_blnCampoChave : Convert.ToBoolean(double.Parse(tmpBlnCampoChave));
			
            m_strDefExpressao = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_DEFEXPRESSAO);
            string tmpBlnExpressao = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_EXPRESSAO);
            m_blnExpressao = bool.TryParse(tmpBlnExpressao, out m_blnExpressao) ? m_blnExpressao : Convert.ToBoolean(double.Parse(tmpBlnExpressao));
            
            string tmpBlnVisivel = StdXmlHelper.XmlGetElementValue(objXmlDoc, xmlNode + "/" + XML_VISIVEL);
            // Same boolean rule again; a value that fails TryParse is replaced by the numeric
            // interpretation.
            m_blnVisivel = bool.TryParse(tmpBlnVisivel, out m_blnVisivel) ? m_blnVisivel : Convert.ToBoolean(double.Parse(tmpBlnVisivel));
        }

        internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            // The wrapper element is created first, because every following child is added under
            // the path it forms.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

            string xmlNode = strParent + "/" + strSelf;

            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_TABELA, m_strTabela);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_CAMPO, m_strCampo);
            // bool.ToString yields "True" or "False", which is the form the TryParse branch of
            // FromXmlDoc reads back.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_SISTEMA, m_blnSistema.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_ALIAS, m_strAlias);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_DEFALIAS, m_strDefAlias);
            // The default -1 is written as "-1" and round-trips through double.Parse unchanged.
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_CASASDECIMAIS, m_intCasasDecimais.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_SENTIDOORDENACAO, m_enuSentidoOrdenacao.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_FUNCAOAGREGADA, m_enuFuncaoAgregada.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_FUNCAOAGREGADAGRUPO, m_enuFuncaoAgregadaGrupo.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_POSICAO, m_intPosicao.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_CHAVE, m_blnCampoChave.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_DEFEXPRESSAO, m_strDefExpressao);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_EXPRESSAO, m_blnExpressao.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, xmlNode, XML_VISIVEL, m_blnVisivel.ToString());
        }

        #endregion
    }
}
