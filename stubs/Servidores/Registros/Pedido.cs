// Stand-in for a DETRAN-BA inspection order.
namespace StandIns.Registros
{
  public class Pedido
  {
    public int Id { get; set; }
    public string Chassi { get; set; }
    public int Tipo { get; set; }
    public string CNPJ { get; set; }
  }
}
