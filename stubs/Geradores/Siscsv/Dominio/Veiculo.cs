// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
namespace GeradorLaudoSiscsvDominio
{
  public class Veiculo
  {
    public string AnoFabricacao { get; set; }
    public string AnoModelo { get; set; }
    public string CapacidadeCarga { get; set; }
    public string CapacidadePassageiros { get; set; }
    public string Carrocaria { get; set; }
    public string Cilindrada { get; set; }
    public string CMT { get; set; }
    public string Combustivel { get; set; }
    public string Cor { get; set; }
    public string Especie { get; set; }
    public string MarcaModelo { get; set; }
    public string PBT { get; set; }
    public string Placa { get; set; }
    public string Potencia { get; set; }
    public string TipoVeiculo { get; set; }
  }
}
