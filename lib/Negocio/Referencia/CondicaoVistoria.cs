namespace ZenvaTro.OIC.Negocio
{
  /// <summary>Condition of an inspection item and the result marked for it.</summary>
  public class CondicaoVistoria
  {
    // One enum for both reports: SISCSV says Aprovado/Reprovado, SCLV says Sim/Nao.
    public enum EnResultado { Aprovado, Reprovado, NaoAplicavel, Sim = Aprovado, Nao = Reprovado }

    public int Codigo { get; set; }
    public int CodGrupo { get; set; }
    public int CodItem { get; set; }
    public string Descricao { get; set; }
    public EnResultado Resultado { get; set; }
  }
}
