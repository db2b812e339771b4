/*
 * Keeps a keyed collection of StdBEADUCampoSMS fields, keyed by table and column, with lookup,
 * count, positional removal and enumeration of the values. InsereNovo builds and inserts a field
 * from separate arguments. ExistemElementosSemValor finds fields with no column name. For XML,
 * ToXmlDoc writes a container with numbered Field_n children, and FromXmlDoc clears the collection
 * and re-creates one field per child, delegating each element to the field's own methods.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.VisualBasic;

using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [DefaultMember("Edita")]
    public class StdBEADUCamposSMS : IEnumerable
    {

        #region Contants

        private const string XML_FIELD = "Field";

        #endregion

        #region Private Members

        private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;

        #endregion

        #region Enumeradores

        /// <summary>
        /// Returns null instead of throwing for any failed lookup, including an unknown key or
        /// index.
        /// </summary>
        public StdBEADUCampoSMS GetEdita(object vntIndex)
        {
            StdBEADUCampoSMS objElemento;
            try
            {
                objElemento = (StdBEADUCampoSMS)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                objElemento = null;
            }

            return objElemento;
        }

        public int NumItens
        {
            get { return m_objCol.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_objCol.Values.GetEnumerator();
        }

        #endregion

        #region Metodos
        public string BuildKey(string strTabela, string strCampo)
        {
            // Example: table "T" and column "C" give "T.C". Table "A.B" with column "C" and table
            // "A" with column "B.C" both give "A.B.C".
            return strTabela + "." + strCampo;
        }

        public void Insere(StdBEADUCampoSMS objCampo)
        {
            // The key uses the already truncated property values, so two names that differ only
            // after character 50 map to the same key.
            m_objCol.Add(BuildKey(objCampo.Tabela, objCampo.Campo), objCampo);
        }
        public void InsereNovo(string Tabela, string Campo, string Alias = "", bool Principal = false, bool Expressao = false, string DefExpressao = "", int Posicao = 0)
        {
            var objCampo = new StdBEADUCampoSMS();
            // Preenche sets the table, column, alias, DefAlias and key flag; the remaining members
            // are set below. Sistema and Visivel keep the constructor default of true.
            objCampo.Preenche(Tabela, Campo, Alias, Principal);
            objCampo.DefExpressao = DefExpressao;
            objCampo.Expressao = Expressao;
            objCampo.Posicao = Posicao;

            Insere(objCampo);
        }

        public void Remove(object vntIndex)
        {
            // Only an int index is accepted, because the unboxing cast throws InvalidCastException
            // for any other boxed type.
            m_objCol.RemoveItem((int)vntIndex);
        }

        public void RemoveTodos()
        {
            m_objCol = null;
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        public bool ExistemElementosSemValor()
        {
            bool bExisteElementosSemValor = false;

            foreach (StdBEADUCampoSMS campo in m_objCol.Values)
            {
                // A field counts as lacking a value when its column name is null or empty. The
                // check stops at the first match.
                if (Strings.Len(campo.Campo ?? "") == 0)
                {
                    bExisteElementosSemValor = true;
                    break;
                }
            }

            return bExisteElementosSemValor;
        }

        #endregion

        #region Transformacao

        internal void FromXmlDoc(System.Xml.XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            System.Xml.XmlNodeList lstElementos = null;
            System.Xml.XmlElement elementoTemp = null;
            StdBEADUCampoSMS objElemento = null;
            string xmlNode = "";

            // Clears the collection so that repeated loads replace the contents instead of adding
            // to them.
            this.RemoveTodos();

            xmlNode = strRootName + "/" + strParent;
            lstElementos = StdXmlHelper.XmlSelectChildren(objXmlDoc, xmlNode);
            // Every child of the container is loaded whatever its element name, so a document with
            // differently named children still loads.
            for (int count = 0; count <= lstElementos.Count - 1; count++)
            {
                elementoTemp = (System.Xml.XmlElement)lstElementos.Item(count);

                objElemento = new StdBEADUCampoSMS();
                objElemento.FromXmlDoc(objXmlDoc, xmlNode, elementoTemp.Name);
                this.Insere(objElemento);

                objElemento = null;
                elementoTemp = null;
            }
        }

        internal void ToXmlDoc(System.Xml.XmlDocument objXmlDoc, string strRootName, string strParent)
        {
            StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");

            // Children are named Field_1, Field_2 and so on. Unique names keep each field's
            // path-based writes on its own element.
            int iCount = 1;
            foreach (StdBEADUCampoSMS campo in this)
            {
                campo.ToXmlDoc(objXmlDoc, strRootName + "/" + strParent, XML_FIELD + "_" + iCount.ToString());
                iCount++;
            }
        }
        #endregion

        #region Inicializacao/Terminacao do Objecto

        public StdBEADUCamposSMS()
        {
            m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        ~StdBEADUCamposSMS()
        {
            m_objCol = null;
        }

        #endregion
    }
}
