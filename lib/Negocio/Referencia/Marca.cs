using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Vehicle make, with where it stamps the chassi and engine numbers.</summary>
  public class Marca : Referencia
  {
    public string LocalChassi { get; set; }
    public string LocalMotor { get; set; }

    public static List<Marca> BuscarTodos()
    {
      return Buscar<Marca>("marca");
    }

    /// <summary>The make with this code, or null when it isn't known.</summary>
    public static Marca Buscar(int codigo)
    {
      var marcas = Banco.Listar("SELECT codigo, nome, localchassi, localmotor FROM marca WHERE codigo = @codigo",
        l => new Marca
        {
          Codigo = l.GetInt32(0),
          Nome = l.GetString(1),
          LocalChassi = Banco.Valor<string>(l, "localchassi"),
          LocalMotor = Banco.Valor<string>(l, "localmotor")
        },
        "@codigo", codigo);
      return marcas.Count == 0 ? null : marcas[0];
    }
  }
}
