/*
 * Reads municipalities joined with their state, either all of one state sorted by name or one by
 * code. Both lookups use the same query prefix and row mapper, and equality and hash go by Codigo
 * alone.
 */
using System.Collections.Generic;
using Npgsql;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Municipality by its IBGE code; equal by Codigo.</summary>
  public class Municipio
  {
    public int Codigo { get; set; }
    public string Nome { get; set; }
    public UF UF { get; set; }

    /// <summary>
    /// The trailing space lets callers append WHERE directly. Its four columns match the indexes 0
    /// to 3 that Ler reads.
    /// </summary>
    const string Consulta = "SELECT m.codigo, m.nome, u.sigla, u.nome FROM municipio m JOIN uf u ON u.sigla = m.siglauf ";

    static Municipio Ler(NpgsqlDataReader l)
    {
      // Each row builds its own UF, so municipalities of the same state hold equal but separate UF
      // objects.
      return new Municipio { Codigo = l.GetInt32(0), Nome = l.GetString(1), UF = new UF { Sigla = l.GetString(2), Nome = l.GetString(3) } };
    }

    public static List<Municipio> BuscarTodosUF(string sigla)
    {
      return Banco.Listar(Consulta + "WHERE m.siglauf = @sigla ORDER BY m.nome", Ler, "@sigla", sigla);
    }

    /// <summary>The municipality with this IBGE code, or null when it isn't known.</summary>
    public static Municipio Buscar(int codigo)
    {
      var municipios = Banco.Listar(Consulta + "WHERE m.codigo = @codigo", Ler, "@codigo", codigo);
      // Returns null for an unknown code, and Orgao filters those out.
      return municipios.Count == 0 ? null : municipios[0];
    }

    public override bool Equals(object obj)
    {
      return obj is Municipio municipio && municipio.Codigo == Codigo;
    }

    public override int GetHashCode()
    {
      return Codigo;
    }

    public override string ToString()
    {
      return Nome;
    }
  }
}
