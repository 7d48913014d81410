// Stand-in for the state registries' answer to a BIN lookup by RENAVAM.
namespace StandIns.Registros
{
  public class ConsultaBIN
  {
    public int NumeroConsulta { get; set; }
    public VeiculoRegistro Veiculo { get; set; }
    public string Chassi { get; set; }
    public string Motor { get; set; }
  }
}
