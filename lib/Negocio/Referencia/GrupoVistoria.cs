using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Group of the inspection checklist, with its items and their conditions.</summary>
  public class GrupoVistoria
  {
    public int Codigo { get; set; }
    public string Descricao { get; set; }
    public List<ItemVistoria> Itens { get; set; } = new List<ItemVistoria>();

    /// <summary>The checklist of the type's vehicle group for one inspection type (1, 18, 21...), ordered by code.</summary>
    public static IEnumerable<GrupoVistoria> BuscarTodosTipoVeiculo(TipoVeiculo tipo, int codTipoInspecaoMovel)
    {
      var grupos = new List<GrupoVistoria>();
      // One row per condition, ordered, so a new group or item starts where its code changes.
      Banco.Listar(
        "SELECT g.codigo, g.descricao, i.codigo, i.descricao, c.codigo, c.descricao, c.resultado FROM grupovistoria g" +
        " JOIN itemvistoria i ON i.codgrupo = g.codigo JOIN condicaovistoria c ON c.codgrupo = i.codgrupo AND c.coditem = i.codigo" +
        " WHERE g.codgrupoveiculo = @grupo AND g.codtipoinspecaomovel = @tipo ORDER BY g.codigo, i.codigo, c.codigo",
        l =>
        {
          if (grupos.Count == 0 || grupos[grupos.Count - 1].Codigo != l.GetInt32(0))
            grupos.Add(new GrupoVistoria { Codigo = l.GetInt32(0), Descricao = l.GetString(1) });
          var itens = grupos[grupos.Count - 1].Itens;
          if (itens.Count == 0 || itens[itens.Count - 1].Codigo != l.GetInt32(2))
            itens.Add(new ItemVistoria { Codigo = l.GetInt32(2), Descricao = l.GetString(3) });
          var condicao = new CondicaoVistoria { CodGrupo = l.GetInt32(0), CodItem = l.GetInt32(2), Codigo = l.GetInt32(4), Descricao = l.GetString(5),
            Resultado = (CondicaoVistoria.EnResultado)l.GetInt32(6) };
          itens[itens.Count - 1].Condicoes.Add(condicao);
          return condicao;
        },
        "@grupo", tipo.Grupo.Codigo, "@tipo", codTipoInspecaoMovel);
      return grupos;
    }
  }
}
