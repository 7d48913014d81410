// Stand-in for an extra named field of a report sent to the state registries.
namespace StandIns.Registros
{
  public class Campo
  {
    public string Nome { get; set; }
    public string Valor { get; set; }
  }
}
