// Stand-in for a request sent to the remote vehicle-data analysis service ("Procede") and its verdict.
using System;

namespace StandIns.Analise
{
  public class SolicitacaoProcede
  {
    public int CodigoLaudo { get; set; }
    public string Placa { get; set; }
    public string Chassi { get; set; }
    public string Renavam { get; set; }
    public string Motor { get; set; }
    public string MarcaModelo { get; set; }
    public DateTime DataHoraEnvio { get; set; }
    public DateTime? DataHoraParecer { get; set; }
    public bool? Favoravel { get; set; }
    public string Parecer { get; set; }
  }
}
