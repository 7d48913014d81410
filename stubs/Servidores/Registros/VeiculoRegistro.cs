// Stand-in for a vehicle record of the state registries' vehicle base (RENAVAM/BIN), kept in veiculos.xml.
namespace StandIns.Registros
{
  public class VeiculoRegistro
  {
    public string Renavam { get; set; }
    public string Placa { get; set; }
    public string Chassi { get; set; }
    public string Motor { get; set; }
    public string UF { get; set; }
    public int MarcaCodigo { get; set; }
    public string MarcaNome { get; set; }
    public string Tipo { get; set; }
    public string Especie { get; set; }
    public string Carrocaria { get; set; }
    public string Categoria { get; set; }
    public string Combustivel { get; set; }
    public string Cor { get; set; }
    public int? AnoFabricacao { get; set; }
    public int? AnoModelo { get; set; }
    public int? Potencia { get; set; }
    public int? Cilindrada { get; set; }
    public int? Passageiros { get; set; }
    public decimal? CapacidadeCarga { get; set; }
    public decimal? PBT { get; set; }
    public decimal? CMT { get; set; }
    public int? QuantidadeEixos { get; set; }
    public bool Bloqueado { get; set; }
    public string Restricao { get; set; }
  }
}
