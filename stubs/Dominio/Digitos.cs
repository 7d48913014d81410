// Stands in for the outside library UGC.Comum (domain validators and formatters).
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
  internal static class Digitos
  {
    // The digits of a typed or masked number; null when it holds anything but digits and mask
    // characters (space, '.', '-', '/', '(', ')', '_').
    public static string Extrair(string valor)
    {
      if (valor == null)
        return null;
      string limpo = Regex.Replace(valor, @"[\s.\-/()_]", string.Empty);
      return Regex.IsMatch(limpo, "^[0-9]*$") ? limpo : null;
    }

    // Mod 11 check digit of the digits with the given weights (rest < 2 gives 0).
    public static int DigitoModulo11(string digitos, int[] pesos)
    {
      int soma = 0;
      for (int i = 0; i < pesos.Length; i++)
        soma += (digitos[i] - '0') * pesos[i];
      int resto = soma % 11;
      return resto < 2 ? 0 : 11 - resto;
    }

    public static bool Repetido(string digitos)
    {
      return digitos.Trim(digitos[0]).Length == 0;
    }
  }
}
