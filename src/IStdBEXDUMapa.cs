using System;
using System.Runtime.InteropServices;
using StdBE100;

namespace StdPlatBE100
{
    /// <summary>
    ///  Definição de XDU para um Mapa
    /// </summary>
    [ComVisible(true), Guid("03FA3BD4-D8BA-4B67-A3CB-FE9C82F7BD35")]
    public interface IStdBEXDUMapa
    {
        //Função
        [DispId(0)] string Funcao { get; set; }
        //Nome do Mapa
        [DispId(1)] string Mapa { get; set; }
        //Formato do Mapa a gerar
        [DispId(2)] StdBETipos.TipoFormatoMapa Formato { get; set; }
        //Enviar para email
        [DispId(3)] bool EnviarEmail { get; set; }
        // destino do email
        [DispId(4)] string EmailPara { get; set; }
        // assunto do email
        [DispId(5)] string EmailAssunto { get; set; }
        // Mensagem do email
        [DispId(6)] string EmailMensagem { get; set; }
        //Exportar para ficheiro
        [DispId(7)] bool ExportarFicheiro { get; set; }
        //Directoria de origem (para Mapas a gravar em disco)
        [DispId(8)] string Directoria { get; set; }
    }
}
