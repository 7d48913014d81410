/*
 * Keeps the ECV's IP cameras in the camera table through Banco. BuscarTodos reads them all sorted
 * by name, Salvar inserts or updates by Codigo, and Excluir deletes by Codigo.
 */
using System.Collections.Generic;
using ZenvaTro.OIC.Dados;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>An IP camera of the ECV's camera kit.</summary>
  public class Camera
  {
    public int Codigo { get; set; }
    public string Nome { get; set; }
    public string Ip { get; set; }
    public int Porta { get; set; }

    public string EnderecoIP
    {
      get { return Ip + ":" + Porta; }
    }

    public static List<Camera> BuscarTodos()
    {
      return Banco.Listar("SELECT * FROM camera ORDER BY nome", l => new Camera
      {
        Codigo = Banco.Valor<int>(l, "codigo"),
        Nome = Banco.Valor<string>(l, "nome"),
        Ip = Banco.Valor<string>(l, "ip"),
        Porta = Banco.Valor<int>(l, "porta")
      });
    }

    public void Salvar()
    {
      // Codigo 0 marks a camera not yet stored. The INSERT returns the generated codigo, which is
      // kept, so the next Salvar updates that row.
      if (Codigo == 0)
        Codigo = (int)Banco.Escalar("INSERT INTO camera (nome, ip, porta) VALUES (@nome, @ip, @porta) RETURNING codigo", "@nome", Nome, "@ip", Ip, "@porta", Porta);
      else
        Banco.Executar("UPDATE camera SET nome = @nome, ip = @ip, porta = @porta WHERE codigo = @codigo", "@nome", Nome, "@ip", Ip, "@porta", Porta, "@codigo", Codigo);
    }

    /// <summary>
    /// With Codigo 0 no row matches and nothing is deleted.
    /// </summary>
    public void Excluir()
    {
      Banco.Executar("DELETE FROM camera WHERE codigo = @codigo", "@codigo", Codigo);
    }

    public override string ToString()
    {
      return Nome;
    }
  }
}
