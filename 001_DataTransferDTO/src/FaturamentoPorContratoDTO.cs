/*
 * Pairs a contract id with a billed decimal amount, without validation or change notification.
 */
namespace DataTransfer.DTO
{
    public class FaturamentoPorContratoDTO
    {
        public int IdContrato { get; set; }
        public decimal ValorFaturado { get; set; }
    }
}
