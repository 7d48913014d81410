// Stands in for the outside report generator library GeradorLaudoSclvDominio (SCLV certificate data).
namespace GeradorLaudoSclvDominio
{
  public class Vistoria
  {
    public byte[] FotoTraseira { get; set; }
    public byte[] FotoChassi { get; set; }
    public byte[] FotoMotor { get; set; }
    public byte[] FotoExtra { get; set; }
    public string DataHoraVistoria { get; set; }
    public string Km { get; set; }
    public string NumeroChassi { get; set; }
    public string NumeroLacre { get; set; }
    public string NumeroMotor { get; set; }
    public string Observacoes { get; set; }
    public bool DificilAcesso { get; set; }
    public bool Plaqueta { get; set; }
    public bool Recall { get; set; }
    public string VinRegravado { get; set; }
    public string ParaBrisaTrincado { get; set; }
    public string ApontamentoPlacaLacre { get; set; }
    public string MatriculaVistoriador { get; set; }
    public string NomeVistoriador { get; set; }
  }
}
