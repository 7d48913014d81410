// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
using System.Collections.Generic;

namespace GeradorLaudoSiscsvDominio
{
  public class EntradaLaudoSISCSV
  {
    public Documento Documento { get; } = new Documento();
    public ECVCredenciada ECVCredenciada { get; } = new ECVCredenciada();
    public Proprietario Proprietario { get; } = new Proprietario();
    public Veiculo Veiculo { get; } = new Veiculo();
    public Vistoria Vistoria { get; } = new Vistoria();
    public DestinoTranferencia DestinoTranferencia { get; } = new DestinoTranferencia();
    public List<GrupoTeste> ItensVistoriados { get; } = new List<GrupoTeste>();
  }
}
