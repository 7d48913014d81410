/*
 * Lists vehicle categories from the categoriaveiculo table through the shared Referencia lookup,
 * ordered by code.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Vehicle category (particular, aluguel...).</summary>
  public class CategoriaVeiculo : Referencia
  {
    public static List<CategoriaVeiculo> BuscarTodos()
    {
      return Buscar<CategoriaVeiculo>("categoriaveiculo");
    }
  }
}
