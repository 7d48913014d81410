/*
 * Lists, saves and deletes the rows of the linhainspecao table, sorted by description. A Codigo of
 * 0 marks a line not saved yet.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>An inspection line of the ECV.</summary>
  public class LinhaInspecao
  {
    public int Codigo { get; set; }
    public string Descricao { get; set; }

    public static List<LinhaInspecao> BuscarTodos()
    {
      return Banco.Listar("SELECT codigo, descricao FROM linhainspecao ORDER BY descricao",
        l => new LinhaInspecao { Codigo = l.GetInt32(0), Descricao = l.GetString(1) });
    }

    public void Salvar()
    {
      // The insert takes the generated code, so a second Salvar on the same object updates the row
      // instead of inserting another.
      if (Codigo == 0)
        Codigo = (int)Banco.Escalar("INSERT INTO linhainspecao (descricao) VALUES (@descricao) RETURNING codigo", "@descricao", Descricao);
      else
        Banco.Executar("UPDATE linhainspecao SET descricao = @descricao WHERE codigo = @codigo", "@descricao", Descricao, "@codigo", Codigo);
    }

    public void Excluir()
    {
      Banco.Executar("DELETE FROM linhainspecao WHERE codigo = @codigo", "@codigo", Codigo);
    }

    public override string ToString()
    {
      return Descricao;
    }
  }
}
