/*
 * Lists colours from the cor table through Referencia, ordered by code.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Vehicle colour.</summary>
  public class Cor : Referencia
  {
    public static List<Cor> BuscarTodos()
    {
      return Buscar<Cor>("cor");
    }
  }
}
