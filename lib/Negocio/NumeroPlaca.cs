/*
 * Normalizes a plate string by removing hyphens and spaces and upper-casing it, and converts to
 * and from string implicitly.
 */
using System.Text.RegularExpressions;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A vehicle plate (old AAA9999 or Mercosul AAA9A99), kept without the hyphen and upper-cased.</summary>
  public struct NumeroPlaca
  {
    public string Valor { get; private set; }

    public NumeroPlaca(string placa)
    {
      Valor = placa == null ? null : placa.Replace("-", "").Replace(" ", "").ToUpper();
    }

    public static bool Validar(string placa)
    {
      // "abc-1d23" becomes "ABC1D23" and matches; the fifth character may be a letter or a digit,
      // which accepts both formats.
      return placa != null && Regex.IsMatch(new NumeroPlaca(placa).Valor, "^[A-Z]{3}[0-9][A-Z0-9][0-9]{2}$");
    }

    public static implicit operator NumeroPlaca(string placa)
    {
      return new NumeroPlaca(placa);
    }

    public static implicit operator string(NumeroPlaca placa)
    {
      return placa.Valor;
    }

    public override string ToString()
    {
      return Valor;
    }
  }
}
