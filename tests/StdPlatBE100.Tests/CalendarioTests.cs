/*
 * Checks that a calendar's schedule survives each copy path: Copia into another calendar, CopiaEx
 * out to StdBECalendarioGeral, ClonaEx back from it, and Clona from a source. Iguais is the check
 * throughout, and the last steps show it turns false once one weekly flag or the last run date
 * differs.
 */
using System;
using StdBE100;
using Xunit;

namespace StdPlatBE100.Tests
{
	public class CalendarioTests
	{
		[Fact]
		public void CopiaEClona_PassamOHorarioNosDoisSentidos()
		{
			StdBECalendario objOrigem = new StdBECalendario { Periodo = StdBETipos.TipoPeriodo.prMensal, PrMensalTipo = StdBETipos.TipoMensal.msPorSemana, PrMensalDiaSemana = StdBETipos.TipoDiasSemana.dsSexta, FreqRecHoraFim = new DateTime(2026, 1, 1, 18, 0, 0), RecuperaExecucoes = true };

			StdBECalendario objCopia = new StdBECalendario();
			objOrigem.Copia(objCopia);
			Assert.True(objCopia.Iguais(objOrigem));
			Assert.Equal(StdBETipos.TipoDiasSemana.dsSexta, objCopia.PrMensalDiaSemana);

			StdBECalendarioGeral objGeral = new StdBECalendarioGeral();
			objOrigem.CopiaEx(objGeral);
			Assert.Equal((StdBETipos.TipoPeriodo.prMensal, new DateTime(2026, 1, 1, 18, 0, 0), true), (objGeral.Periodo, objGeral.FreqRecHoraFim, objGeral.RecuperaExecucoes));

			StdBECalendario objDoGeral = new StdBECalendario();
			objDoGeral.ClonaEx(objGeral);
			Assert.True(objDoGeral.Iguais(objOrigem));

			StdBECalendario objClone = new StdBECalendario();
			objClone.Clona(objOrigem);
			Assert.True(objClone.Iguais(objOrigem));
			objClone.PrSemanalSabado = true;
			Assert.False(objClone.Iguais(objOrigem));
			// UltimaOcorrencia takes part in Iguais, so a differing last run date breaks equality.
			objCopia.UltimaOcorrencia = new DateTime(2026, 2, 1);
			Assert.False(objCopia.Iguais(objOrigem));
		}
	}
}
