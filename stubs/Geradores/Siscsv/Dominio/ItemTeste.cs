// Stands in for the outside report generator library GeradorLaudoSiscsvDominio (SISCSV certificate data).
namespace GeradorLaudoSiscsvDominio
{
  public class ItemTeste
  {
    public string Condicao { get; set; }
    public string NomeItem { get; set; }
    public string CodigoItem { get; set; }
    public bool Aprovado { get; set; }
    public bool Reprovado { get; set; }
    public bool NaoAplicavel { get; set; }
    public int Cod_GrupoTeste { get; set; }
  }
}
