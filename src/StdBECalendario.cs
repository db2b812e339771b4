/*
 * Holds one schedule definition as plain fields: a period kind with daily, weekly and monthly
 * settings, a single or recurring time of day, a start date and an optional end date, and the last
 * and next occurrence. It moves that state between objects and XML. Clona and ClonaEx pull every
 * setting from the argument into this object, while Copia and CopiaEx push this object's settings
 * into the argument, all through the public properties. ToXmlDoc writes each field as a child
 * element under root/parent, and FromXmlDoc reads the same element names back from the same path.
 * Iguais compares exactly the settings the copy methods move, and Id and EmModoEdicao take part in
 * none of them.
 */
using Microsoft.VisualBasic;			
using System;
using System.Xml;
using System.Runtime.InteropServices;
using UpgradeHelpers.Helpers;

namespace StdPlatBE100
{
	/// <summary>
	/// ClassInterfaceType.None means COM clients get no generated class interface and reach the
	/// object only through the interfaces it implements, here IStdBECalendario. The fixed Guid is
	/// the class identity used by COM registration. Serializable lets the runtime serializer store
	/// every field declared below.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable, ComVisible(true), Guid("3D7E39FF-5D68-4EDA-9872-975BEB0D634C")]
	public class StdBECalendario
		: IStdBECalendario
	{
		#region Variáveis
		/// <summary>
		/// Read and written by the XML methods but left out of copying, cloning and Iguais, so two
		/// calendars with different Id values can still compare equal.
		/// </summary>
		private string mId = "";
		/// <summary>
		/// Kept only in memory: no method in this class serializes, copies, clones or compares it.
		/// </summary>
		private bool mEmModoEdicao = false;
		private bool mActiva = false;
		/// <summary>
		/// Enum settings keep these initial values until they are assigned; the constructor does
		/// not change any of them.
		/// </summary>
		private StdBETipos.TipoPeriodo mPeriodo = StdBETipos.TipoPeriodo.prDiario;
		private StdBETipos.TipoFrequencia mFrequencia = StdBETipos.TipoFrequencia.fqUnica;
		/// <summary>
		/// DateTime.FromOADate(0) is 30 December 1899 at midnight, the OLE Automation base date.
		/// Every date and time field except mDurDataInicio keeps this value until assigned, because
		/// the constructor only resets the start date.
		/// </summary>
		private DateTime mFreqUnicaHora = System.DateTime.FromOADate(0);
		/// <summary>
		/// Integer settings start at 0, and neither their setters nor FromXmlDoc check their range,
		/// so zero or negative counts are stored as given. mPrDiarioDias is the only one the
		/// constructor raises, to 1.
		/// </summary>
		private int mFreqRecQdePeriodo = 0;
		private StdBETipos.TipoPeriodoHorario mFreqRecPeriodo = StdBETipos.TipoPeriodoHorario.phHoras;
		private DateTime mFreqRecHoraInicio = System.DateTime.FromOADate(0);
		private DateTime mFreqRecHoraFim = System.DateTime.FromOADate(0);
		private DateTime mDurDataInicio = System.DateTime.FromOADate(0);
		/// <summary>
		/// When this is false, mDurDataFim is still stored, written to XML, copied and compared;
		/// nothing here clears it.
		/// </summary>
		private bool mDurComDataFim = false;
		private DateTime mDurDataFim = System.DateTime.FromOADate(0);
		private int mPrDiarioDias = 0;
		private int mPrSemanalSemana = 0;
		private bool mPrSemanalSegunda = false;
		private bool mPrSemanalTerca = false;
		private bool mPrSemanalQuarta = false;
		private bool mPrSemanalQuinta = false;
		private bool mPrSemanalSexta = false;
		private bool mPrSemanalSabado = false;
		private bool mPrSemanalDomingo = false;
		private StdBETipos.TipoMensal mPrMensalTipo = StdBETipos.TipoMensal.msPorDia;
		private int mPrMensalDia = 0;
		private int mPrMensalMeses = 0;
		private StdBETipos.TipoNumDia mPrMensalNumDia = StdBETipos.TipoNumDia.ndPrimeiro;
		private StdBETipos.TipoDiasSemana mPrMensalDiaSemana = StdBETipos.TipoDiasSemana.dsDomingo;
		private int mPrMensalMes = 0;
		/// <summary>
		/// Last and next occurrence are stored values only: nothing in this class computes them,
		/// and they are copied, compared and serialized like any other setting.
		/// </summary>
		private DateTime mUltimaOcorrencia = System.DateTime.FromOADate(0);
		private DateTime mProximaOcorrencia = System.DateTime.FromOADate(0);
		/// <summary>
		/// Set to false both here and in the constructor. It is serialized under RecoverExecutions
		/// and included in copy, clone and Iguais.
		/// </summary>
		private bool m_blnRecuperaExecucoes = false;
		#endregion
		#region XML ELEMENT NAMES
		//----------------------------------------------------------------------------
		//Nomes dos Elementos que compõem o XML para Transmissão de dados relativos 
		//aos Calendários
		//----------------------------------------------------------------------------
		private const string XML_ID = "Id";
		/// <summary>
		/// These element names are shared by ToXmlDoc and FromXmlDoc, which look elements up by
		/// root/parent/name. Renaming one changes both the write and the read, so XML written under
		/// the old name would no longer be matched.
		/// </summary>
		private const string XML_ACTIVO = "Active";
		private const string XML_PERIODO = "Period";
		private const string XML_FREQUENCIA = "Frequency";
		private const string XML_FREQUNICAHORA = "FrequencyUniqueHour";
		private const string XML_FREQRECQDEPERIODO = "RecurringPeriodQ";
		private const string XML_FREQRECPERIODO = "RecurringPeriod";
		private const string XML_FREQRECHORAINICIO = "RecurringHourStart";
		private const string XML_FREQRECHORAFIM = "RecurringHourEnd";
		private const string XML_DURDATAINICIO = "DurationDateStart";
		private const string XML_DURCOMDATAFIM = "DurationWithDateEnd";
		private const string XML_DURDATAFIM = "DurationDateEnd";
		private const string XML_PRDIARIODIAS = "PeriodDailyDays";
		private const string XML_PRSEMANALSEMANA = "PeriodWeeklyWeek";
		private const string XML_PRSEMANALSEGUNDA = "PeriodWeeklyMon";
		private const string XML_PRSEMANALTERCA = "PeriodWeeklyTue";
		private const string XML_PRSEMANALQUARTA = "PeriodWeeklyWed";
		private const string XML_PRSEMANALQUINTA = "PeriodWeeklyThu";
		private const string XML_PRSEMANALSEXTA = "PeriodWeeklyFri";
		private const string XML_PRSEMANALSABADO = "PeriodWeeklySat";
		private const string XML_PRSEMANALDOMINGO = "PeriodWeeklySun";
		private const string XML_PRMENSALTIPO = "PeriodMonthlyType";
		private const string XML_PRMENSALDIA = "PeriodMonthlyDay";
		private const string XML_PRMENSALMESES = "PeriodMonthlyMonths";
		private const string XML_PRMENSALNUMDIA = "PeriodMonthlyDayNr";
		private const string XML_PRMENSALDIASEMANA = "PeriodMonthlyWeekDay";
		private const string XML_PRMENSALMES = "PeriodMonthlyMonth";
		private const string XML_ULTIMAOCORRENCIA = "LastExecution";
		private const string XML_PROXIMAOCORRENCIA = "NextExecution";
		private const string XML_RECUPERAEXECUCOES = "RecoverExecutions";
		#endregion
		#region PROPERTIES
		//----------------------------------------------------------------------------
		public string Id
		{
			// Each setter here stores its value directly, with no validation and no side effects.
			// That is why the copy and clone methods can assign the properties in any order.
			get
			{
				return mId;
			}
			set
			{
				mId = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool EmModoEdicao
		{
			get
			{
				return mEmModoEdicao;
			}
			set
			{
				mEmModoEdicao = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool Activa
		{
			get
			{
				return mActiva;
			}
			set
			{
				mActiva = value;
			}
		}
		//----------------------------------------------------------------------------
		public StdBETipos.TipoPeriodo Periodo
		{
			get
			{
				return mPeriodo;
			}
			set
			{
				mPeriodo = value;
			}
		}
		//----------------------------------------------------------------------------
		public StdBETipos.TipoFrequencia Frequencia
		{
			get
			{
				return mFrequencia;
			}
			set
			{
				mFrequencia = value;
			}
		}
		//----------------------------------------------------------------------------
		public DateTime FreqUnicaHora
		{
			get
			{
				return mFreqUnicaHora;
			}
			set
			{
				mFreqUnicaHora = value;
			}
		}
		//----------------------------------------------------------------------------
		public int FreqRecQdePeriodo
		{
			get
			{
				return mFreqRecQdePeriodo;
			}
			set
			{
				mFreqRecQdePeriodo = value;
			}
		}
		//----------------------------------------------------------------------------
		public StdBETipos.TipoPeriodoHorario FreqRecPeriodo
		{
			get
			{
				return mFreqRecPeriodo;
			}
			set
			{
				mFreqRecPeriodo = value;
			}
		}
		//----------------------------------------------------------------------------
		public DateTime FreqRecHoraInicio
		{
			get
			{
				return mFreqRecHoraInicio;
			}
			set
			{
				mFreqRecHoraInicio = value;
			}
		}
		//----------------------------------------------------------------------------
		public DateTime FreqRecHoraFim
		{
			get
			{
				return mFreqRecHoraFim;
			}
			set
			{
				mFreqRecHoraFim = value;
			}
		}
		//----------------------------------------------------------------------------
		public DateTime DurDataInicio
		{
			get
			{
				return mDurDataInicio;
			}
			set
			{
				mDurDataInicio = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool DurComDataFim
		{
			get
			{
				return mDurComDataFim;
			}
			set
			{
				mDurComDataFim = value;
			}
		}
		//----------------------------------------------------------------------------
		public DateTime DurDataFim
		{
			get
			{
				return mDurDataFim;
			}
			set
			{
				mDurDataFim = value;
			}
		}
		//----------------------------------------------------------------------------
		public int PrDiarioDias
		{
			get
			{
				return mPrDiarioDias;
			}
			set
			{
				mPrDiarioDias = value;
			}
		}
		//----------------------------------------------------------------------------
		public int PrSemanalSemana
		{
			get
			{
				return mPrSemanalSemana;
			}
			set
			{
				mPrSemanalSemana = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool PrSemanalSegunda
		{
			get
			{
				return mPrSemanalSegunda;
			}
			set
			{
				mPrSemanalSegunda = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool PrSemanalTerca
		{
			get
			{
				return mPrSemanalTerca;
			}
			set
			{
				mPrSemanalTerca = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool PrSemanalQuarta
		{
			get
			{
				return mPrSemanalQuarta;
			}
			set
			{
				mPrSemanalQuarta = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool PrSemanalQuinta
		{
			get
			{
				return mPrSemanalQuinta;
			}
			set
			{
				mPrSemanalQuinta = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool PrSemanalSexta
		{
			get
			{
				return mPrSemanalSexta;
			}
			set
			{
				mPrSemanalSexta = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool PrSemanalSabado
		{
			get
			{
				return mPrSemanalSabado;
			}
			set
			{
				mPrSemanalSabado = value;
			}
		}
		//----------------------------------------------------------------------------
		public bool PrSemanalDomingo
		{
			get
			{
				return mPrSemanalDomingo;
			}
			set
			{
				mPrSemanalDomingo = value;
			}
		}
		//----------------------------------------------------------------------------
		public StdBETipos.TipoMensal PrMensalTipo
		{
			get
			{
				return mPrMensalTipo;
			}
			set
			{
				mPrMensalTipo = value;
			}
		}
		//----------------------------------------------------------------------------
		public int PrMensalDia
		{
			get
			{
				return mPrMensalDia;
			}
			set
			{
				mPrMensalDia = value;
			}
		}
		//----------------------------------------------------------------------------
		public int PrMensalMeses
		{
			get
			{
				return mPrMensalMeses;
			}
			set
			{
				mPrMensalMeses = value;
			}
		}
		//----------------------------------------------------------------------------
		public StdBETipos.TipoNumDia PrMensalNumDia
		{
			get
			{
				return mPrMensalNumDia;
			}
			set
			{
				mPrMensalNumDia = value;
			}
		}
		//----------------------------------------------------------------------------
		public StdBETipos.TipoDiasSemana PrMensalDiaSemana
		{
			get
			{
				return mPrMensalDiaSemana;
			}
			set
			{
				mPrMensalDiaSemana = value;
			}
		}
		//----------------------------------------------------------------------------
		public int PrMensalMes
		{
			get
			{
				return mPrMensalMes;
			}
			set
			{
				mPrMensalMes = value;
			}
		}
		//----------------------------------------------------------------------------
		public DateTime ProximaOcorrencia
		{
			get
			{
				return mProximaOcorrencia;
			}
			set
			{
				mProximaOcorrencia = value;
			}
		}
		//----------------------------------------------------------------------------
		public DateTime UltimaOcorrencia
		{
			get
			{
				return mUltimaOcorrencia;
			}
			set
			{
				mUltimaOcorrencia = value;
			}
		}

		//----------------------------------------------------------------------------
		public bool RecuperaExecucoes
		{
			get
			{
				return m_blnRecuperaExecucoes;
			}
			set
			{
				m_blnRecuperaExecucoes = value;
			}
		}
		#endregion
		//----------------------------------------------------------------------------
		/// <summary>
		/// Cópia as propriedades do parametro pra o objeto;
		/// </summary>
		/// <param name="objCalendario"></param>
		/// <remarks></remarks>
		public void Copia(StdBECalendario objCalendario)
		{
			// Values flow from this object into objCalendario, because CopiaInterno assigns the
			// argument's properties from this instance. A null argument throws
			// NullReferenceException on the first assignment, and Id and EmModoEdicao of the
			// argument are left as they were.
			CopiaInterno(objCalendario);
		}
		//----------------------------------------------------------------------------
		/// <summary>
		/// Cópia as propriedades do parametro pra o objeto;
		/// </summary>
		/// <param name="objCalendarioGeral"></param>
		/// <remarks></remarks>
		public void CopiaEx(StdBE100.StdBECalendarioGeral objCalendarioGeral)
		{
			// The same outward copy as Copia, sent to a StdBECalendarioGeral through the
			// CopiaInterno overload that takes that type.
			CopiaInterno(objCalendarioGeral);
		}
		//----------------------------------------------------------------------------
		/// <summary>
		/// Clona as propriedades do parametro pra o objeto;
		/// </summary>
		/// <param name="objCalendario"></param>
		/// <remarks></remarks>
		public void Clona(StdBECalendario objCalendario)
		{
			// The direction is the reverse of Copia: this object's settings are overwritten from
			// objCalendario, and the argument is only read. This object's Id and EmModoEdicao keep
			// their current values.
			ClonaInterno(objCalendario);
		}
		//----------------------------------------------------------------------------
		/// <summary>
		/// Clona as propriedades do parametro pra o objeto;
		/// </summary>
		/// <param name="objCalendarioGeral"></param>
		/// <remarks></remarks>
		public void ClonaEx(StdBE100.StdBECalendarioGeral objCalendarioGeral)
		{
			// The same inward copy as Clona, reading from a StdBECalendarioGeral through the
			// matching ClonaInterno overload.
			ClonaInterno(objCalendarioGeral);
		}
		//----------------------------------------------------------------------------
		/// <summary>
		/// Passa as propriedades do objeto para o XML
		/// </summary>
		/// <param name="objXmlDoc"></param>
		/// <param name="strRootName"></param>
		/// <param name="strParent"></param>
		/// <remarks></remarks>
		internal void ToXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			//Parent
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strRootName, strParent, "");
			// The parent element is added first because each child below is placed under this
			// root/parent path. FromXmlDoc rebuilds the identical path from its own two arguments,
			// so both calls need the same root and parent names.
			string strCurNode = strRootName + "/" + strParent;
			//Adiciona os elementos
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_ID, mId);
			// bool.ToString gives True or False, which FromXmlDoc accepts directly through
			// bool.TryParse.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_ACTIVO, mActiva.ToString());
			// Enums are written as their underlying integer text. FromXmlDoc casts that integer
			// back without checking that it names a defined member.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PERIODO, Convert.ToInt32(mPeriodo).ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_FREQUENCIA, Convert.ToInt32(mFrequencia).ToString());
			// Dates and times are written through DateTimeHelper.ToString but read back with
			// DateTime.Parse under the current culture. A value comes back unchanged only if the
			// written text is a format that parser accepts.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_FREQUNICAHORA, DateTimeHelper.ToString(mFreqUnicaHora));
			// Integer counts are written with int.ToString. FromXmlDoc reads them through
			// Double.Parse, so plain integer text such as 3 round-trips as 3.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_FREQRECQDEPERIODO, mFreqRecQdePeriodo.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_FREQRECPERIODO, Convert.ToInt32(mFreqRecPeriodo).ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_FREQRECHORAINICIO, DateTimeHelper.ToString(mFreqRecHoraInicio));
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_FREQRECHORAFIM, DateTimeHelper.ToString(mFreqRecHoraFim));
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_DURDATAINICIO, DateTimeHelper.ToString(mDurDataInicio));
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_DURCOMDATAFIM, mDurComDataFim.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_DURDATAFIM, DateTimeHelper.ToString(mDurDataFim));
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRDIARIODIAS, mPrDiarioDias.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALSEMANA, mPrSemanalSemana.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALSEGUNDA, mPrSemanalSegunda.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALTERCA, mPrSemanalTerca.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALQUARTA, mPrSemanalQuarta.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALQUINTA, mPrSemanalQuinta.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALSEXTA, mPrSemanalSexta.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALSABADO, mPrSemanalSabado.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRSEMANALDOMINGO, mPrSemanalDomingo.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRMENSALTIPO, Convert.ToInt32(mPrMensalTipo).ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRMENSALDIA, mPrMensalDia.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRMENSALMESES, mPrMensalMeses.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRMENSALNUMDIA, Convert.ToInt32(mPrMensalNumDia).ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRMENSALDIASEMANA, Convert.ToInt32(mPrMensalDiaSemana).ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PRMENSALMES, mPrMensalMes.ToString());
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_ULTIMAOCORRENCIA, DateTimeHelper.ToString(mUltimaOcorrencia));
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_PROXIMAOCORRENCIA, DateTimeHelper.ToString(mProximaOcorrencia));
			// Element order does not matter to FromXmlDoc, which fetches each element by its own
			// path rather than by position.
			StdXmlHelper.XmlAddChildElement(objXmlDoc, strCurNode, XML_RECUPERAEXECUCOES, m_blnRecuperaExecucoes.ToString());
		}
		//----------------------------------------------------------------------------
		/// <summary>
		/// Passa o XML para as Propriedades do Objeto
		/// </summary>
		/// <param name="objXmlDoc"></param>
		/// <param name="strRootName"></param>
		/// <param name="strParent"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		internal bool FromXmlDoc(XmlDocument objXmlDoc, string strRootName, string strParent)
		{
			// Stays false when the parent node has no children. In that case no field is touched
			// and the object keeps its previous values.
			bool blnSucesso = false;
			string strCurNode = strRootName + "/" + strParent;

			//Caso não tenha registos de filhos devolve falhado
			if (StdXmlHelper.XmlCountChildNodes(objXmlDoc, strCurNode) == 0) {
				blnSucesso = false;
			} else {
				//Retorna Sucesso
				blnSucesso = true;
				//Converte Valores
				mId = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_ID);
				string strActiva = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_ACTIVO);
				// TryParse writes into mActiva itself. On success the ternary returns that parsed
				// value; on failure it falls back to a numeric read. For example, True gives true;
				// -1 fails TryParse, Double.Parse gives -1.0 and Convert.ToBoolean gives true; 0
				// gives false; text that is neither throws FormatException.
				mActiva = bool.TryParse(strActiva, out mActiva) ? mActiva : Convert.ToBoolean(Double.Parse(strActiva));
				
				
				// Enum values go through Convert.ToInt32 on the string, which needs integer text.
				// For example, 2 is accepted but 2.0 throws FormatException, unlike the count
				// fields, which go through Double.Parse. The cast then accepts any integer,
				// defined member or not.
				mPeriodo = (StdBETipos.TipoPeriodo) Convert.ToInt32(
					StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PERIODO));
				mFrequencia = (StdBETipos.TipoFrequencia) Convert.ToInt32(
					StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_FREQUENCIA));
				// DateTime.Parse throws FormatException on text it cannot read. Each field is
				// assigned as soon as it is read, so a throw here leaves the fields read before it
				// already overwritten and those after it unchanged.
				mFreqUnicaHora =
					DateTime.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_FREQUNICAHORA));
				// Counts are parsed as double and then rounded to the nearest integer, with ties
				// going to the even number. Where the culture uses a dot as the decimal separator,
				// 3 gives 3, 2.5 gives 2 and 3.5 gives 4. A value outside the int range throws
				// OverflowException.
				mFreqRecQdePeriodo = Convert.ToInt32(Double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc,
					strCurNode + "/" + XML_FREQRECQDEPERIODO)));
				mFreqRecPeriodo = (StdBETipos.TipoPeriodoHorario) Convert.ToInt32(
					StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_FREQRECPERIODO));
				mFreqRecHoraInicio =
					DateTime.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_FREQRECHORAINICIO));
				mFreqRecHoraFim =
					DateTime.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_FREQRECHORAFIM));
				mDurDataInicio =
					DateTime.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_DURDATAINICIO));
				string strDurComDataFim = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_DURCOMDATAFIM);
				// Uses the same two-step boolean read as Active, so True/False text or numeric
				// text such as 0 or -1 are both accepted.
				mDurComDataFim = bool.TryParse(strDurComDataFim, out mDurComDataFim) ? mDurComDataFim : Convert.ToBoolean(Double.Parse(strDurComDataFim));
				mDurDataFim = DateTime.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_DURDATAFIM));
				mPrDiarioDias = Convert.ToInt32(Double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc,
					strCurNode + "/" + XML_PRDIARIODIAS)));
				mPrSemanalSemana = Convert.ToInt32(Double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc,
					strCurNode + "/" + XML_PRSEMANALSEMANA)));

				string strPrSemanalSegunda = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRSEMANALSEGUNDA);
				// Each of the seven weekday flags repeats that two-step read on its own, so mixed
				// forms, such as True for one day and 0 for another, load correctly.
				mPrSemanalSegunda= bool.TryParse(strPrSemanalSegunda, out mPrSemanalSegunda) ? mPrSemanalSegunda : Convert.ToBoolean(Double.Parse(strPrSemanalSegunda));
				string strPrSemanalTerca = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRSEMANALTERCA);
				mPrSemanalTerca = bool.TryParse(strPrSemanalTerca, out mPrSemanalTerca) ? mPrSemanalTerca : Convert.ToBoolean(Double.Parse(strPrSemanalTerca));
				string strPrSemanalQuarta = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRSEMANALQUARTA);
				mPrSemanalQuarta = bool.TryParse(strPrSemanalQuarta, out mPrSemanalQuarta) ? mPrSemanalQuarta : Convert.ToBoolean(Double.Parse(strPrSemanalQuarta));
				string strPrSemanalQuinta = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRSEMANALQUINTA);
				mPrSemanalQuinta = bool.TryParse(strPrSemanalQuinta, out mPrSemanalQuinta) ? mPrSemanalQuinta : Convert.ToBoolean(Double.Parse(strPrSemanalQuinta));
				string strPrSemanalSexta = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRSEMANALSEXTA);
				mPrSemanalSexta = bool.TryParse(strPrSemanalSexta, out mPrSemanalSexta) ? mPrSemanalSexta : Convert.ToBoolean(Double.Parse(strPrSemanalSexta));
				string strPrSemanalSabado = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRSEMANALSABADO);
				mPrSemanalSabado= bool.TryParse(strPrSemanalSabado, out mPrSemanalSabado) ? mPrSemanalSabado : Convert.ToBoolean(Double.Parse(strPrSemanalSabado));
				string strPrSemanalDomingo = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRSEMANALDOMINGO);
				mPrSemanalDomingo = bool.TryParse(strPrSemanalDomingo, out mPrSemanalDomingo) ? mPrSemanalDomingo : Convert.ToBoolean(Double.Parse(strPrSemanalDomingo));

				// The monthly enums use the integer-text rule described above, while PrMensalDia,
				// PrMensalMeses and PrMensalMes between them use the rounding double rule.
				mPrMensalTipo = (StdBETipos.TipoMensal) Convert.ToInt32(
					StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRMENSALTIPO));
				mPrMensalDia = Convert.ToInt32(Double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc,
					strCurNode + "/" + XML_PRMENSALDIA)));
				mPrMensalMeses = Convert.ToInt32(Double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc,
					strCurNode + "/" + XML_PRMENSALMESES)));
				mPrMensalNumDia = (StdBETipos.TipoNumDia) Convert.ToInt32(
					StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRMENSALNUMDIA));
				mPrMensalDiaSemana = (StdBETipos.TipoDiasSemana) Convert.ToInt32(
					StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PRMENSALDIASEMANA));
				mPrMensalMes = Convert.ToInt32(Double.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc,
					strCurNode + "/" + XML_PRMENSALMES)));
				// Last and next occurrence are read with the same DateTime.Parse rule as the other
				// dates and simply stored; nothing is recomputed after loading.
				mUltimaOcorrencia =
					DateTime.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_ULTIMAOCORRENCIA));
				mProximaOcorrencia =
					DateTime.Parse(StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_PROXIMAOCORRENCIA));
				string strRecuperaExecucoes = StdXmlHelper.XmlGetElementValue(objXmlDoc, strCurNode + "/" + XML_RECUPERAEXECUCOES);
				// Last field read, with the same boolean fallback; reaching the end of this line
				// means every element was found and parsed.
				m_blnRecuperaExecucoes = bool.TryParse(strRecuperaExecucoes, out m_blnRecuperaExecucoes) ? m_blnRecuperaExecucoes : Convert.ToBoolean(Double.Parse(strRecuperaExecucoes));
			}
			// true means the node had children and every element parsed. A parse failure never
			// reaches this line, because it throws instead of returning false.
			return blnSucesso;
		}
		//--------------------------------------------------------------------------/
		/// <summary>
		/// Verifica se o calendarío passado por parametro é igual ao objecto corrente
		/// </summary>
		/// <param name="objCalendario"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool Iguais(StdBECalendario objCalendario)
		{
			// Checks each setting in turn and returns false at the first difference; the order
			// only decides which comparison ends the walk, not the result. A null objCalendario
			// throws NullReferenceException here.
			if (objCalendario.Activa != Activa) {
				return false;
			} else if (objCalendario.DurComDataFim != DurComDataFim) {
				return false;
			} else if (objCalendario.DurDataFim != DurDataFim) {
				return false;
			} else if (objCalendario.DurDataInicio != DurDataInicio) {
				return false;
			} else if (objCalendario.FreqRecHoraFim != FreqRecHoraFim) {
				return false;
			} else if (objCalendario.FreqRecHoraInicio != FreqRecHoraInicio) {
				return false;
			} else if (objCalendario.FreqRecPeriodo != FreqRecPeriodo) {
				return false;
			} else if (objCalendario.FreqRecQdePeriodo != FreqRecQdePeriodo) {
				return false;
			} else if (objCalendario.Frequencia != Frequencia) {
				return false;
			} else if (objCalendario.FreqUnicaHora != FreqUnicaHora) {
				return false;
			} else if (objCalendario.Periodo != Periodo) {
				return false;
			} else if (objCalendario.PrDiarioDias != PrDiarioDias) {
				return false;
			} else if (objCalendario.PrMensalDia != PrMensalDia) {
				return false;
			} else if (objCalendario.PrMensalDiaSemana != PrMensalDiaSemana) {
				return false;
			} else if (objCalendario.PrMensalMes != PrMensalMes) {
				return false;
			} else if (objCalendario.PrMensalMeses != PrMensalMeses) {
				return false;
			} else if (objCalendario.PrMensalNumDia != PrMensalNumDia) {
				return false;
			} else if (objCalendario.PrMensalTipo != PrMensalTipo) {
				return false;
			} else if (objCalendario.PrSemanalSemana != PrSemanalSemana) {
				return false;
			} else if (objCalendario.PrSemanalDomingo != PrSemanalDomingo) {
				return false;
			} else if (objCalendario.PrSemanalSegunda != PrSemanalSegunda) {
				return false;
			} else if (objCalendario.PrSemanalTerca != PrSemanalTerca) {
				return false;
			} else if (objCalendario.PrSemanalQuarta != PrSemanalQuarta) {
				return false;
			} else if (objCalendario.PrSemanalQuinta != PrSemanalQuinta) {
				return false;
			} else if (objCalendario.PrSemanalSexta != PrSemanalSexta) {
				return false;
			} else if (objCalendario.PrSemanalSabado != PrSemanalSabado) {
				return false;
			} else if (objCalendario.ProximaOcorrencia != ProximaOcorrencia) {
				return false;
			} else if (objCalendario.UltimaOcorrencia != UltimaOcorrencia) {
				return false;
			} else if (objCalendario.RecuperaExecucoes != RecuperaExecucoes) {
				return false;
			}
			// Reached only when every compared setting matches. Id and EmModoEdicao never affect
			// the result.
			return true;
		}
		//--------------------------------------------------------------------------
		private void ClonaInterno(StdBECalendario objCalendario)
		{
			// Reads through the argument's getters and writes through this object's setters, both
			// plain field accesses for this type, so the order of these lines has no effect.
			Activa = objCalendario.Activa;
			DurComDataFim = objCalendario.DurComDataFim;
			DurDataFim = objCalendario.DurDataFim;
			DurDataInicio = objCalendario.DurDataInicio;
			FreqRecHoraFim = objCalendario.FreqRecHoraFim;
			FreqRecHoraInicio = objCalendario.FreqRecHoraInicio;
			FreqRecPeriodo = objCalendario.FreqRecPeriodo;
			FreqRecQdePeriodo = objCalendario.FreqRecQdePeriodo;
			Frequencia = objCalendario.Frequencia;
			FreqUnicaHora = objCalendario.FreqUnicaHora;
			Periodo = objCalendario.Periodo;
			PrDiarioDias = objCalendario.PrDiarioDias;
			PrMensalDia = objCalendario.PrMensalDia;
			PrMensalDiaSemana = objCalendario.PrMensalDiaSemana;
			PrMensalMes = objCalendario.PrMensalMes;
			PrMensalMeses = objCalendario.PrMensalMeses;
			PrMensalNumDia = objCalendario.PrMensalNumDia;
			PrMensalTipo = objCalendario.PrMensalTipo;
			PrSemanalSemana = objCalendario.PrSemanalSemana;
			PrSemanalDomingo = objCalendario.PrSemanalDomingo;
			PrSemanalSegunda = objCalendario.PrSemanalSegunda;
			PrSemanalTerca = objCalendario.PrSemanalTerca;
			PrSemanalQuarta = objCalendario.PrSemanalQuarta;
			PrSemanalQuinta = objCalendario.PrSemanalQuinta;
			PrSemanalSexta = objCalendario.PrSemanalSexta;
			PrSemanalSabado = objCalendario.PrSemanalSabado;
			ProximaOcorrencia = objCalendario.ProximaOcorrencia;
			UltimaOcorrencia = objCalendario.UltimaOcorrencia;
			RecuperaExecucoes = objCalendario.RecuperaExecucoes;
		}
		//--------------------------------------------------------------------------
		private void ClonaInterno(StdBE100.StdBECalendarioGeral objCalendario)
		{
			// StdBECalendarioGeral exposes the same property names, so this overload makes the
			// same assignments as the one above. The values obtained come from that type's
			// getters.
			Activa = objCalendario.Activa;
			DurComDataFim = objCalendario.DurComDataFim;
			DurDataFim = objCalendario.DurDataFim;
			DurDataInicio = objCalendario.DurDataInicio;
			FreqRecHoraFim = objCalendario.FreqRecHoraFim;
			FreqRecHoraInicio = objCalendario.FreqRecHoraInicio;
			FreqRecPeriodo = objCalendario.FreqRecPeriodo;
			FreqRecQdePeriodo = objCalendario.FreqRecQdePeriodo;
			Frequencia = objCalendario.Frequencia;
			FreqUnicaHora = objCalendario.FreqUnicaHora;
			Periodo = objCalendario.Periodo;
			PrDiarioDias = objCalendario.PrDiarioDias;
			PrMensalDia = objCalendario.PrMensalDia;
			PrMensalDiaSemana = objCalendario.PrMensalDiaSemana;
			PrMensalMes = objCalendario.PrMensalMes;
			PrMensalMeses = objCalendario.PrMensalMeses;
			PrMensalNumDia = objCalendario.PrMensalNumDia;
			PrMensalTipo = objCalendario.PrMensalTipo;
			PrSemanalSemana = objCalendario.PrSemanalSemana;
			PrSemanalDomingo = objCalendario.PrSemanalDomingo;
			PrSemanalSegunda = objCalendario.PrSemanalSegunda;
			PrSemanalTerca = objCalendario.PrSemanalTerca;
			PrSemanalQuarta = objCalendario.PrSemanalQuarta;
			PrSemanalQuinta = objCalendario.PrSemanalQuinta;
			PrSemanalSexta = objCalendario.PrSemanalSexta;
			PrSemanalSabado = objCalendario.PrSemanalSabado;
			ProximaOcorrencia = objCalendario.ProximaOcorrencia;
			UltimaOcorrencia = objCalendario.UltimaOcorrencia;
			RecuperaExecucoes = objCalendario.RecuperaExecucoes;
		}
		//--------------------------------------------------------------------------
		private void CopiaInterno(StdBECalendario objCalendario)
		{
			// Writes into the argument, the reverse of ClonaInterno. The enum-typed properties
			// come after the rest here, which changes nothing for StdBECalendario because its
			// setters only store.
			objCalendario.Activa = Activa;
			objCalendario.DurComDataFim = DurComDataFim;
			objCalendario.DurDataFim = DurDataFim;
			objCalendario.DurDataInicio = DurDataInicio;
			objCalendario.FreqRecHoraFim = FreqRecHoraFim;
			objCalendario.FreqRecHoraInicio = FreqRecHoraInicio;
			objCalendario.FreqRecQdePeriodo = FreqRecQdePeriodo;
			objCalendario.FreqUnicaHora = FreqUnicaHora;
			objCalendario.PrDiarioDias = PrDiarioDias;
			objCalendario.PrMensalDia = PrMensalDia;
			objCalendario.PrMensalMes = PrMensalMes;
			objCalendario.PrMensalMeses = PrMensalMeses;
			objCalendario.PrSemanalSemana = PrSemanalSemana;
			objCalendario.PrSemanalDomingo = PrSemanalDomingo;
			objCalendario.PrSemanalSegunda = PrSemanalSegunda;
			objCalendario.PrSemanalTerca = PrSemanalTerca;
			objCalendario.PrSemanalQuarta = PrSemanalQuarta;
			objCalendario.PrSemanalQuinta = PrSemanalQuinta;
			objCalendario.PrSemanalSexta = PrSemanalSexta;
			objCalendario.PrSemanalSabado = PrSemanalSabado;
			objCalendario.ProximaOcorrencia = ProximaOcorrencia;
			objCalendario.UltimaOcorrencia = UltimaOcorrencia;
			objCalendario.RecuperaExecucoes = RecuperaExecucoes;
			objCalendario.FreqRecPeriodo = FreqRecPeriodo;
			objCalendario.Frequencia = Frequencia;
			objCalendario.Periodo = Periodo;
			objCalendario.PrMensalDiaSemana = PrMensalDiaSemana;
			objCalendario.PrMensalNumDia = PrMensalNumDia;
			objCalendario.PrMensalTipo = PrMensalTipo;
		}
		//--------------------------------------------------------------------------
		private void CopiaInterno(StdBE100.StdBECalendarioGeral objCalendario)
		{
			// The same assignments as the overload above, sent to a StdBECalendarioGeral. What
			// ends up stored is decided by that type's setters.
			objCalendario.Activa = Activa;
			objCalendario.DurComDataFim = DurComDataFim;
			objCalendario.DurDataFim = DurDataFim;
			objCalendario.DurDataInicio = DurDataInicio;
			objCalendario.FreqRecHoraFim = FreqRecHoraFim;
			objCalendario.FreqRecHoraInicio = FreqRecHoraInicio;
			objCalendario.FreqRecQdePeriodo = FreqRecQdePeriodo;
			objCalendario.FreqUnicaHora = FreqUnicaHora;
			objCalendario.PrDiarioDias = PrDiarioDias;
			objCalendario.PrMensalDia = PrMensalDia;
			objCalendario.PrMensalMes = PrMensalMes;
			objCalendario.PrMensalMeses = PrMensalMeses;
			objCalendario.PrSemanalSemana = PrSemanalSemana;
			objCalendario.PrSemanalDomingo = PrSemanalDomingo;
			objCalendario.PrSemanalSegunda = PrSemanalSegunda;
			objCalendario.PrSemanalTerca = PrSemanalTerca;
			objCalendario.PrSemanalQuarta = PrSemanalQuarta;
			objCalendario.PrSemanalQuinta = PrSemanalQuinta;
			objCalendario.PrSemanalSexta = PrSemanalSexta;
			objCalendario.PrSemanalSabado = PrSemanalSabado;
			objCalendario.ProximaOcorrencia = ProximaOcorrencia;
			objCalendario.UltimaOcorrencia = UltimaOcorrencia;
			objCalendario.RecuperaExecucoes = RecuperaExecucoes;
			objCalendario.FreqRecPeriodo = FreqRecPeriodo;
			objCalendario.Frequencia = Frequencia;
			objCalendario.Periodo = Periodo;
			objCalendario.PrMensalDiaSemana = PrMensalDiaSemana;
			objCalendario.PrMensalNumDia = PrMensalNumDia;
			objCalendario.PrMensalTipo = PrMensalTipo;
		}
		//--------------------------------------------------------------------------
		public StdBECalendario()
		{
			// Writes the field directly while the following lines use properties. The effect is
			// the same, because those setters only store.
			mActiva = true;
			// The only integer setting the constructor changes; all the others stay at 0.
			PrDiarioDias = 1;
			// Formatting Now with the short date pattern d and parsing it back drops the time of
			// day; for example, 14:35 on some day becomes 00:00 of that day. Both steps use the
			// current culture, so they agree.
			DurDataInicio = Convert.ToDateTime(System.DateTime.Now.ToString("d"));
			// Repeats the false already given by the field initializer.
			m_blnRecuperaExecucoes = false;
		}
	}
}
