// Stands in for the outside library UGC.Comum (domain validators and formatters).
namespace UGC.Comum.Negocio.Dominio
{
  public enum TipoEmpresaEnum
  {
    Vistoriador = 1
  }
}
