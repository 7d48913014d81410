using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Dados;
using ZenvaTro.OIC.Servicos.UGC;
using TaxaDetran = StandIns.Registros.Taxa;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A DETRAN-BA fee for the services of an SCLV inspection, issued to the ECV for a chassi.</summary>
  public class Taxa
  {
    public int Id { get; set; }
    public string Chassi { get; set; }
    public decimal Valor { get; set; }
    public bool Pago { get; set; }
    /// <summary>Codes of the services the fee pays.</summary>
    public List<int> Servicos { get; set; } = new List<int>();

    static Taxa Ler(TaxaDetran taxa)
    {
      return new Taxa { Id = taxa.Id, Chassi = taxa.Chassi, Valor = taxa.Valor, Pago = taxa.Pago, Servicos = taxa.Servicos };
    }

    /// <summary>Issues a fee at the DETRAN; its value is the sum of the services' fees (taxaservico; a service without a row costs nothing).</summary>
    public static Taxa Gerar(string chassi, List<int> codServicos, string cnpj)
    {
      decimal valor = (decimal)Banco.Escalar("SELECT COALESCE(SUM(valor), 0) FROM taxaservico WHERE codservico = ANY(@servicos)",
        "@servicos", (codServicos ?? new List<int>()).ToArray());
      return Ler(WSEnvioUGC.CriarTaxa(chassi, cnpj, codServicos, valor));
    }

    /// <summary>The ECV's fees at the DETRAN, of the chassi when one is given.</summary>
    public static List<Taxa> Listar(string cnpj, string chassi)
    {
      return WSEnvioUGC.ListarTaxas(cnpj, chassi).Select(Ler).ToList();
    }
  }
}
