// Stands in for the outside report generator library GeradorLaudoSclvDominio (SCLV certificate data).
namespace GeradorLaudoSclvDominio
{
  public class ItemTeste
  {
    public string Condicao { get; set; }
    public bool Aprovado { get; set; }
    public bool Reprovado { get; set; }
    public bool NaoAplicavel { get; set; }
    public string NomeItem { get; set; }
    public int Cod_GrupoTeste { get; set; }
    public string CodigoItem { get; set; }
  }
}
