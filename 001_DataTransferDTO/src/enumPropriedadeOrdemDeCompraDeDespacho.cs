namespace DataTransfer.DTO
{
    /// <summary>
    /// Chaves dos avisos de mudança de FaturamentoPorOrdemDeCompraDTO.
    /// </summary>
    public enum enumPropriedadeOrdemDeCompraDeDespacho
    {
        IdOrdem,
        IdItemDeEstoque,
        ValorTotalBruto,
        ValorTotalDosDescontos,
        ValorTotalLiquido
    }
}
