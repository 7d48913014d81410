// Stands in for the outside report generator library GeradorLaudoSclvDominio (SCLV certificate data).
namespace GeradorLaudoSclvDominio
{
  public class Servico
  {
    public string ServicoColuna1 { get; set; }
  }
}
