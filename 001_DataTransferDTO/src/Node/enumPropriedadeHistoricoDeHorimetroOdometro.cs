namespace DataTransfer.Node
{
    /// <summary>
    /// Chaves dos avisos de mudança de HistoricoDeHorimetroOdometroDTO e de sua Leitura.
    /// </summary>
    public enum enumPropriedadeHistoricoDeHorimetroOdometro
    {
        Item,
        Leituras,
        IdItemDeImobilizado,
        DataDeReferencia,
        Origem,
        IdOrigem,
        Detalhes,
        Valor
    }
}
