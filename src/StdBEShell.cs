/*
 * Defines the configuration a shell application carries. StdBEConfShell holds the application's
 * identity, version, culture, login and help settings, plus a StdBEConfModulos collection that
 * keys StdBEConfModulo entries by their AbvtApl. The shell creates its module collection in the
 * constructor and exposes it read-only, so callers fill it through Modulos.Insere rather than
 * replacing it. StdBEConfModulo is a plain set of public fields repeating many of the same
 * settings per module.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using StdBE100;
using Primavera.Platform.Collections;

using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace StdPlatBE100
{
    [Guid("448B6E89-E892-412F-AEF2-5517BFB012CB"), ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class StdBEConfShell : IStdBEConfShell
    {
        private string m_strAbvtApl = "";
        private string m_strFicheiroAjuda = "";
        private string m_strVersaoPrincipal = "";
        private string m_strBuild = "";
        private string m_strDescricaoVersao = "";
        private string m_strNomeAplicacao = "";
        /// <summary>
        /// The shell icon is typed System.Drawing.Icon, while StdBEConfModulo.Icon is an Image, so
        /// copying between them needs a conversion.
        /// </summary>
        private System.Drawing.Icon m_objIcon = null;
        private string m_strNomeAplicacaoAbreviado = "";
        private bool m_blnSuportaPreferencias = false;
        private string m_strLicVersaoMinima = "";
        private string m_strInstancia = "";
        private string m_strCommandLine = "";
        private string m_strUtilizador = "";
        private string m_strPassword = "";
        /// <summary>
        /// The culture defaults to the Portuguese (Portugal) member until Cultura is set.
        /// </summary>
        private StdBE100.StdBETipos.EnumGlobalCultures m_enuCultura = StdBE100.StdBETipos.EnumGlobalCultures.tgcPortuguesPortugal;
        private StdBEConfModulos m_objModulos = null;

        /// <summary>
        /// This is an auto-property, so it starts false like the other boolean settings of the
        /// shell.
        /// </summary>
        public bool AutenticacaoWindows { get; set; }

        public StdBE100.StdBETipos.EnumGlobalCultures Cultura
        {
            get { return m_enuCultura; }
            set { m_enuCultura = value; }
        }

        public string AbvtApl
        {
            get { return m_strAbvtApl; }
            set { m_strAbvtApl = value; }
        }

        public string FicheiroAjuda
        {
            get { return m_strFicheiroAjuda; }
            set { m_strFicheiroAjuda = value; }
        }

        public string VersaoPrincipal
        {
            get { return m_strVersaoPrincipal; }
            set { m_strVersaoPrincipal = value; }
        }

        public string Build
        {
            get { return m_strBuild; }
            set { m_strBuild = value; }
        }

        public string DescricaoVersao
        {
            get { return m_strDescricaoVersao; }
            set { m_strDescricaoVersao = value; }
        }

        public string NomeAplicacao
        {
            get { return m_strNomeAplicacao; }
            set { m_strNomeAplicacao = value; }
        }

        public System.Drawing.Icon Icon
        {
            get { return m_objIcon; }
            set { m_objIcon = value; }
        }

        public string NomeAplicacaoAbreviado
        {
            get { return m_strNomeAplicacaoAbreviado; }
            set { m_strNomeAplicacaoAbreviado = value; }
        }

        public bool SuportaPreferencias
        {
            get { return m_blnSuportaPreferencias; }
            set { m_blnSuportaPreferencias = value; }
        }

        public string LicVersaoMinima
        {
            get { return m_strLicVersaoMinima; }
            set { m_strLicVersaoMinima = value; }
        }

        public string Instancia
        {
            get { return m_strInstancia; }
            set { m_strInstancia = value; }
        }

        public string CommandLine
        {
            get { return m_strCommandLine; }
            set { m_strCommandLine = value; }
        }

        public string Utilizador
        {
            get { return m_strUtilizador; }
            set { m_strUtilizador = value; }
        }

        public string Password
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }

        /// <summary>
        /// Only a getter is exposed, so every caller sees the collection created in the
        /// constructor.
        /// </summary>
        public StdBEConfModulos Modulos
        {
            get { return m_objModulos; }
        }

        /// <summary>
        /// The getter always returns tvm1050 and the setter discards its value, so assigning this
        /// property has no effect.
        /// </summary>
        public StdBE100.StdBETipos.EnumCrVersaoMotor VersaoMotorImpressao
        {
            get { return StdBE100.StdBETipos.EnumCrVersaoMotor.tvm1050; }
            set { ;}
        }

        public StdBEConfShell()
        {
            m_objModulos = new StdBEConfModulos();
        }
    }

    [DefaultMember("Edita")]
    public class StdBEConfModulos : IEnumerable
    {
        private PrimaveraOrderedDictionary m_objCol = null;

        public StdBEConfModulo GetEdita(object vntIndex)
        {
            StdBEConfModulo objModulo = null;
            try
            {
                // A missing key, or an entry that is not a StdBEConfModulo, makes the lookup or
                // cast throw, and that exception is turned into null.
                objModulo = (StdBEConfModulo)m_objCol.GetItem(vntIndex);
            }
            catch
            {
                objModulo = null;
            }
            return objModulo;
        }

        public int NumItens
        {
            get
            {
                return m_objCol.Count;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return m_objCol.Values.GetEnumerator();
        }

        public object Insere(StdBEConfModulo objModulo)
        {
            // Entries are keyed by AbvtApl, which is read at insert time, so the module must be
            // non-null.
            m_objCol.Add(objModulo.AbvtApl, objModulo);
            return null;
        }

        public void Remove(object vntIndex)
        {
            m_objCol.RemoveItem(vntIndex);
        }

        public void RemoveTodos()
        {
            // Replacing the dictionary clears all modules at once. The shell's Modulos still
            // points to this same StdBEConfModulos, so the shell sees the empty collection.
            m_objCol = null;
            m_objCol = new PrimaveraOrderedDictionary();
        }

        /// <summary>
        /// Existence is tested through GetEdita, which returns null on any lookup failure. Any
        /// error therefore counts as the module being absent rather than propagating.
        /// </summary>
        public bool Existe(string strAbvtApl)
        {
            bool blnResult = false;
            StdBEConfModulo objModulo = null;

            try
            {
                objModulo = this.GetEdita(strAbvtApl);
                blnResult = objModulo != null;
                objModulo = null;
            }
            catch
            {
                blnResult = false;
            }

            return blnResult;
        }

        public StdBEConfModulos()
        {
            m_objCol = new PrimaveraOrderedDictionary();
        }

        ~StdBEConfModulos()
        {
            m_objCol = null;
        }

    }

    /// <summary>
    /// Per-module settings are plain public fields with no validation or change tracking.
    /// </summary>
    public class StdBEConfModulo
    {
        public string CommandLine = "";
        public string VersaoPrincipal = "";
        public string Build = "";
        public string AbvtApl = "";
        /// <summary>
        /// AbvtAplVBA is a separate field from AbvtApl, and only AbvtApl is used as the collection
        /// key.
        /// </summary>
        public string AbvtAplVBA = "";
        public string NomeAplicacao = "";
        public string NomeAplicacaoAbreviado = "";
        public bool SuportaPreferencias = false;
        public string DescricaoVersao = "";
        public string Utilizador = "";
        public string PwdUtilizador = "";
        public string Instancia = "";
        public System.Drawing.Image Icon = null;
        public string FicheiroAjuda = "";
        public string LicVersaoMinima = "";
        public string LicCodPrivada = "";

        public StdBEConfModulo()
        {
            // Modules default to supporting preferences, unlike StdBEConfShell, whose
            // SuportaPreferencias starts false.
            SuportaPreferencias = true;
        }
    }
}
