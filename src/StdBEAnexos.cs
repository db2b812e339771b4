/*
 * Holds file attachments: StdBEAnexo is a COM-visible record of one attachment's table, key,
 * source file, date and sync state, and StdBEAnexos keeps such records in a
 * PrimaveraOrderedDictionary. Records go in through Insere and are then read, removed or
 * enumerated by int position or through the dictionary's values, not through their keys.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using static StdPlatBE100.StdBETipos;
using Primavera.Platform.Collections;


namespace StdPlatBE100
{
        /// <summary>
        /// Each item is filed under a fresh Guid string, so adding the same StdBEAnexo twice stores
        /// it twice under two keys.
        /// </summary>
        [DefaultMember("Edita")]
        public class StdBEAnexos : System.Collections.IEnumerable
        {
                /// <summary>
                /// The generated key is neither kept nor returned; the method always returns null.
                /// </summary>
                public object Insere(StdBEAnexo objAnexo)
                {
                        mcol_Objectos.Add(Guid.NewGuid().ToString(), objAnexo);
                        return null;
                }

                /// <summary>
                /// vntIndex must hold a boxed int: unboxing a string key, a long or a short throws
                /// InvalidCastException before the dictionary is asked.
                /// </summary>
                public StdBEAnexo GetEdita(object vntIndex)
                {
                        return (StdBEAnexo)mcol_Objectos.GetItem((int)vntIndex);

                }

                public int NumItens 
                { 
                        get { return mcol_Objectos.Count; }
                }

                /// <summary>
                /// Enumerates the dictionary's Values, so foreach yields the StdBEAnexo objects
                /// themselves, typed as object, not key-value pairs.
                /// </summary>
                public System.Collections.IEnumerator GetEnumerator()
                {
                        return mcol_Objectos.Values.GetEnumerator();
                }

                /// <summary>
                /// Same rule as GetEdita: only a boxed int is accepted.
                /// </summary>
                public void Remove(object vntIndex)
                {
                        mcol_Objectos.RemoveItem((int)vntIndex);
                }

                /// <summary>
                /// Removes from the last position down so the positions still to remove stay valid;
                /// with three items it calls RemoveAt(2), RemoveAt(1), then RemoveAt(0).
                /// </summary>
                public void RemoveTodos()
                {
                        for (int j = mcol_Objectos.Count; j >= 1; j--)
                        {
                                mcol_Objectos.RemoveAt(j - 1);
                        }
                }

                /// <summary>
                /// Created by the constructor; the finalizer sets it back to null.
                /// </summary>
                private PrimaveraOrderedDictionary mcol_Objectos = null;

                public StdBEAnexos()
                {
                        mcol_Objectos = new PrimaveraOrderedDictionary();
                }

                ~StdBEAnexos()
                {
                        mcol_Objectos = null;
                }
        }

        //classe que contém as propriedades dos Anexos
        [ComVisible(true), Guid("F358C6AB-D2AF-457C-B65B-E6E2226A15FD"), ClassInterface(ClassInterfaceType.None)]
        public class StdBEAnexo : IStdBEAnexo
        {
                private bool m_blnEmModoEdicao = false;
                private string m_strIdAnexo = "";
                /// <summary>
                /// A new record points at anxBancos until Tabela is set.
                /// </summary>
                private EnumTabelaAnexos m_enuTabela = EnumTabelaAnexos.anxBancos;
                private string m_strChave = "";
                private string m_strFicheiroOrigem = "";
                private string m_strDescricao = "";
                /// <summary>
                /// Starts at the OLE Automation date for 0, not DateTime.MinValue, so converting it
                /// back with ToOADate gives 0.
                /// </summary>
                private DateTime m_datData = DateTime.FromOADate(0);
                private string m_strUtilizador = "";
                private string m_strTipo = "";
                private int m_intIdioma = 0;
                private bool m_blnWeb = false;
                private bool m_blnExportarTTE = false;
                private string m_strFicheiroDestinoWeb = "";
                private bool m_blnEncriptado = false;

                /// <summary>
                /// Gets or sets the storage user.
                /// </summary>
                public string StorageUser { get; set; }
                /// <summary>
                /// These auto-properties have no initializers: SyncErrors starts at 0, LastSyncDate
                /// at DateTime.MinValue, LastSyncError and StorageUser at null rather than an empty
                /// string, and StorageState at the enum's zero value.
                /// </summary>
                public int SyncErrors { get; set; }
                public DateTime LastSyncDate { get; set; }
                public string LastSyncError { get; set; }
                public AttachmentSyncState StorageState { get; set; }
                public bool EmModoEdicao
                {
                        get { return m_blnEmModoEdicao; }
                        set { m_blnEmModoEdicao = value; }
                }

                public string IdAnexo
                {
                        get { return m_strIdAnexo; }
                        set { m_strIdAnexo = value; }
                }


                public EnumTabelaAnexos Tabela
                {
                        get { return m_enuTabela; }
                        set { m_enuTabela = value; }
                }

                public string Chave
                {
                        get { return m_strChave; }
                        set { m_strChave = value; }
                }


                public string FicheiroOrigem
                {
                        get { return m_strFicheiroOrigem; }
                        set { m_strFicheiroOrigem = value; }
                }

                public string Descricao
                {
                        get { return m_strDescricao; }
                        set { m_strDescricao = value; }
                }

                public DateTime Data
                {
                        get { return m_datData; }
                        set { m_datData = value; }
                }

                public string Utilizador
                {
                        get { return m_strUtilizador; }
                        set { m_strUtilizador = value; }
                }

                public string Tipo
                {
                        get { return m_strTipo; }
                        set { m_strTipo = value; }
                }

                public int Idioma
                {
                        get { return m_intIdioma; }
                        set { m_intIdioma = value; }
                }

                public bool Web
                {
                        get { return m_blnWeb; }
                        set { m_blnWeb = value; }
                }

                public bool ExportarTTE
                {
                        get { return m_blnExportarTTE; }
                        set { m_blnExportarTTE = value; }
                }

                public bool Encriptado
                {
                        get { return m_blnEncriptado; }
                        set { m_blnEncriptado = value; }
                }

                public string FicheiroDestinoWeb
                {
                        get { return m_strFicheiroDestinoWeb; }
                        set { m_strFicheiroDestinoWeb = value; }
                }
                

                /// <summary>
                /// Sets EmModoEdicao to false, the value its field initializer already gives.
                /// </summary>
                public StdBEAnexo()
                {
                        m_blnEmModoEdicao = false;
                }
        }
}
