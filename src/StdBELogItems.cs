using System;
using System.Runtime.InteropServices;
using System.Xml;
using Primavera.Platform.Collections;


namespace StdPlatBE100
{
        /// <summary>
        /// Collection of log items keyed by entity code, in insertion order; enumeration yields the
        /// StdBELogItem values.
        /// </summary>
        public class StdBELogItems : System.Collections.IEnumerable
        {

                private PrimaveraOrderedDictionary m_col = null;

                /// <summary>
                /// Returns null rather than throwing when the key is absent or the lookup fails,
                /// because any exception from GetItem is swallowed; Adiciona relies on this null to
                /// detect a new entity.
                /// </summary>
                public StdBELogItem this[object vntIndexKey]
                {
                        get
                        {
                                // Clears the Visual Basic error state before the lookup, so no
                                // earlier error number is left visible to callers.
                                Microsoft.VisualBasic.Information.Err().Clear();
                                try
                                {
                                        return (StdBELogItem)m_col.GetItem(vntIndexKey);
                                }
                                catch
                                {
                                        return null;
                                }
                        }
                }

                public int Count
                {
                        get { return m_col.Count; }
                }

                public System.Collections.IEnumerator GetEnumerator()
                {
                        return m_col.Values.GetEnumerator();
                }

                /// <summary>
                /// Registers an entity only once: if CodEntidade is already present, the call does
                /// nothing and the key list from the first call is kept.
                /// </summary>
                public void Adiciona(string CodEntidade, string ChaveLog)
                {
                        string[] arrTemp = null;
                        StdBELogItem objNovo = this[CodEntidade];
                        if (objNovo == null)
                        {
                                // Len treats null as length zero, so a null or empty ChaveLog
                                // leaves arrTemp null and the item gets no key columns.
                                if (Microsoft.VisualBasic.Strings.Len(ChaveLog) > 0)
                                {
                                        // Splits the comma-separated key list and trims each part,
                                        // e.g. "Id, Data" becomes ["Id", "Data"]; an empty part
                                        // such as in "Id,,Data" stays as an empty string.
                                        arrTemp = ChaveLog.Split(',');

                                        for (int j = 0; j <= arrTemp.GetUpperBound(0); j++)
                                        {
                                                arrTemp[j] = arrTemp[j].Trim();
                                        }
                                }

                                objNovo = new StdBELogItem();
                                objNovo.Inicializa(CodEntidade, arrTemp);

                                m_col.Add(CodEntidade, objNovo);
                        }
                }

                public StdBELogItems()
                {
                        m_col = new PrimaveraOrderedDictionary();
                }
                ~StdBELogItems()
                {
                        m_col = null;
                }
        }

        /// <summary>
        /// Builds log rows for one table as XML: a root element named after the entity code holds
        /// one child element per row, and each row carries its field values.
        /// </summary>
        [ComVisible(true), Guid("5FAE6ADB-370C-43CC-9FCC-87AC5B2BA09C"), ClassInterface(ClassInterfaceType.None)]
        public class StdBELogItem : IStdBELogItem
        {

                private string mCodigoTabLog = "";
                private string[] mChaveLog = null;
                /// <summary>
                /// Document whose single root element collects the finished rows; it is replaced on
                /// every ResetEstado.
                /// </summary>
                private XmlDocument mEstado = null;
                /// <summary>
                /// Row currently being filled; it stays detached from the document until Actualiza
                /// appends it.
                /// </summary>
                private XmlNode mElementoNovo = null;

                /// <summary>
                /// Returns the root element of the current state, or null before Inicializa has
                /// run.
                /// </summary>
                internal XmlNode XML
                {
                        get
                        {
                                XmlNode objRetorno = null;

                                if (mEstado != null)
                                {
                                        objRetorno = mEstado.FirstChild;
                                }
                                return objRetorno;
                        }
                }

                /// <summary>
                /// Must run before any other member, because ResetEstado and the row methods use
                /// the entity code as the element name and need the document it builds.
                /// </summary>
                internal void Inicializa(string CodEntidade, string[] Chaves)
                {
                        mCodigoTabLog = "";
                        mChaveLog = new string[] { "" };
                        mCodigoTabLog = CodEntidade;
                        mChaveLog = Chaves;
                        this.ResetEstado();
                }

                /// <summary>
                /// Discards all collected rows by starting a new document whose root is named after
                /// the entity code, e.g. &lt;Artigos Col="1"/&gt; for code "Artigos".
                /// </summary>
                public void ResetEstado()
                {
                        XmlNode objNode = null;

                        mEstado = null;
                        mEstado = new XmlDocument();
                        objNode = mEstado.CreateNode(XmlNodeType.Element, mCodigoTabLog, "");
                        if (mEstado.DocumentElement != null)
                        {
                                mEstado.RemoveChild(mEstado.DocumentElement);
                        }
                        mEstado.AppendChild(objNode);

                        //Adicionar propriedades que indicam dados para a tabela de log
                        XmlAttribute objSubAtributo = mEstado.CreateAttribute("Col");
                        XmlNode objTextoSub = mEstado.CreateTextNode("1");
                        objSubAtributo.AppendChild(objTextoSub);
                        objNode.Attributes.SetNamedItem(objSubAtributo);
                }

                /// <summary>
                /// Adds one field as a child element with a text node, so the field name must be a
                /// valid XML element name; requires AdicionaElemento first, since it appends to the
                /// current row.
                /// </summary>
                public void AddCampo(string NomeCampo, String valorCampo)
                {
                        XmlNode objTemp;
                        XmlNode objNode;


                        objTemp = mEstado.CreateNode(XmlNodeType.Element, NomeCampo, "");
                        objNode = mEstado.CreateNode(XmlNodeType.Text, "", "");
                        // A null value is stored as an empty text node, which Actualiza still
                        // treats as a found key.
                        objNode.Value = valorCampo ?? "";
                        objTemp.AppendChild(objNode);
                        mElementoNovo.AppendChild(objTemp);
                }

                /// <summary>
                /// Starts a new empty row element; any row not yet passed to Actualiza is dropped.
                /// </summary>
                public void AdicionaElemento()
                {
                        if (mElementoNovo != null)
                        {
                                mElementoNovo = null;
                        }
                        mElementoNovo = mEstado.CreateNode(XmlNodeType.Element, mCodigoTabLog, "");
                }


                /// <summary>
                /// Copies each key field of the current row into an attribute prefixed with "_",
                /// appends the row to the root and clears it, so the next row needs
                /// AdicionaElemento again.
                /// </summary>
                public void Actualiza()
                {

                        XmlNode objElemento = null;
                        XmlNode objAmbiente = null;
                        XmlAttribute objAtributo = null;
                        XmlNode objTexto = null;
                        bool blnEncontrou = false;
                        string strNome = "";

                        if (mElementoNovo == null)
                        {
                                mElementoNovo = null;
                        }

                        foreach (string strChave in mChaveLog ?? new string[0])
                        {
                                // Keys are compared trimmed and upper-cased, so key "id" matches a
                                // field "ID", and the attribute is then named after the field,
                                // giving "_ID".
                                strNome = strChave.Trim().ToUpper();
                                blnEncontrou = false;

                                objAmbiente = mElementoNovo.FirstChild;
                                while (objAmbiente != null)
                                {
                                        objElemento = null;
                                        if (objAmbiente.Name.Trim().ToUpper() == strNome)
                                        {
                                                objElemento = objAmbiente.FirstChild;
                                        }
                                        if (objElemento != null)
                                        {
                                                if (objElemento.NodeType == XmlNodeType.Text)
                                                {
                                                        // For fields Id=5 and Nome=X with key Id, the row
                                                        // becomes <Artigos
                                                        // _Id="5"><Id>5</Id><Nome>X</Nome></Artigos>; if two
                                                        // fields match, SetNamedItem keeps the last value.
                                                        objAtributo = mEstado.CreateAttribute("_" + objAmbiente.Name);
                                                        objTexto = mEstado.CreateTextNode(objElemento.Value);
                                                        objAtributo.AppendChild(objTexto);
                                                        mElementoNovo.Attributes.SetNamedItem(objAtributo);

                                                        blnEncontrou = true;
                                                }
                                        }
                                        objAmbiente = objAmbiente.NextSibling;
                                }
                                // Every configured key must appear as a field with text content;
                                // otherwise the row is not appended and an exception is thrown.
                                if (!blnEncontrou)
                                {
                                        throw new Exception(Microsoft.VisualBasic.Constants.vbObjectError.ToString() + ", StdCommunLE.clsBELogItem, Propriedade (Chave) '" + strNome + "' não encontrada");
                                }
                        }

                        mEstado.FirstChild.AppendChild(mElementoNovo);
                        mElementoNovo = null;
                        return;
                }
        }
}
