using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A reference-data row with code and name; equal when of the same type and code.</summary>
  public abstract class Referencia
  {
    public int Codigo { get; set; }
    public string Nome { get; set; }

    // tabela is one of the script's reference tables, never user input.
    protected static List<T> Buscar<T>(string tabela) where T : Referencia, new()
    {
      return Banco.Listar("SELECT codigo, nome FROM " + tabela + " ORDER BY codigo",
        l => new T { Codigo = l.GetInt32(0), Nome = l.GetString(1) });
    }

    public override bool Equals(object obj)
    {
      return obj != null && obj.GetType() == GetType() && ((Referencia)obj).Codigo == Codigo;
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
