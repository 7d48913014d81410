using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Vehicle type, with the group that decides its inspection checklist.</summary>
  public class TipoVeiculo : Referencia
  {
    public GrupoVeiculo Grupo { get; set; }

    public static List<TipoVeiculo> BuscarTodos()
    {
      // The inner join leaves out any type whose codgrupoveiculo has no group. Each row creates
      // its own GrupoVeiculo, so types of the same group don't share one object.
      return Banco.Listar(
        "SELECT t.codigo, t.nome, g.codigo, g.nome, g.validamotor FROM tipoveiculo t JOIN grupoveiculo g ON g.codigo = t.codgrupoveiculo ORDER BY t.codigo",
        l => new TipoVeiculo
        {
          Codigo = l.GetInt32(0),
          Nome = l.GetString(1),
          Grupo = new GrupoVeiculo { Codigo = l.GetInt32(2), Nome = l.GetString(3), ValidaMotor = l.GetBoolean(4) }
        });
    }
  }
}
