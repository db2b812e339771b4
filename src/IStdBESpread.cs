using System;
using System.Runtime.InteropServices;
using Primavera.Platform.Collections;
using UpgradeHelpers.Spread;
using StdBE100;


namespace StdPlatBE100
{
    /// <summary>
    ///  Definição da configuração de uma grelha que processa/mostra um determinado vector 
    /// de informação.
    /// </summary>
    [ComVisible(true), Guid("61F181F4-ACE0-4FF9-800C-353C0A17775B")]
    public interface IStdBESpread
    {
        //Grelha a qual queremos aceder.
        [DispId(0)] FpSpread Grelha { get; set; }
        //Tipo de Exportação da Grelha
        [DispId(1)] StdBETipos.StdSpreadExportType TipoExportacao { get; set; }
        //Tipo de Importação da Grelha
        [DispId(2)] StdBETipos.StdSpreadExportType TipoImportacao { get; set; }
        //Se a ordenação será ascendente ou descendente
        [DispId(3)] StdBETipos.StdSpreadOrderType SentidoOrdenacao { get; set; }
        //Coluna pela qual queremos efecturar a ordenação
        [DispId(4)] string ColunaOrdenacao { get; set; }
        // Directoria e nome do ficheiro de markup de destino Excel apenas possível exportar em formatos diferentes de XML
        [DispId(5)] string FicheiroHTML { get; set; }
        // Directoria e nome do ficheiro de markup de destino Excel apenas possível exportar em formatos diferentes de XML
        [DispId(6)] string FicheiroWord { get; set; }
        // Directoria e nome do ficheiro de destino de texto, apenas possível exportar para Excel ou texto
        [DispId(7)] string FicheiroTexto { get; set; }
        // Directoria e nome do ficheiro de destino de texto, apenas possível exportar para Excel ou texto
        [DispId(8)] string FicheiroExcel { get; set; }
        // Directoria e nome do ficheiro XML de destino de texto, apenas possível exportar para Excel ou texto
        [DispId(9)] string FicheiroXML { get; set; }
        // Título associado ao documento Excel
        [DispId(10)] string Titulo { get; set; }
        //Remetente do email
        [DispId(11)] string EmailFROM { get; set; }
        // Destino do email
        [DispId(12)] string EmailTo { get; set; }
        // Email Cc
        [DispId(13)] string EmailCc { get; set; }
        // Email Bcc
        [DispId(14)] string EmailBcc { get; set; }
        // Servidor SMTP
        [DispId(15)] string ServidorSMTP { get; set; }
        // C:alOrd1
        [DispId(16)] int ColCalculavel1 { get; set; }
        // C:alAcm1
        [DispId(17)] int ColCalculavel2 { get; set; }
        // C:alMed1
        [DispId(18)] int ColCalculavel3 { get; set; }
        // C:alMax1
        [DispId(19)] int ColCalculavel4 { get; set; }
        // C:alMin1
        [DispId(20)] int ColCalculavel5 { get; set; }
        // C:alTot1
        [DispId(21)] int ColCalculavel6 { get; set; }
        // C:alOrd2
        [DispId(22)] int ColCalculavel7 { get; set; }
        // C:alAcm2
        [DispId(23)] int ColCalculavel8 { get; set; }
        // C:alMed2
        [DispId(24)] int ColCalculavel9 { get; set; }
        // C:alMax2
        [DispId(25)] int ColCalculavel10 { get; set; }        
        // alMin2
        [DispId(26)] int ColCalculavel11 { get; set; }
        // alTot2
        [DispId(27)] int ColCalculavel12 { get; set; }
        // alOrd3
        [DispId(28)] int ColCalculavel13 { get; set; }
        // alAcm3
        [DispId(29)] int ColCalculavel14 { get; set; }
        // alMed3
        [DispId(30)] int ColCalculavel15 { get; set; }
        // alMax3
        [DispId(31)] int ColCalculavel16 { get; set; }
        // alMin3
        [DispId(32)] int ColCalculavel17 { get; set; }
        // alTot3
        [DispId(33)] int ColCalculavel18 { get; set; }
        // alOrd4
        [DispId(34)] int ColCalculavel19 { get; set; }
        // alAcm4
        [DispId(35)] int ColCalculavel20 { get; set; }
        // alMed4
        [DispId(36)] int ColCalculavel21 { get; set; }
        // alMax4
        [DispId(37)] int ColCalculavel22 { get; set; }
        // alMin4
        [DispId(38)] int ColCalculavel23 { get; set; }
        // alTot4
        [DispId(39)] int ColCalculavel24 { get; set; }
        // alOrd5
        [DispId(40)] int ColCalculavel25 { get; set; }
        // alAcm5
        [DispId(41)] int ColCalculavel26 { get; set; }
        // alMed5
        [DispId(42)] int ColCalculavel27 { get; set; }
        // alMax5
        [DispId(43)] int ColCalculavel28 { get; set; }
        // alMin5
        [DispId(44)] int ColCalculavel29 { get; set; }
        // alTot5
        [DispId(45)] int ColCalculavel30 { get; set; }
        //headers das colunas que possuem um cálculo associado
        [DispId(46)] PrimaveraOrderedDictionary ColCalculavelHeaders { get; set; }
    }
}
