namespace ZenvaTro.OIC.Servicos.UGC
{
  /// <summary>The chassi and engine the DETRAN-BA base holds for a BIN lookup.</summary>
  public class ConsultaVeiculo
  {
    public string Chassi { get; set; }
    public string Motor { get; set; }
  }
}
