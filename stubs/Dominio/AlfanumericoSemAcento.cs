// Stands in for the outside library UGC.Comum (domain validators and formatters).
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
  public static class AlfanumericoSemAcento
  {
    // ASCII letters, digits, space and . / ; , - only; an empty value passes.
    public static bool Validar(string texto)
    {
      return string.IsNullOrEmpty(texto) || Regex.IsMatch(texto, @"^[0-9A-Za-z ./;,\-]*$");
    }
  }
}
