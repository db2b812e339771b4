using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    /// <summary>
    /// Defenição de uma notificação
    /// </summary>
    [ComVisible(true), Guid("317EAF00-FBA6-4FD0-90A9-35369BB7F089")]
    public interface IStdBENotificacao
    {
        // identificador
        [DispId(0)] string Id { get; set; }
        // titulo
        [DispId(1)] string Titulo { get; set; }       
        // Mensagem
        [DispId(2)] string Mensagem { get; set; }
        // Tipo de notificação
        // Val:Alarme ou Informação(Alerta), caso seja informação podemos ter também indicação do nível
        [DispId(3)] StdBETipos.TipoNotificacao Tipo { get; set; }
        //  Html da notificação
        [DispId(4)] string Markup { get; set; }
        //  Se a notificação será volátil ou não
        [DispId(5)] bool Volatil { get; set; }
        // Hora em que a notificação foi emitida
        [DispId(6)] DateTime TimeStamp { get; }
    }
}
