/*
 * Kinds of body, ECV, CSV and Detran, valued 0 to 2.
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
  public enum TipoOrgao
  {
    ECV, CSV, Detran
  }
}
