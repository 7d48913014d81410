// Stands in for the outside library UGC.Comum (domain validators and formatters).
namespace UGC.Comum.Negocio.Dominio
{
  public static class NumeroCNPJ
  {
    public static bool Validar(string cnpj)
    {
      string d = Digitos.Extrair(cnpj);
      if (d == null || d.Length != 14 || Digitos.Repetido(d))
        return false;
      return Digitos.DigitoModulo11(d, new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[12] - '0'
        && Digitos.DigitoModulo11(d, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[13] - '0';
    }

    // 00.000.000/0000-00; anything that is not 14 digits is returned as given.
    public static string Formatar(string cnpj)
    {
      string d = Digitos.Extrair(cnpj);
      if (d == null || d.Length != 14)
        return cnpj ?? string.Empty;
      return string.Format("{0}.{1}.{2}/{3}-{4}", d.Substring(0, 2), d.Substring(2, 3), d.Substring(5, 3), d.Substring(8, 4), d.Substring(12, 2));
    }
  }
}
