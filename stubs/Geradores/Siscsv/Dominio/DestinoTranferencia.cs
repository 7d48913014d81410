// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
namespace GeradorLaudoSiscsvDominio
{
  public class DestinoTranferencia
  {
    public string Municipio { get; set; }
    public string UF { get; set; }
  }
}
