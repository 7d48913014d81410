/*
 * Lists fuels from the combustivel table through Referencia, ordered by code.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Fuel.</summary>
  public class Combustivel : Referencia
  {
    public static List<Combustivel> BuscarTodos()
    {
      return Buscar<Combustivel>("combustivel");
    }
  }
}
