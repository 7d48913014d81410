// Stands in for the outside library UGC.Comum (domain validators and formatters).
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
  public struct NumeroChassi
  {
    public string Valor { get; }

    public NumeroChassi(string valor)
    {
      Valor = valor;
    }

    // VIN: 17 letters and digits, without I, O and Q.
    public static bool Validar(string chassi)
    {
      return chassi != null && Regex.IsMatch(chassi.Trim().ToUpperInvariant(), "^[A-HJ-NPR-Z0-9]{17}$");
    }

    public static implicit operator NumeroChassi(string valor)
    {
      return new NumeroChassi(valor);
    }

    public static implicit operator string(NumeroChassi chassi)
    {
      return chassi.Valor;
    }

    public override string ToString()
    {
      return Valor ?? string.Empty;
    }
  }
}
