/*
 * Describes one field of a field list: its table, column, aliases, formatting, ordering,
 * aggregation, position, key, expression and visibility flags. Values enter through the property
 * setters, through Preenche, or from an XML document through FromXmlDoc. ToXmlDoc writes them back
 * out as one child element per value, through StdXmlHelper. The element names come from the
 * constants below, so the reader and the writer must use the same set. Only the setters cut
 * strings to 50 characters; the XML reader stores them as found.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("B8819E06-20C6-4EF9-87DB-32EA74867C1C")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEIDUCampoSMS : IStdBEIDUCampoSMS
    {
        #region Variáveis Privadas
        private string m_strTabela = "";
        private string m_strCampo = "";
        private bool m_blnSistema = false;
        private string m_strAlias = "";
        private string m_strDefAlias = "";
        private int m_intCasasDecimais = 0;
        /// <summary>
        /// This field and the two below have no public property. They change only through the
        /// constructor and FromXmlDoc, and ToXmlDoc writes them back out as integers.
        /// </summary>
        private int m_enuSentidoOrdenacao = 0;
        private int m_enuFuncaoAgregada = 0;
        private int m_enuFuncaoAgregadaGrupo = 0;
        private int m_intPosicao = 0;
        private bool m_blnCampoChave = false;
        private string m_strDefExpressao = "";
        private bool m_blnExpressao = false;
        private bool m_blnVisivel = false;
        #endregion Variáveis Privadas
        #region Constantes

        /// <summary>
        /// Child element names used by both FromXmlDoc and ToXmlDoc. Renaming one breaks reading
        /// documents written with the old name.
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
        #endregion Constantes

        #region Propriedades
        
        public string Campo
        {
            get { return m_strCampo; }
            // Keeps at most the first 50 characters; a 60-character name is stored as its first
            // 50. A null value throws NullReferenceException on value.Length.
            set { m_strCampo = value.Substring(0, Math.Min(50, value.Length)); }
        }

        public string Tabela
        {
            get { return m_strTabela; }
            set { m_strTabela = value.Substring(0, Math.Min(50, value.Length)); }
        }

        public bool Sistema {
            get { return m_blnSistema; }
            set { m_blnSistema = value; }
        }

        public string Alias {
            get { return m_strAlias; }
            set { m_strAlias = value.Substring(0, Math.Min(50, value.Length)); }
        }

        public string DefAlias {
            get { return m_strDefAlias; }
            set { m_strDefAlias = value.Substring(0, Math.Min(50, value.Length)); }
        }

        public int CasasDecimais {
            get { return m_intCasasDecimais; }
            set { m_intCasasDecimais = value; }
        }

        public int Posicao {
            get { return m_intPosicao; }
            set { m_intPosicao = value; }
        }

        /// <summary>
        /// Backed by the key flag, which is serialized under the "Key" element.
        /// </summary>
        public bool Principal {
            get { return m_blnCampoChave; }
            set { m_blnCampoChave = value; }
        }

        public bool Visivel {
            get { return m_blnVisivel; }
            set { m_blnVisivel = value; }
        }

        public string DefExpressao {
            get { return m_strDefExpressao; }
            set { m_strDefExpressao = value; }
        }

        public bool Expressao {
            get { return m_blnExpressao; }
            set { m_blnExpressao = value; }
        }

        #endregion Propriedades

        #region Métodos
        
        /// <summary>
        /// Goes through the setters, so the 50-character cut applies to every string and a null
        /// argument throws. DefAlias takes the column name, not strAlias. A call with only a table
        /// and a column leaves Alias as "" and DefAlias equal to the column.
        /// </summary>
        public void Preenche(string strTabela, string strCampo, string strAlias = "", bool blnCampoChave = false)
        {
            Tabela = strTabela;
            Campo = strCampo;
            Alias = strAlias;
            DefAlias = strCampo;
            Principal = blnCampoChave;
        }

        public bool ValidaBE()
        {
            return true;
        }

        /// <summary>
        /// Reads each value from the element strParent/strSelf/&lt;name&gt;. XmlGetElementValue
        /// throws if any one element is missing, so a partial document fails partway through the
        /// reads. Fields are assigned directly, so no truncation happens here.
        /// </summary>
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            string strQuery = strParent + "/" + strSelf;

            m_strTabela = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_TABELA);
            m_strCampo = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_CAMPO);
            string strSistema = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_SISTEMA);
            // Accepts "True" or "False" in any letter case. Any other text is parsed as a number
            // with the current culture, and a nonzero value becomes true: "-1" gives true, "0"
            // gives false, and a non-numeric text throws FormatException. TryParse writes false
            // into the field before the fallback assigns the real value.
            m_blnSistema = (bool.TryParse(strSistema, out m_blnSistema)) ? m_blnSistema :
                Convert.ToBoolean(double.Parse(strSistema));
            m_strAlias = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_ALIAS);
            m_strDefAlias = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_DEFALIAS);
            // The text is parsed as a double, then rounded to the nearest integer, with halves
            // going to the even number. "2.5" becomes 2 and "3.5" becomes 4, and "-1" stays -1.
            m_intCasasDecimais = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_CASASDECIMAIS)));
            m_enuSentidoOrdenacao = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_SENTIDOORDENACAO)));
            m_enuFuncaoAgregada = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_FUNCAOAGREGADA)));
            m_enuFuncaoAgregadaGrupo = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_FUNCAOAGREGADAGRUPO)));
            m_intPosicao = Convert.ToInt32(double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_POSICAO)));
            string strCampoChave = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_CHAVE);
            m_blnCampoChave = (bool.TryParse(strCampoChave, out m_blnCampoChave)) ? m_blnCampoChave :
                Convert.ToBoolean(double.Parse(strCampoChave));
            m_strDefExpressao = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_DEFEXPRESSAO);
            string strExpressao = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_EXPRESSAO);
            m_blnExpressao = (bool.TryParse(strExpressao, out m_blnExpressao)) ? m_blnExpressao :
                Convert.ToBoolean(double.Parse(strExpressao));
            string strVisivel = StdXmlHelper.XmlGetElementValue(objXmlDoc, strQuery + "/" + XML_VISIVEL);
            m_blnVisivel = (bool.TryParse(strVisivel, out m_blnVisivel)) ? m_blnVisivel :
                Convert.ToBoolean(double.Parse(strVisivel));
        }

        /// <summary>
        /// First appends an empty strSelf element under strParent, then appends the values to it.
        /// Each child lookup uses strParent/strSelf with SelectSingleNode, which picks the first
        /// match. If strSelf is not unique under strParent, the values land in an earlier sibling.
        /// Boolean values are written as "True" or "False", which the reader's TryParse reads back.
        /// </summary>
        internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");
            string strQuery = strParent + "/" + strSelf;

            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_TABELA, m_strTabela);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_CAMPO, m_strCampo);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_SISTEMA, m_blnSistema.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_ALIAS, m_strAlias);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_DEFALIAS, m_strDefAlias);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_CASASDECIMAIS, m_intCasasDecimais.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_SENTIDOORDENACAO, m_enuSentidoOrdenacao.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_FUNCAOAGREGADA, m_enuFuncaoAgregada.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_FUNCAOAGREGADAGRUPO, m_enuFuncaoAgregadaGrupo.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_POSICAO, m_intPosicao.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_CHAVE, m_blnCampoChave.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_DEFEXPRESSAO, m_strDefExpressao);
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_EXPRESSAO, m_blnExpressao.ToString());
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strQuery, XML_VISIVEL, m_blnVisivel.ToString());
        }

        #endregion Métodos

        #region Construtores
        /// <summary>
        /// Runs after the field initializers, so its values win. A new instance has CasasDecimais
        /// -1 and has Sistema and Visivel set to true, even though those fields are declared with 0
        /// and false.
        /// </summary>
        public StdBEIDUCampoSMS()
        {
            m_enuFuncaoAgregada = 0;
            m_enuFuncaoAgregadaGrupo = 0;
            m_enuSentidoOrdenacao = 0;
            m_intCasasDecimais = -1;
            m_blnSistema = true;
            m_blnVisivel = true;
            m_blnExpressao = false;
        }

        #endregion Construtores
    }
}
