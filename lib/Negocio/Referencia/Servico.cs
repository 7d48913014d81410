using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Service a report is issued for; Transferencia when it transfers the vehicle.</summary>
  public class Servico : Referencia
  {
    public bool Transferencia { get; set; }

    public static List<Servico> BuscarTodos()
    {
      return Banco.Listar("SELECT codigo, nome, transferencia FROM servico ORDER BY codigo",
        l => new Servico { Codigo = l.GetInt32(0), Nome = l.GetString(1), Transferencia = l.GetBoolean(2) });
    }
  }
}
