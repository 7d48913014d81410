using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
  /// <summary>A pre-report sent to the analysis service: the photos sent and the analyst's evaluations and verdict on each.</summary>
  public class PreLaudo
  {
    public byte[] FotoTraseira { get; set; }
    public byte[] FotoChassi { get; set; }
    public byte[] FotoMotor { get; set; }
    public List<string> AvaliacoesTraseira { get; set; }
    public List<string> AvaliacoesChassi { get; set; }
    public List<string> AvaliacoesMotor { get; set; }
    public string ResultadoTraseira { get; set; }
    public string ResultadoChassi { get; set; }
    public string ResultadoMotor { get; set; }
    public bool? AprovadoTraseira { get; set; }
    public bool? AprovadoChassi { get; set; }
    public bool? AprovadoMotor { get; set; }
  }
}
