namespace StdPlatBE100
{
    /// <summary>
    /// Descreve um contexto associado ao painel
    /// </summary>
    public class StdBEContextoRibbon
    {
        #region Propriedades
        
        /// <summary>
        /// Identificador do contexto
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Descrição do contexto que irá aparecer no botão
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Tema do contexto que será aplicado aos botões do painel
        /// </summary>
        public string Tema { get; set; }

        /// <summary>
        /// Identificador da barra (pai) por omissão do contexto
        /// </summary>
        public string BarraPorOmissao { get; set; }

        #endregion

        #region Construtor

        /// <summary>
        /// All four properties start as null, not "", because nothing initialises them.
        /// </summary>
        public StdBEContextoRibbon() { }

        #endregion
    }

}
