// Stand-in for a DETRAN-BA fee issued for the services of an inspection.
using System.Collections.Generic;

namespace StandIns.Registros
{
  public class Taxa
  {
    public int Id { get; set; }
    public string Chassi { get; set; }
    public string CNPJ { get; set; }
    public List<int> Servicos { get; set; } = new List<int>();
    public decimal Valor { get; set; }
    public bool Pago { get; set; }
  }
}
