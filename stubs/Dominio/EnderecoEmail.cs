// Stands in for the outside library UGC.Comum (domain validators and formatters).
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
  public static class EnderecoEmail
  {
    public static bool Validar(string email)
    {
      return email != null && Regex.IsMatch(email.Trim(), @"^[A-Za-z0-9._%+\-]+@[A-Za-z0-9\-]+(\.[A-Za-z0-9\-]+)*\.[A-Za-z]{2,}$");
    }
  }
}
