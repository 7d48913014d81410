// Stands in for the outside library UGC.Comum (domain validators and formatters).
namespace UGC.Comum.Negocio.Dominio
{
  public class Empresa
  {
    public TipoEmpresa TipoEmpresa { get; set; }
    public int CodGrupoOrgao { get; set; }
    public int Codigo { get; set; }
  }
}
