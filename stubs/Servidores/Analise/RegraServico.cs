// Stand-in for the rule the remote vehicle-inspection analysis service ("Occhio") sets for an ECV; read from regra.xml in the data folder.
namespace StandIns.Analise
{
  public class RegraServico
  {
    public bool PerguntarEnvioAnalise { get; set; }
    public bool AnalisarTodos { get; set; }
    public bool BloquearEmissao { get; set; }
  }
}
