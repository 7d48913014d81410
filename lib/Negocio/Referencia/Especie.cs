/*
 * Lists vehicle species from the especie table through the shared Referencia lookup, ordered by
 * code.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Vehicle species (passageiro, carga...).</summary>
  public class Especie : Referencia
  {
    public static List<Especie> BuscarTodos()
    {
      return Buscar<Especie>("especie");
    }
  }
}
