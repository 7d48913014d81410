/*
 * One fee-balance entry of RetornoListarSaldoPorCNPJDTO.Retorno, holding its amount.
 */
namespace ZenvaTro.OIC.Servicos.WebApi.Models
{
  public class SaldoPorCNPJDTO
  {
    public decimal Saldo { get; set; }
  }
}
