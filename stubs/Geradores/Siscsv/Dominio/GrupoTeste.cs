// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
using System.Collections.Generic;

namespace GeradorLaudoSiscsvDominio
{
  public class GrupoTeste
  {
    public List<ItemTeste> ItensTeste { get; set; }
    public int Cod_GrupoTeste { get; set; }
    public string Codigo { get; set; }
    public string NomeGrupo { get; set; }
  }
}
