// Stand-in for an inspection captured by the DETRAN-BA phone app (photos and video uploaded to the DETRAN system).
using System;
using System.Collections.Generic;

namespace StandIns.Registros
{
  public class InspecaoApp
  {
    public int Codigo { get; set; }
    public string Placa { get; set; }
    public string Chassi { get; set; }
    public int CodTipoInspecaoMovel { get; set; }
    public DateTime Data { get; set; }
    public List<FotoApp> Fotos { get; set; } = new List<FotoApp>();
    public byte[] Video { get; set; }
  }
}
