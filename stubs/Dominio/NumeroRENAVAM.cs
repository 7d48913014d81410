// Stands in for the outside library UGC.Comum (domain validators and formatters).
namespace UGC.Comum.Negocio.Dominio
{
  public static class NumeroRENAVAM
  {
    // 11 digits (older 9-digit numbers are left-padded with zeros); the last one is the mod 11
    // check digit of the first ten with weights 3,2,9,8,7,6,5,4,3,2.
    public static bool Validar(string renavam)
    {
      string d = Digitos.Extrair(renavam);
      if (d == null || d.Length < 9 || d.Length > 11)
        return false;
      d = d.PadLeft(11, '0');
      if (Digitos.Repetido(d))
        return false;
      int soma = 0;
      int[] pesos = { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
      for (int i = 0; i < 10; i++)
        soma += (d[i] - '0') * pesos[i];
      int digito = soma * 10 % 11 % 10;
      return digito == d[10] - '0';
    }
  }
}
