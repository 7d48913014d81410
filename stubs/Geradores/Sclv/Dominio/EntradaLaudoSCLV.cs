// Stands in for the outside report generator library GeradorLaudoSclvDominio (SCLV certificate data).
using System.Collections.Generic;

namespace GeradorLaudoSclvDominio
{
  public class EntradaLaudoSCLV
  {
    public Documento Documento { get; set; }
    public ECV ECV { get; set; }
    public Proprietario Proprietario { get; set; }
    public List<Servico> Servicos { get; set; }
    public Veiculo Veiculo { get; set; }
    public Vistoria Vistoria { get; set; }
    public List<GrupoTeste> ItensVistoriados { get; set; }
  }
}
