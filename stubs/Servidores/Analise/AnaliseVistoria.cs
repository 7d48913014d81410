// Stand-in for one vehicle's analysis on the remote analysis service ("Occhio"): its pre-reports, chat and verdict.
using System.Collections.Generic;

namespace StandIns.Analise
{
  public class AnaliseVistoria
  {
    public const int Aguardando = 1, EmAnalise = 2, Concluida = 3;

    public int Codigo { get; set; }
    public string Placa { get; set; }
    public int Situacao { get; set; }
    public bool? Aprovado { get; set; }
    public string Resultado { get; set; }
    public int? SituacaoDENATRAN { get; set; }
    public List<PreLaudoVistoria> PreLaudos { get; set; } = new List<PreLaudoVistoria>();
    public List<MensagemChat> Mensagens { get; set; } = new List<MensagemChat>();
  }
}
