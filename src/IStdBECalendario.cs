/*
 * Declares a schedule definition for COM whose properties fall into prefixed groups. Freq fields
 * hold FreqUnicaHora and the FreqRec count, period and start and end hours. Dur fields hold a
 * start date and an end date beside the DurComDataFim flag. Pr fields hold daily, weekly and
 * monthly patterns. ProximaOcorrencia, UltimaOcorrencia and RecuperaExecucoes follow. Copia, Clona
 * and their Ex forms take another schedule object, and Iguais compares with a StdBECalendario and
 * returns a bool.
 */
using StdBE100;
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("06219D6A-B5D4-47C3-A24E-40BFCBC8D0AD")]
    [ComVisible(true)]
    public interface IStdBECalendario
    {
        [DispId(0)]
        string Id { get; set; }

        [DispId(1)]
        bool EmModoEdicao { get; set; }

        [DispId(2)]
        bool Activa { get; set; }

        [DispId(3)]
        StdBETipos.TipoPeriodo Periodo { get; set; }

        [DispId(4)]
        StdBETipos.TipoFrequencia Frequencia { get; set; }

        [DispId(5)]
        DateTime FreqUnicaHora { get; set; }

        [DispId(6)]
        int FreqRecQdePeriodo { get; set; }

        [DispId(7)]
        StdBETipos.TipoPeriodoHorario FreqRecPeriodo { get; set; }

        [DispId(8)]
        DateTime FreqRecHoraInicio { get; set; }

        [DispId(9)]
        DateTime FreqRecHoraFim { get; set; }

        [DispId(10)]
        DateTime DurDataInicio { get; set; }

        [DispId(11)]
        bool DurComDataFim { get; set; }

        [DispId(12)]
        DateTime DurDataFim { get; set; }

        [DispId(13)]
        int PrDiarioDias { get; set; }

        /// <summary>
        /// PrSemanalSemana is an integer, while the seven weekday flags from Segunda to Domingo are
        /// separate booleans, so any combination of days can be set at once.
        /// </summary>
        [DispId(14)]
        int PrSemanalSemana { get; set; }

        [DispId(15)]
        bool PrSemanalSegunda { get; set; }

        [DispId(16)]
        bool PrSemanalTerca { get; set; }

        [DispId(17)]
        bool PrSemanalQuarta { get; set; }

        [DispId(18)]
        bool PrSemanalQuinta { get; set; }

        [DispId(19)]
        bool PrSemanalSexta { get; set; }

        [DispId(20)]
        bool PrSemanalSabado { get; set; }

        [DispId(21)]
        bool PrSemanalDomingo { get; set; }

        /// <summary>
        /// PrMensalTipo is an enum placed beside both the numeric PrMensalDia and the enum-typed
        /// PrMensalNumDia and PrMensalDiaSemana fields.
        /// </summary>
        [DispId(22)]
        StdBETipos.TipoMensal PrMensalTipo { get; set; }

        [DispId(23)]
        int PrMensalDia { get; set; }

        [DispId(24)]
        int PrMensalMeses { get; set; }

        [DispId(25)]
        StdBETipos.TipoNumDia PrMensalNumDia { get; set; }

        [DispId(26)]
        StdBETipos.TipoDiasSemana PrMensalDiaSemana { get; set; }

        [DispId(27)]
        int PrMensalMes { get; set; }

        [DispId(28)]
        DateTime ProximaOcorrencia { get; set; }

        [DispId(29)]
        DateTime UltimaOcorrencia { get; set; }

        [DispId(30)]
        bool RecuperaExecucoes { get; set; }

        [DispId(31)]
        void Copia(StdBECalendario objCalendario);

        /// <summary>
        /// The Ex variants take StdBE100.StdBECalendarioGeral instead of StdBECalendario, so the
        /// same interface accepts either schedule type.
        /// </summary>
        [DispId(32)]
        void CopiaEx(StdBE100.StdBECalendarioGeral objCalendarioGeral);

        [DispId(33)]
        void Clona(StdBECalendario objCalendario);

        [DispId(34)]
        void ClonaEx(StdBE100.StdBECalendarioGeral objCalendarioGeral);

        [DispId(35)]
        bool Iguais(StdBECalendario objCalendario);
    }
}
