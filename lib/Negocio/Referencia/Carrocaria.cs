/*
 * Lists vehicle bodies from the carrocaria table through Referencia, ordered by code.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Vehicle body.</summary>
  public class Carrocaria : Referencia
  {
    public static List<Carrocaria> BuscarTodos()
    {
      return Buscar<Carrocaria>("carrocaria");
    }
  }
}
