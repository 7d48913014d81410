// Stands in for the outside report generator library GeradorLaudoSclvDominio (SCLV certificate data).
namespace GeradorLaudoSclvDominio
{
  public class Documento
  {
    public bool Aprovado { get; set; }
    public bool AprovadoComApontamentos { get; set; }
    public bool DiveregenciaDados { get; set; }
    public bool VeiculoComRestricoes { get; set; }
    public bool ProcureDETRAN { get; set; }
    public bool SuprimirNumeroDenatran { get; set; }
    public bool DiveregenciaDadosBIN { get; set; }
    public string DataHoraEmissao { get; set; }
    public string DataValidade { get; set; }
    public string NumeroLaudoDETRAN { get; set; }
    public string NumeroSCLV { get; set; }
    public string NumeroUGC { get; set; }
    public string RotuloFotoExtra { get; set; }
    public byte[] LogoDETRANBahia { get; set; }
  }
}
