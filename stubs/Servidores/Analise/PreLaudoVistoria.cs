// Stand-in for a pre-report sent to the remote analysis service ("Occhio"): the photos and numbers sent and the analyst's verdict on each.
using System;
using System.Collections.Generic;

namespace StandIns.Analise
{
  public class PreLaudoVistoria
  {
    public int Numero { get; set; }
    public DateTime DataHora { get; set; }
    public bool Analisado { get; set; }
    public string Placa { get; set; }
    public string Chassi { get; set; }
    public string Motor { get; set; }
    public byte[] FotoTraseira { get; set; }
    public byte[] FotoChassi { get; set; }
    public byte[] FotoMotor { get; set; }
    public List<string> AvaliacoesTraseira { get; set; } = new List<string>();
    public List<string> AvaliacoesChassi { get; set; } = new List<string>();
    public List<string> AvaliacoesMotor { get; set; } = new List<string>();
    public string ResultadoTraseira { get; set; }
    public string ResultadoChassi { get; set; }
    public string ResultadoMotor { get; set; }
    public bool? AprovadoTraseira { get; set; }
    public bool? AprovadoChassi { get; set; }
    public bool? AprovadoMotor { get; set; }
  }
}
