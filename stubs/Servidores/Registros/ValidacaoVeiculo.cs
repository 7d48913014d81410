// Stand-in for the state registries' answer to a vehicle validation.
namespace StandIns.Registros
{
  public class ValidacaoVeiculo
  {
    public bool Bloqueado { get; set; }
    public bool NaoConforme { get; set; }
    public string Mensagem { get; set; }
  }
}
