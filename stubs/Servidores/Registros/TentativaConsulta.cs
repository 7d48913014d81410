// Stand-in for a BIN lookup attempt recorded by the state registries (return code 0 ok, 1 not found, 1130 engine divergent).
using System;

namespace StandIns.Registros
{
  public class TentativaConsulta
  {
    public int Numero { get; set; }
    public DateTime Data { get; set; }
    public string Renavam { get; set; }
    public string UF { get; set; }
    public int CodRetorno { get; set; }
  }
}
