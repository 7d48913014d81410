// Stand-in for the state registries' answer to a report submission.
namespace StandIns.Registros
{
  public class RetornoEnvio
  {
    public string Numero { get; set; }
    public int Digito { get; set; }
    public byte[] Pdf { get; set; }
  }
}
