// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
namespace GeradorLaudoSiscsvDominio
{
  public class Documento
  {
    public bool Aprovado { get; set; }
    public bool DiveregenciaDados { get; set; }
    public bool VeiculoComRestricoes { get; set; }
    public bool ProcureDETRAN { get; set; }
    public bool DiveregenciaDadosBIN { get; set; }
    public string DataHoraEmissao { get; set; }
    public string DataValidade { get; set; }
    public string NumeroLaudo { get; set; }
    public string NumeroUGC { get; set; }
    public string RotuloFotoExtra { get; set; }
  }
}
