// Stands in for the outside library UGC.Comum (domain validators and formatters).
namespace UGC.Comum.Negocio.Dominio
{
  public static class NumeroCPF
  {
    public static bool Validar(string cpf)
    {
      string d = Digitos.Extrair(cpf);
      if (d == null || d.Length != 11 || Digitos.Repetido(d))
        return false;
      return Digitos.DigitoModulo11(d, new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[9] - '0'
        && Digitos.DigitoModulo11(d, new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[10] - '0';
    }

    // 000.000.000-00; anything that is not 11 digits is returned as given.
    public static string Formatar(string cpf)
    {
      string d = Digitos.Extrair(cpf);
      if (d == null || d.Length != 11)
        return cpf ?? string.Empty;
      return string.Format("{0}.{1}.{2}-{3}", d.Substring(0, 3), d.Substring(3, 3), d.Substring(6, 3), d.Substring(9, 2));
    }
  }
}
