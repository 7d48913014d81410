using System.Collections.Generic;

namespace ZenvaTro.OIC.Servicos.WebApi.Models
{
  /// <summary>The answer of the fee-balance listing for a CNPJ.</summary>
  public class RetornoListarSaldoPorCNPJDTO
  {
    public List<SaldoPorCNPJDTO> Retorno { get; set; }
  }
}
