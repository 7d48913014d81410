using System;
using System.Linq;
using StandIns.Registros;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Servicos
{
  /// <summary>What the calls to both state registries share.</summary>
  static class ChamadaRegistro
  {
    /// <summary>Runs the call; a registry refusal comes back as NegocioException.</summary>
    public static T Chamar<T>(Func<T> chamada)
    {
      try
      {
        return chamada();
      }
      catch (RegistroException ex)
      {
        throw new NegocioException(ex.Message);
      }
    }

    public static string Digitos(string texto)
    {
      return new string((texto ?? "").Where(char.IsDigit).ToArray());
    }
  }
}
