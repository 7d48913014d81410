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

    // Letters and digits only, 3 to 21 characters.
    public static bool Validar(string chassi)
    {
      return chassi != null && Regex.IsMatch(chassi.Trim().ToUpperInvariant(), "^[A-Z0-9]{3,21}$");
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
