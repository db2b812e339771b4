// Stand-in for the platform's base business-entity assembly (namespace StdBE100), which is not
// to be had here. Only the members this library calls; built together with the library because
// StdBECalendarioGeral's properties use the library's own StdPlatBE100.StdBETipos enums.
using System;
using System.Collections.Specialized;
using Tipos = StdPlatBE100.StdBETipos;

namespace StdBE100
{
	public class StdBETipos
	{
		public enum EnumGlobalCultures
		{
			tgcPortuguesPortugal
		}

		public enum EnumCrVersaoMotor
		{
			tvm1050
		}

		public enum EnumTipoPlataforma
		{
		}
	}

	/// <summary>
	/// The outside calendar type that StdBECalendario copies to and from.
	/// </summary>
	public class StdBECalendarioGeral
	{
		public bool Activa { get; set; }
		public bool DurComDataFim { get; set; }
		public DateTime DurDataFim { get; set; }
		public DateTime DurDataInicio { get; set; }
		public DateTime FreqRecHoraFim { get; set; }
		public DateTime FreqRecHoraInicio { get; set; }
		public int FreqRecQdePeriodo { get; set; }
		public DateTime FreqUnicaHora { get; set; }
		public int PrDiarioDias { get; set; }
		public int PrMensalDia { get; set; }
		public int PrMensalMes { get; set; }
		public int PrMensalMeses { get; set; }
		public int PrSemanalSemana { get; set; }
		public bool PrSemanalDomingo { get; set; }
		public bool PrSemanalSegunda { get; set; }
		public bool PrSemanalTerca { get; set; }
		public bool PrSemanalQuarta { get; set; }
		public bool PrSemanalQuinta { get; set; }
		public bool PrSemanalSexta { get; set; }
		public bool PrSemanalSabado { get; set; }
		public DateTime ProximaOcorrencia { get; set; }
		public DateTime UltimaOcorrencia { get; set; }
		public bool RecuperaExecucoes { get; set; }
		public Tipos.TipoPeriodoHorario FreqRecPeriodo { get; set; }
		public Tipos.TipoFrequencia Frequencia { get; set; }
		public Tipos.TipoPeriodo Periodo { get; set; }
		public Tipos.TipoDiasSemana PrMensalDiaSemana { get; set; }
		public Tipos.TipoNumDia PrMensalNumDia { get; set; }
		public Tipos.TipoMensal PrMensalTipo { get; set; }
	}

	/// <summary>
	/// Keyed list of strings; a key already there is not added twice.
	/// </summary>
	public class StdBEValoresStr
	{
		private readonly OrderedDictionary m_colValores = new OrderedDictionary();

		public void InsereNovo(string strChave, string strValor, bool blnIgnoraExistente)
		{
			if (!m_colValores.Contains(strChave))
			{
				m_colValores.Add(strChave, strValor);
			}
		}

		public int NumItens
		{
			get { return m_colValores.Count; }
		}
	}

	public class StdBEPropertyBag
	{
	}

	public class StdBEMatriz
	{
	}

	public class StdBaseBE
	{
	}
}
