// Stands in for the outside library UGC.Comum (domain validators and formatters).
namespace UGC.Comum.Negocio.Dominio
{
  public static class NumeroCEP
  {
    // 00000-000; anything that is not 8 digits is returned as given.
    public static string Formatar(string cep)
    {
      string d = Digitos.Extrair(cep);
      if (d == null || d.Length != 8)
        return cep ?? string.Empty;
      return d.Substring(0, 5) + "-" + d.Substring(5);
    }
  }
}
