/*
 * Loads the plate and seal remarks ordered by code. They compare and hash by Codigo alone, so a
 * remark from another query matches the list entry with the same code.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Plate and seal remark of an SCLV report; code 1 is no remark.</summary>
  public class ApontamentoVistoria
  {
    public int Codigo { get; set; }
    public string Descricao { get; set; }

    public static List<ApontamentoVistoria> BuscarTodos()
    {
      return Banco.Listar("SELECT codigo, descricao FROM apontamentovistoria ORDER BY codigo",
        l => new ApontamentoVistoria { Codigo = l.GetInt32(0), Descricao = l.GetString(1) });
    }

    public override bool Equals(object obj)
    {
      return obj is ApontamentoVistoria outro && outro.Codigo == Codigo;
    }

    public override int GetHashCode()
    {
      // Uses the code itself, consistent with Equals.
      return Codigo;
    }

    public override string ToString()
    {
      return Descricao;
    }
  }
}
