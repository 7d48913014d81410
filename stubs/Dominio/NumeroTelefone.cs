// Stands in for the outside library UGC.Comum (domain validators and formatters).
namespace UGC.Comum.Negocio.Dominio
{
  public static class NumeroTelefone
  {
    // Area code plus 8 (landline) or 9 (mobile) digits.
    public static bool Validar(string telefone)
    {
      string d = Digitos.Extrair(telefone);
      return d != null && (d.Length == 10 || d.Length == 11);
    }

    // (00) 0000-0000 or (00) 00000-0000; anything else is returned as given.
    public static string Formatar(string telefone)
    {
      if (!Validar(telefone))
        return telefone ?? string.Empty;
      string d = Digitos.Extrair(telefone);
      string numero = d.Substring(2);
      return string.Format("({0}) {1}-{2}", d.Substring(0, 2), numero.Substring(0, numero.Length - 4), numero.Substring(numero.Length - 4));
    }
  }
}
