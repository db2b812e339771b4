namespace StdPlatBE100
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Xml;

    using Microsoft.VisualBasic;

	//ADUMail
	// ***********************************************************************
	/// <summary>
	/// Representa um ADU Mail da Plataforma
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("D3E4F895-E9DE-40D9-8287-33F127617983")]
	[ComVisible(true)]
    public class StdBEADUMail: IStdBEADUMail
	{
		//Membros da classe
		//***********************************************
		// Tipo Mail a enviar
		private StdBETipos.EnumTipoExportacaoMail m_enuTipoMail = StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailCorpo;

		//Formato do corpo do email quando o anexo é corpo
		private StdBETipos.EnumFormatoMensagemEmail m_enuFormatoCorpoMail = StdBETipos.EnumFormatoMensagemEmail.tfmEmailTexto;

		//Formato do anexo do email quando o anexo é anexo :)
		private StdBETipos.EnumFormatoExportacaoMail m_enuFormatoAnexoMail = StdBETipos.EnumFormatoExportacaoMail.teadufTexto;

		// Compressão dos dados
		private bool m_blnCompressao = false;

		// Limita número de registos
		private bool m_blnTopN = false;

		// Número de registos a limitar exportação
		private int m_intNumRegistos = 0;

		private const string XML_MAIL = "Email";

		private const string XML_TIPOMAIL = "Type";
		private const string XML_FORMATOMAIL = "Format";
		private const string XML_COMPRESSAO = "Zip";
		private const string XML_TOPN = "TopNActive";
		private const string XML_NUMREGISTOS = "TopN";
		//***********************************************

		// Tipo Mail a enviar
		public StdBETipos.EnumTipoExportacaoMail TipoMail
		{
			get
			{
				return m_enuTipoMail;
			}
			set
			{
				m_enuTipoMail = value;
			}
		}

		//Formato do corpo do email
		public StdBETipos.EnumFormatoMensagemEmail FormatoCorpoMail
		{
			get
			{
				return m_enuFormatoCorpoMail;
			}
			set
			{
				m_enuFormatoCorpoMail = value;
			}
		}

		//Formato do email
		public StdBETipos.EnumFormatoExportacaoMail FormatoAnexoMail
		{
			get
			{
				return m_enuFormatoAnexoMail;
			}
			set
			{
				m_enuFormatoAnexoMail = value;
			}
		}

		// Compressão dos dados
		public bool Compressao
		{
			get
			{
				return m_blnCompressao;
			}
			set
			{
				m_blnCompressao = value;
			}
		}

		// Limita número de registos no resultado
		public bool TopN
		{
			get
			{
				return m_blnTopN;
			}
			set
			{
				m_blnTopN = value;
			}
		}

		// Número de registos a limitar exportação
		public int NumRegistos
		{
			get
			{
				return m_intNumRegistos;
			}
			set
			{
				m_intNumRegistos = value;
			}
		}

        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			string strPath = strParent + "/" + strSelf;
            // The Email reader has no null check on the element, unlike the SMS reader, so the
            // path built from strParent and strSelf is expected to exist.
            XmlElement objXmlElem = StdXmlHelper.XmlGetElement(objXmlDoc, strPath);

            // Note: XML_MAIL is not specified in the path or in the XML read


            string strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_TIPOMAIL);
			// Any attribute left out of the XML keeps its field default, so a sparse element loads
			// as a text-body mail with no compression and no row limit.
			if (Strings.Len(strValorXmlNode) > 0)
			{
				 m_enuTipoMail = (StdBETipos.EnumTipoExportacaoMail)(Convert.ToInt32(strValorXmlNode));
			}

			// The single "Format" attribute means different things by mail type. The type has to
			// be read first, because it decides whether "Format" holds the body format or the
			// attachment format.
			if (m_enuTipoMail == StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailCorpo)
			{
                strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_FORMATOMAIL);
                if (Strings.Len(strValorXmlNode) > 0)
				{
					m_enuFormatoCorpoMail = (StdBETipos.EnumFormatoMensagemEmail)(Convert.ToInt32(strValorXmlNode));
				}
			}
			else
			{
				// The attribute holds an EnumFormatoExportacaoMail value here, so 2 loads as
				// teadufXml. The cast does not check that the number is a defined member.
				strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_FORMATOMAIL);
				if (Strings.Len(strValorXmlNode) > 0)
				{
					m_enuFormatoAnexoMail = (StdBETipos.EnumFormatoExportacaoMail)(Convert.ToInt32(strValorXmlNode));
				}
				// In attachment mode the body format is always forced to HTML, and any value set
				// before loading is overwritten.
				m_enuFormatoCorpoMail = StdBETipos.EnumFormatoMensagemEmail.tfmEmailHTML;
			}

			strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_COMPRESSAO);
            if (Strings.Len(strValorXmlNode) > 0)
            {
                // Both "True"/"False" and numeric flags are accepted. bool.TryParse handles the
                // words. If it fails, the fallback treats any non-zero number as true, so "1" or
                // "-1" give true and "0" gives false. Text that is neither throws FormatException.
                if (!bool.TryParse(strValorXmlNode, out m_blnCompressao))
                {
                    // TryParse has already set the field to false when it failed, so this
                    // assignment is the only one that counts on this path.
                    m_blnCompressao = Convert.ToBoolean(Convert.ToDouble(strValorXmlNode));
                }
            }

			strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_TOPN);
            if (Strings.Len(strValorXmlNode) > 0)
            {
                if (!bool.TryParse(strValorXmlNode, out m_blnTopN))
                {
                    m_blnTopN = Convert.ToBoolean(Convert.ToDouble(strValorXmlNode));
                }
            }

			strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_NUMREGISTOS);
			if (Strings.Len(strValorXmlNode) > 0)
			{
                // The value goes through double so that decimal text is accepted. "12.0" loads as
                // 12, and Convert.ToInt32 rounds half to even, so "2.5" gives 2. Values beyond the
                // int range throw OverflowException.
                m_intNumRegistos = Convert.ToInt32(Convert.ToDouble(strValorXmlNode));
			}
		}

		/// <summary>
		/// The child element is created first and then looked up by path to attach the attributes.
		/// If strParent matches several nodes, the lookup decides which one gets them.
		/// </summary>
		internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

			string strPath = strParent + "/" + strSelf;
            XmlElement objXmlElem = StdXmlHelper.XmlGetElement(objXmlDoc, strPath);

            StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_TIPOMAIL, ((int)m_enuTipoMail).ToString());
			// The writer picks the format source by the same type test the reader uses. A file
			// written here therefore reads back into the same field.
			if (m_enuTipoMail == StdBETipos.EnumTipoExportacaoMail.temaduExportaResultadosMailAnexo)
			{
                StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_FORMATOMAIL, ((int)m_enuFormatoAnexoMail).ToString());
			}
			else
			{
                StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_FORMATOMAIL, ((int)m_enuFormatoCorpoMail).ToString());
			}
            // Flags are written as "True"/"False", which bool.TryParse reads back directly, so the
            // numeric fallback is only for other writers.
            StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_COMPRESSAO, BlnToString(m_blnCompressao));
            StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_TOPN, BlnToString(m_blnTopN));
            // NumRegistos is written even when TopN is false. The two values round-trip
            // independently for Email.
            StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_NUMREGISTOS, m_intNumRegistos.ToString());        
		}

        /// <summary>
        /// The strings are spelled out rather than taken from bool.ToString, so the file text does
        /// not depend on the framework's formatting.
        /// </summary>
        private string BlnToString(bool blnValue)
        {
            string strReturn = "";
            if (blnValue)
            {
                strReturn = "True";
            }
            else
            {
                strReturn = "False";
            }
            return strReturn;
        }
	}

	//Painel Utilizadores
	// ***********************************************************************
	/// <summary>
	/// Representa uma lista de Utilizadores que podem visualizar um Painel na Plataforma
	/// </summary>
	[DefaultMember("Edita")]
	public class StdBEPainelUtilizadores: IEnumerable
	{
		#region Atributos internos

		// Colecção interna que guarda os elementos da collection (Dictionary)
		private Primavera.Platform.Collections.PrimaveraOrderedDictionary m_objCol = null;
		#endregion //Atributos internos
		#region Operações internas

		public StdBEPainelUtilizadores()
		{
			m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

		~StdBEPainelUtilizadores()
		{
			// Elimina o objecto de Dicitionario
			m_objCol = null;
        }

        #endregion //Operações internas
        #region Propriedades expostas

		public StdBEPainelUtilizador GetEdita(object vntIndex)
		{
            StdBEPainelUtilizador objElemento;
			try
			{
                // Any failure in the lookup, such as an unknown key or a bad index, is swallowed
                // and returned as null. Callers must test for null rather than catch.
                objElemento = (StdBEPainelUtilizador)m_objCol.GetItem(vntIndex);
			}
			catch
			{
                objElemento = null;
			}

			return objElemento;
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
			// Enumeration yields the stored StdBEPainelUtilizador objects in the dictionary's own
			// order, not the keys.
			return m_objCol.Values.GetEnumerator();
		}

        #endregion //Propriedades expostas
        #region Métodos expostos

		/// <summary>
		/// Chave de um utilizador do painel
		/// </summary>
		/// <param name="strIdPainel">IDPainel</param>
		/// <param name="strUtilizador">Utilizador</param>
		/// <returns>Key</returns>
		public string BuildKey(string strIdPainel, string strUtilizador)
		{
			return "[" + strIdPainel + "].[" + strUtilizador + "]";
		}

		/// <summary>
		/// Insere um "StdBEPainelUtilizador" na collection. Utilizador tem que estar preenchido
		/// </summary>
		/// <param name="objElemento">StdBEPainelUtilizador</param>
		public void Insere(StdBEPainelUtilizador objElemento)
		{
			// The key is "[IdPainel].[Utilizador]", so the pair must be unique. For example, panel
			// "P1" with user "ana" gives "[P1].[ana]". A null part becomes empty in the
			// concatenation.
			m_objCol.Add(BuildKey(objElemento.IdPainel, objElemento.Utilizador), objElemento);
		}

		/// <summary>
		/// Insere Nova linha de PainelUtilizador
		/// </summary>
		/// <param name="strIdPainel"></param>
		/// <param name="strPerfil"></param>
		/// <param name="strUtilizador"></param>
		/// <param name="blnActivo"></param>
		public void	InsereNovo(string strIdPainel, string strPerfil, string strUtilizador, bool blnActivo)
		{
			StdBEPainelUtilizador objPainelUtilizador = new StdBEPainelUtilizador();

			objPainelUtilizador.IdPainel = strIdPainel;
			objPainelUtilizador.Perfil = strPerfil;
			objPainelUtilizador.Utilizador = strUtilizador;
			objPainelUtilizador.Activo = blnActivo;

			this.Insere(objPainelUtilizador);
		}

		/// <summary>
		/// Remove uma linha de PainelUtilizador
		/// </summary>
		/// <param name="vntIndex">Índice da linha</param>
		public void Remove(object vntIndex)
		{
			// Removal casts the index to int, so a string key passed here throws
			// InvalidCastException, even though GetEdita accepts either form.
			m_objCol.RemoveItem((int)vntIndex);
		}

		/// <summary>
		/// Remove todas as linhas da StdBEPainelUtilizadores
		/// </summary>
		public void RemoveTodos()
		{
			// Clearing swaps in a new dictionary rather than emptying it. An enumerator taken
			// before the call keeps walking the old contents.
			m_objCol = null;
			m_objCol = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

        #endregion //Métodos expostos
	}

	//Tipos
	/// <summary>
	/// Tipos Públicos da Biblioteca de Business Engine da Plataforma
	/// </summary>
    public class StdBETipos
	{

		internal StdBETipos()
		{
		}

		[Serializable(), StructLayout(LayoutKind.Sequential)]
		public struct Tag
		{
			public string strNome;
			public decimal curPeso;

			public static Tag CreateInstance()
			{
                var result = new Tag();
				// A new Tag starts with an empty name instead of null, and curPeso keeps the
				// default of 0.
				result.strNome = String.Empty;
				return result;
			}
		}

		// Estados da Tabela
		public enum EnumEstadoRegisto: int
		{
			erNovo = 0,
			erExistente = 1,
			erModificado = 2,
			erApagado = 3
		}

		// Estados do Wizard 
		public enum CodigosActualizacoes: int
		{
			actLimpa = 0,
			actCarrega = 1,
			actGrava = 2,
			actAnula = 3
		}

		// IDs das tabelas dos Anexos
		// Codigos de tabelas que suportam anexos
		public enum EnumTabelaAnexos: int
		{
			anxBancos = 0,
			anxClientes = 1,
			anxFornecedores = 2,
			anxOutrosTerceiros = 3,
			anxArtigos = 4,
			anxFuncionarios = 5,
			anxSocios = 6,
			anxEntidadesPublicas = 7,
			anxActividadesMedicas = 8,
			anxHistoricoDoencasProfissionais = 9,
			anxAcidentesTrabalho = 10,
			anxAuditorias = 11,
			anxConsultasSHST = 12,
			anxIntervencoes = 13,
			anxIRT = 14,
			anxEstabelecimentos = 15,
			anxSeguros = 16,
			anxSindicatos = 17,
			anxSegSocial = 18,
			anxContratosTrabalho = 19,
			anxIndependentes = 20,
			anxObras = 21,
			anxContactos = 22,
			anxActividades = 23,
			anxOportVenda = 24,
			anxEntidadesExternas = 25,
			anxProjectos = 26,
			anxContratos = 27,
			anxFichasEAP = 28,
			anxSubsidios = 29,
			anxDecretos = 30,
			anxMotivosImparidade = 31,
			anxDiariosTrabalho = 32,
			anxDiariosTrabalhoPendentes = 33,
			anxParagens = 34,
			anxArtigoOperacoes = 35,
			anxFichasTecnicas = 36,
			anxCentrosTrabalho = 37,
			anxOrdensProducao = 38,
			anxOrdensCompra = 39,
			anxCompras = 40,
			anxVendas = 41,
			anxInternos = 42,
			anxDocumentosContabilisticos = 43,
			anxOcorrenciasRHP = 44,
			anxFACContratos = 45,
			anxFACCessoes = 46,
			anxFACAdiantamentos = 47,
			anxFACCustosBancarios = 48,
			anxFACRegularizacoes = 49,
			anxFACFechosContratos = 50,
			anxSTTipoObjeto = 51,
			anxSTObjeto = 52,
			anxSTMarcaModelo = 53,
			anxSTProcesso = 54,
			anxSTIntervencao = 55,
			anxSTContratos = 56,
			anxGCPPlanoPrestacoes = 57,
			anxMandatosDD = 58,
			anxPCMContratos = 59,
			anxGPROrcamentos = 60,
			anxGPROperacaoOrdemFabrico = 61,
			anxGPRArtigoAlternativa = 62,
			anxComposicoes = 63,
			anxTransferencias = 64,
			anxFTRProcessoImportacao = 65,
			anxRHPProcessosDivida = 66,
			anxRececoes = 67,
			anxExpedicoes = 68,
			/// <summary>
			/// The numbering skips 69 to 71. Stored table codes rely on these exact numbers, so
			/// existing members must not be renumbered.
			/// </summary>
			anxInformaDB = 72

		}

		/// <summary>
		/// Acções da grelha
		/// </summary>
		public enum StdSpreadAction: int
		{
			/// <summary>
			/// These members have implicit values starting at 0 in declaration order. Inserting a
			/// member in the middle shifts every later number.
			/// </summary>
			atCalculadora,
			atExporta,
			atEnvia,
			atOrdena,
			atProcura,
			atEscondeCalc,
			atCalculadoraTempo,
			atExportaFuncoesGrelha,
			atImporta,
			atProcuraSemFechar
		}

		/// <summary>
		/// Tipos de exportação
		/// </summary>
		public enum StdSpreadExportType: int
		{
			etWord,
			etHtml,
			etExcel,
			etXML,
			etTextFile
		}

		/// <summary>
		/// Forma de ordenação
		/// </summary>
		public enum StdSpreadOrderType: int
		{
			otAsc,
			otDesc
		}

		/// <summary>
		/// Formatos de mapa
		/// </summary>
		public enum TipoFormatoMapa: int
		{
			fmCrystalReports = 0,
			fmHTML = 1,
			fmMSWord = 2,
			fmMSExcel = 3,
			fmAdobeAcrobat = 4
		}

		/// <summary>
		/// Tipos de XDU
		/// </summary>
		public enum TipoXDU: int
		{
			txduEmail = 0,
			txduSMS = 1,
			txduAplicacaoExterna = 2,
			txduMacroVBA = 3,
			txduMapaUtilizador = 4,
			txduFormularioUtilizador = 5,
			txduStoredProcedure = 6,
			txduUserDefinedFunction = 7,
			txduQuerySQL = 8
		}

		/// <summary>
		/// Tipos de valor dos XDU
		/// </summary>
		public enum TipoDadosXDU: int
		{
			tdxduTexto = 0,
			tdxduInteiro = 1,
			tdxduNumerico = 2,
			tdxduData = 3,
			tdxduBooleano = 4
		}

		/// <summary>
		/// Tipos de valor devolvido pelo XDU
		/// </summary>
		public enum TipoResultadoXDU: int
		{
			trxduNenhum = 0,
			trxduTexto = 1,
			trxduInteiro = 2,
			trxduNumerico = 3,
			trxduData = 4,
			trxduBooleano = 5,
			trxduListaRegistos = 6
		}

		/// <summary>
		/// Tipos de definição de Valor de um XDU
		/// </summary>
		public enum TipoValorXDU: int
		{
			tvxduValorFixo = 0,
			tvxduListaValores = 1,
			tvxduFormula = 2,
			tvxduFuncao = 3,
			tvxduListaValoresQuery = 4
		}

		/// <summary>
		/// Operações dos Alertas com Log Automático
		/// </summary>
		public enum EnumTipoOperacaoLogAlertaUtilizador: int
		{
			toladuExecucao = 0,
			toladuLimpezaLog = 1,
			toladuLimpezaHistorico = 2
		}

		/// <summary>
		/// Tipos de Entidades para Criar Contactos (ou não)
		/// </summary>
		public enum EnumTipoEntidadeCRM: int
		{
			crmClientes = 0,
			crmFornecedores = 1,
			crmOutrosTerceiros = 2,
			crmSocios = 3,
			crmFuncionarios = 4,
			crmSindicatos = 5,
			crmCompanhiasSeguros = 6,
			crmSegurancaSocial = 7,
			crmIndependentes = 8,
			crmEntidadesPublicas = 9,
			crmBancos = 10,
			crmEntidadesExternas = 11,
			crmContactos = 12,
			crmEntidadesFormativas = 13,
			crmVendedores = 14,
			crmContasBancarias = 15
		}

		/// <summary>
		/// Tipos de operações para objectos Contactos de um CRM - Customer Relationship Management
		/// </summary>
		/// <remarks>São dígitos binários pq é uma soma de operações</remarks>
		public enum EnumTipoOperacoesCRM: int
		{
			/// <summary>
			/// The members are bit flags meant to be summed. Contactos plus OportunidadesVenda is
			/// 0b101, which is 5. Todas is -1, so every bit is set and any flag test against it
			/// succeeds.
			/// </summary>
			tocrmMinimo = 0b0,
			tocrmContactos = 0b1,
			tocrmActividades = 0b10,
			tocrmOportunidadesVenda = 0b100,
			tocrmTodas = -1
		}

		/// <summary>
		/// Tipos de Notificações
		/// </summary>
		public enum TipoNotificacao: int
		{
			/// <summary>
			/// Numbering starts at 1, so a default(TipoNotificacao) of 0 matches no member.
			/// </summary>
			TN_Alerta = 1,
			TN_Mensagem = 2,
			TN_Info = 3,
			TN_Sucesso = 4,
			TN_Dica = 5,
			TN_Custom = 6
		}

		// Estados de sincronização dos anexos
		public enum AttachmentSyncState: int
		{
			Synced = 0,
			Editing = 1,
			ToSync = 2,
			ToSyncStillEditing = 3,
			/// <summary>
			/// SyncError is 9, not the next in sequence. Persisted states depend on these values,
			/// so new states must not reuse 9.
			/// </summary>
			SyncError = 9
		}

		public enum EnumADUTipoPostAction: int
		{
			taduPDU = 0,
			taduFDU = 1
		}

		// Formato do anexo do email
		public enum EnumFormatoExportacaoMail: int
		{
			teadufTexto = 0,
			teadufHTML_32Std = 1,
			teadufXml = 2
		}

		// Formato do corpo do email
		public enum EnumFormatoMensagemEmail: int
		{
			tfmEmailTexto = 0,
			tfmEmailHTML = 1
		}

		public enum EnumModoExecucaoAlertaUtilizador: int
		{
			meaduManual = 0,
			meaduCalendarizada = 1,
			meaduDesconhecido = 2
		}

		public enum EnumModoExecucaoIndicadorUtilizador: int
		{
			meiduManual = 0,
			meiduCalendarizada = 1,
			meiduDesconhecido = 2
		}

		// Orientação do SMS
		public enum EnumOrientacaoSMS: int
		{
			tsaduHorizontal = 0,
			tsaduVertical = 1
		}

		public enum EnumTipoAlertaUtilizador: int
		{
			taduLista = 0,
			taduBatchSQL = 1
		}

		public enum EnumTipoApresentacaoIndicadorUtilizador: int
		{
			taiduGrafico = 0,
			taiduLista = 1
		}

		public enum EnumTipoAvisosAlertasUtilizador: int
		{
			taaduAvisoNenhum = 0,
			taaduAvisoComRegistos = 1,
			taaduAvisoSemRegistos = 2
		}

		public enum EnumTipoDisponibilidade: int
		{
			tdPrivada = 0,
			tdPublica = 1
		}

		public enum EnumTipoEventoValoresF4: int
		{
			tevNormal = 0,
			tevRestricoes = 1
		}

		// Tipo de email a enviar
		public enum EnumTipoExportacaoMail: int
		{
			temaduExportaResultadosMailCorpo = 0,
			temaduExportaResultadosMailAnexo = 1
		}

		public enum EnumTipoIndicadorUtilizador: int
		{
			tiduLista = 0,
			tiduBatchSQL = 1
		}

		public enum EnumTipoLayoutGrelha: int
		{
			lgOutro = 0,
			lgLista = 1,
			lgResultadoXdu = 2
		}

		public enum EnumTipoNotificacoesAlertaUtilizador: int
		{
			tnaduNenhuma = 0,
			tnaduEmail = 1,
			tnaduSMS = 2,
			tnaduTodas = 3
		}

		public enum EnumTipoNotificacoesIndicadorUtilizador: int
		{
			tniduNenhuma = 0,
			tniduEmail = 1,
			tniduSMS = 2,
			tniduTodas = 3
		}

		public enum EnumTipoOperacaoExtAlertasUtilizador: int
		{
			topextaduSUBMENU = 0,
			topextaduCOMANDO = 1
		}

		public enum EnumTipoOperacaoLogIndicadorUtilizador: int
		{
			toliduExecucao = 0,
			toliduLimpezaLog = 1,
			toliduLimpezaHistorico = 2
		}

		public enum EnumTipoPrioridadesAlertasUtilizador: int
		{
			tpriaduPrioridadeAlta = 0,
			tpriaduPrioridadeNormal = 1,
			tpriaduPrioridadeBaixa = 2
		}

		public enum EnumTipoPublicacoesAlertasUtilizador: int
		{
			tpubaduPublicaNenhuma = 0,
			tpubaduPublicaFicheiro = 1,
			tpubaduPublicaFTP = 2
		}

		public enum ModoExecucaoPDU: int
		{
			tepduManual = 0,
			tepduCalendarizada = 1
		}

		public enum TipoCondicaoPDU: int
		{
			tcpduIgual = 0,
			tcpduDiferente = 1,
			tcpduMaior = 2,
			tcpduMenor = 3,
			tcpduMaiorIgual = 4,
			tcpduMenorigual = 5,
			tcpduContem = 6,
			tcpduComecapor = 7,
			tcpduTerminaCom = 8,
			tcpduPertenceA = 9,
			tcpduNaoPertencea = 10,
			tcpduNoIntervalo = 11,
			tcpduNulo = 12
		}

		public enum TipoContinuacaoPDU: int
		{
			tcepduCancelar = 0,
			tcepduContinua = 1
		}

		public enum TipoDiasSemana: int
		{
			dsDomingo = 0,
			dsSegunda = 1,
			dsTerca = 2,
			dsQuarta = 3,
			dsQuinta = 4,
			dsSexta = 5,
			dsSábado = 6,
			/// <summary>
			/// Values 0 to 6 are single weekdays starting on Sunday, and 7 to 9 are groupings, so
			/// range checks over the weekdays must stop at 6.
			/// </summary>
			dsDia = 7,
			dsDiaSemana = 8,
			dsDiaFimSemana = 9
		}

		public enum TipoExecucaoApl: int
		{
			exNormal = 0,
			exMaximizado = 1,
			exMinimizado = 2
		}

		public enum TipoFrequencia: int
		{
			fqUnica = 0,
			fqRecorrente = 1
		}

		public enum TipoLigacaoPDU: int
		{
			tlpduProxPasso = 0,
			tlpduProxVerdadeiro = 1,
			tlpduProxFalso = 2
		}

		public enum TipoMDU: int
		{
			tmduMenu = 0,
			tmduSubmenu = 1,
			tmduComando = 2,
			tmduSeparador = 3,
			tmduComandoGrande = 4,
			tmduSubMenuGrande = 5,
			tmduAtalho = 6,
			tmduAtalhoGrande = 7
		}

		public enum TipoMensal: int
		{
			msPorDia = 0,
			msPorSemana = 1
		}

		public enum TipoNumDia: int
		{
			ndPrimeiro = 0,
			ndSegundo = 1,
			ndTerceiro = 2,
			ndQuarto = 3,
			ndUltimo = 4
		}

		public enum TipoPassoPDU: int
		{
			tppduInicio = 0,
			tppduFuncao = 1,
			tppduCondicao = 2,
			tppduFim = 3
		}

		public enum TipoPeriodo: int
		{
			prDiario = 0,
			prSemanal = 1,
			prMensal = 2
		}

		public enum TipoPeriodoHorario: int
		{
			phHoras = 0,
			phMinutos = 1
		}

		public enum TipoPermissaoListas: int
		{
			tplstConsultar = 0,
			tplstConfigurar = 1
		}

		public enum TipoPermissaoPDU: int
		{
			tppduExecutar = 0,
			tppduCriar = 1,
			tppduModificar = 2,
			tppduDuplicar = 3,
			tppduEliminar = 4
		}

		public enum TipoPermissaoXDU: int
		{
			tpxduExecutar = 0,
			tpxduCriar = 1,
			tpxduModificar = 2,
			tpxduDuplicar = 3,
			tpxduEliminar = 4
		}

		public enum TipoPreenchimentoPDU: int
		{
			tpppduDefeito = 0,
			tpppduValorFixo = 1,
			tpppduFormula = 2,
			tpppduFuncao = 3,
			tpppduResultadoAnterior = 4
		}
	}

	//ADU
	[ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("363DBB67-A579-475F-9626-802CDD1F6C16")]
	[ComVisible(true)]
    public class StdBEADUSms: IStdBEADUSms
	{
		//Membros da classe
		//***********************************************
		// Tipo de orientação
		private StdBETipos.EnumOrientacaoSMS m_enuOrientacao = StdBETipos.EnumOrientacaoSMS.tsaduHorizontal;

		// Limitar Numero de registos
		private bool m_blnTopN = false;

		// Número de registos a limitar exportação
		private int m_intNumRegistos = 0;

		// Campos SMS
		private StdBEADUCamposSMS m_objCamposSMS = new StdBEADUCamposSMS();

		private const string XML_SMS = "SMS";
		private const string XML_ORIENTACAO = "Orientation";
		private const string XML_NUMREGISTOS = "TopN";
		private const string XML_SMSFIELDS = "Fields";
		//***********************************************

		// Tipo de orientação
		public StdBETipos.EnumOrientacaoSMS Orientacao
		{
			get
			{
				return m_enuOrientacao;
			}
			set
			{
				m_enuOrientacao = value;
			}
		}

		// Limita número de registos no resultado
		public bool TopN
		{
			get
			{
				return m_blnTopN;
			}
			set
			{
				m_blnTopN = value;
			}
		}

		// Número de registos a limitar exportação
		public int NumRegistos
		{
			get
			{
				return m_intNumRegistos;
			}
			set
			{
				m_intNumRegistos = value;
			}
		}


		// Propriedade que contêm a lista de Campos para SMS
		public StdBEADUCamposSMS CamposSMS
		{
			get
			{
				return m_objCamposSMS;
			}
			set
			{
				m_objCamposSMS = value;
			}
		}

		// Métodos
        internal void FromXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			string strPath;
			string strValorXmlNode;
			XmlElement objXmlElem;

			strPath = strParent + "/" + strSelf;
            objXmlElem = StdXmlHelper.XmlGetElement(objXmlDoc, strPath);
			// When the SMS element is missing, loading stops here. CamposSMS then keeps its
			// earlier value.
			if (objXmlElem == null)
			{
				return;
			}

            strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_ORIENTACAO);
			if (Strings.Len(strValorXmlNode) > 0)
			{
				m_enuOrientacao  = (StdBETipos.EnumOrientacaoSMS)(Convert.ToInt32(strValorXmlNode));
			}

            strValorXmlNode = StdXmlHelper.XmlGetElementAttributeValue(objXmlElem, XML_NUMREGISTOS);
			if (Strings.Len(strValorXmlNode) > 0)
			{
                m_intNumRegistos = Convert.ToInt32(Convert.ToDouble(strValorXmlNode));
			}

			// SMS keeps no separate TopN attribute, and the flag is rebuilt from the count. A
			// saved TopN of 0 loads with TopN false, even if TopN was true before saving.
			m_blnTopN = m_intNumRegistos > 0;

			//Carrega os campos sms
			m_objCamposSMS = new StdBEADUCamposSMS();
			// The field list is always replaced with a fresh object and read from the "Fields"
			// child under this element's path. The order matters because strPath must already
			// point at the SMS node.
			m_objCamposSMS.FromXmlDoc(objXmlDoc, strPath, XML_SMSFIELDS);
		}

		internal void ToXmlDoc(XmlDocument objXmlDoc, string strParent, string strSelf)
		{
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strParent, strSelf, "");

			string strPath = strParent + "/" + strSelf;
            XmlElement objXmlElem = StdXmlHelper.XmlGetElement(objXmlDoc, strPath);
            StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_ORIENTACAO, ((int)m_enuOrientacao).ToString());
            // SMS saves only the count, and TopN is implied by a count above 0 when the file is
            // read back.
            StdXmlHelper.XmlAddElementAttribute(objXmlElem, XML_NUMREGISTOS, m_intNumRegistos.ToString());
			m_objCamposSMS.ToXmlDoc(objXmlDoc, strPath, XML_SMSFIELDS);
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("65E4D482-5785-4D48-B2AA-7ECD7C15919D")]
	[ComVisible(true)]
    public class StdBECheque: IStdBECheque
	{
		private bool m_blnEmModoEdicao = false;
		private string strValor = "";
		private int intDia = 0;
		private int intMes = 0;
		private int intAno = 0;
		private string strLocalEmissao = "";
		private string strEmpresa = "";
        /// <summary>
        /// EmModoEdicao is write-only, and nothing in this class reads the flag back.
        /// </summary>
        public bool EmModoEdicao
        {
            set
            {
                m_blnEmModoEdicao = value;
            }
        }

		public StdBECheque()
		{
			m_blnEmModoEdicao = false;
		}

		public string Valor
		{
			get
			{
				return strValor;
			}
			set
			{
				strValor = value;
			}
		}

		public string LocalEmissao
		{
			get
			{
				return strLocalEmissao;
			}
			set
			{
				strLocalEmissao = value;
			}
		}

		public string Empresa
		{
			get
			{
				return strEmpresa;
			}
			set
			{
				strEmpresa = value;
			}
		}

		public int Dia
		{
			get
			{
				return intDia;
			}
			set
			{
				intDia = value;
			}
		}

		public int Mes
		{
			get
			{
				return intMes;
			}
			set
			{
				intMes = value;
			}
		}

		public int Ano
		{
			get
			{
				return intAno;
			}
			set
			{
				intAno = value;
			}
		}
	}

    public class StdBECheques: IEnumerable
	{
		public object Insere(StdBECheque objCheque)
		{
			// Each cheque gets a new random GUID key, so inserting the same object twice stores it
			// twice. Access is by position only, and the return value is always null.
			mcol_Objectos.Add(Guid.NewGuid().ToString(), objCheque);
            return null;
        }

		public StdBECheque GetEdita(object vntIndex)
		{
            // Lookup is by position only. A non-int argument throws InvalidCastException, and
            // unlike the panel list no exception is caught.
            return (StdBECheque)mcol_Objectos.GetItem((int)vntIndex);
		}

		public int NumItens
		{
			get
			{
				return mcol_Objectos.Count;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return mcol_Objectos.Values.GetEnumerator();
		}


		private Primavera.Platform.Collections.PrimaveraOrderedDictionary mcol_Objectos = null;

		public StdBECheques()
		{
			//Cria Objecto de Dicitionario
			mcol_Objectos = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
		}

		~StdBECheques()
		{
			//Elimina o objecto de Dicitionario
			mcol_Objectos = null;
        }

		public void Remove(object vntIndex)
		{
			mcol_Objectos.RemoveItem((int)vntIndex);
		}

		public void RemoveTodos()
		{
			// Removal runs from the last item down to the first, so earlier positions stay valid
			// while items are taken out.
			for (int i = mcol_Objectos.Count; i >= 1; i--)
			{
				mcol_Objectos.RemoveAt(i - 1);
			}
		}

	}

	#region class StdBEWeatherCity
	/// <summary>
	/// informações complementares de pesquisas de localidades
	/// </summary>
	public class StdBEWeatherCity : StdBE100.StdBaseBE
	{
		/// <summary>
		/// código único de determinada localidade
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// nome da localidade
		/// </summary>
		public string City { get; set; }

		/// <summary>
		/// informação complementar que poderá conter o estado
		/// </summary>
		public string FullDescription { get; set; }
		
		/// <summary>
		/// país
		/// </summary>
		public string Country { get; set; }
	}
	#endregion //class StdBEWeatherCity

    #region class StdBEWeatherDay
    /// <summary>
    /// informações meteorológicas por dia
    /// </summary>
    public class StdBEWeatherDay : StdBE100.StdBaseBE
	{
		public string WeatherID { get; set; }

		/// <summary>
		/// imagem representativa das condições atmosféricas
		/// </summary>
		public System.Drawing.Image WeatherPic { get; set; }
		/// <summary>
		/// dia
		/// </summary>
		public DateTime WeatherDay { get; set; }

		/// <summary>
		/// temperatura mínima
		/// </summary>
		public string MinTemperature { get; set; }

		/// <summary>
		/// temperatura máxima
		/// </summary>
		public string MaxTemperature { get; set; }

		/// <summary>
		/// nível de humidade
		/// </summary>
		public string HumidityValue { get; set; }

		/// <summary>
		/// velocidade do vento
		/// </summary>
		public string WindValue { get; set; }

		/// <summary>
		/// descrição da intensidade do vento
		/// </summary>
		public string WindDescription { get; set; }

		/// <summary>
		/// direcção do vento
		/// </summary>
		public string WindDirection { get; set; }

		/// <summary>
		/// direcção do vento em graus
		/// </summary>
		public string WindDirectionDegre { get; set; }

		/// <summary>
		/// nivel de pressão
		/// </summary>
		public string Pressure { get; set; }

		/// <summary>
		/// nivel de nebulosidade
		/// </summary>
		public string Clouds { get; set; }
    }
    #endregion //class StdBEWeatherDay

    #region class StdBEWeatherInfo
    /// <summary>
    /// informações meteorológicas
    /// </summary>
    public class StdBEWeatherInfo : StdBE100.StdBaseBE
	{
		/// <summary>
		/// informações relativas a hoje
		/// </summary>
		public StdBEWeatherInfo()
		{
			//OpenWeatherMap dá o forecast de 5 dias
			this.FiveDaysForeCast = new List<StdBEWeatherDay>();
		}

		public DateTime WeatherDay { get; set; }

		/// <summary>
		/// código de identificação das condições meteorológicas
		/// </summary>
		public string WeatherID { get; set; }

		/// <summary>
		/// imagem representativa das condições atmosféricas
		/// </summary>
		public System.Drawing.Image WeatherPic { get; set; }
        
        /// <summary>
        /// cidade (ou localidade)
        /// </summary>
        public string City { get; set; }

		/// <summary>
		/// país
		/// </summary>
		public string Country {
			get;
			set;
		}
		/// <summary>
		/// temperatura
		/// </summary>
		public string Temperature {
			get;
			set;
		}
		/// <summary>
		/// temperatura mínima
		/// </summary>
		public string MinTemperature {
			get;
			set;
		}
		/// <summary>
		/// temperatura máxima
		/// </summary>
		public string MaxTemperature {
			get;
			set;
		}
		/// <summary>
		/// nível de humidade
		/// </summary>
		public string HumidityValue {
			get;
			set;
		}
		/// <summary>
		/// unidade de medida da humidade
		/// </summary>
		public string HumidityUnit {
			get;
			set;
		}
		/// <summary>
		/// velocidade do vento
		/// </summary>
		public string WindValue {
			get;
			set;
		}
		/// <summary>
		/// unidade de medida do vento
		/// </summary>
		public string WindUnit {
			get;
			set;
		}
		/// <summary>
		/// descrição da intensidade do vento
		/// </summary>
		public string WindDescription {
			get;
			set;
		}
		/// <summary>
		/// direcção do vento
		/// </summary>
		public string WindDirection {
			get;
			set;
		}
		/// <summary>
		/// direcção do vento em graus
		/// </summary>
		public string WindDirectionDegree {
			get;
			set;
		}
		/// <summary>
		/// nivel de pressão
		/// </summary>
		public string PressureValue {
			get;
			set;
		}
		/// <summary>
		/// unidade de medida da pressão
		/// </summary>
		public string PressureUnit {
			get;
			set;
		}
		/// <summary>
		/// nivel de nebulosidade
		/// </summary>
		public string Clouds {
			get;
			set;
		}
		/// <summary>
		/// previsão de tempo para os 5 dias seguintes
		/// </summary>
		public List<StdBEWeatherDay> FiveDaysForeCast {
			get;
			set;
		}
	}
	#endregion //class StdBEWeatherInfo
    internal static class StdPlatBEFuncs
    {
        /// <summary>
        ///Gera um guid
        ///</summary>
        /// <param name="bSeparadores">Boolean - ainda tem as chavetas dos extremos</param>
        /// <returns>String - Guid</returns>
        internal static string GetGUID(bool bSeparadores = false)
        {
            // With true the result is wrapped in braces, giving 38 characters instead of the bare
            // 36-character "D" format.
            if (bSeparadores)
                return "{" + Guid.NewGuid().ToString() + "}";
            else
                return Guid.NewGuid().ToString();
        }

    }

}
