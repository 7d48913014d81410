/*
 * Names the two certificate kinds, ECV (0) and SCLV (1).
 */
namespace ZenvaTro.OIC.Negocio.Enums
{
  public enum Certificado
  {
    ECV, SCLV
  }
}
