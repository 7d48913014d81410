/*
 * Lists the states ordered by sigla; equality, hash and display all go by Sigla.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Brazilian state; equal by Sigla, shown as its Sigla.</summary>
  public class UF
  {
    public string Sigla { get; set; }
    public string Nome { get; set; }

    public static List<UF> BuscarTodos()
    {
      return Banco.Listar("SELECT sigla, nome FROM uf ORDER BY sigla", l => new UF { Sigla = l.GetString(0), Nome = l.GetString(1) });
    }

    public override bool Equals(object obj)
    {
      return obj is UF uf && uf.Sigla == Sigla;
    }

    public override int GetHashCode()
    {
      // A null Sigla hashes to 0, which agrees with Equals treating two null Siglas as equal.
      return Sigla == null ? 0 : Sigla.GetHashCode();
    }

    public override string ToString()
    {
      return Sigla;
    }
  }
}
