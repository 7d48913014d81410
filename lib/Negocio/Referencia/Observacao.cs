/*
 * Loads the stock remarks ordered by code. They compare and hash by Codigo and display as
 * Descricao, so a chosen remark matches the list entry with the same code.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Stock remark for the report's observations.</summary>
  public class Observacao
  {
    public int Codigo { get; set; }
    public string Descricao { get; set; }

    public static List<Observacao> BuscarTodos()
    {
      return Banco.Listar("SELECT codigo, descricao FROM observacao ORDER BY codigo",
        l => new Observacao { Codigo = l.GetInt32(0), Descricao = l.GetString(1) });
    }

    public override bool Equals(object obj)
    {
      return obj is Observacao outro && outro.Codigo == Codigo;
    }

    public override int GetHashCode()
    {
      return Codigo;
    }

    public override string ToString()
    {
      return Descricao;
    }
  }
}
